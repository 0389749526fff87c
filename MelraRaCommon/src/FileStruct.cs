namespace MelraRaCommon
{
    /// <summary>
    /// FTP 服务器上的一个文件
    /// </summary>
    public struct FileStruct
    {
        public string Name { get; set; }
        /// <summary>
        /// 文件大小（字节）
        /// </summary>
        public int FileByte { get; set; }
    }
}
