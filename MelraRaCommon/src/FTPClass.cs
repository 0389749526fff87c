/*
 * Lists and downloads files on an FTP server through FtpWebRequest and WebClient. The server root
 * comes from the FtpServer app setting when it is non-empty, otherwise from the Uri given to the
 * constructor. GetUri adds DirectoryPath to that root on every request, so set it before listing
 * or downloading. GetFileByName runs a full ListFiles each time. DownloadFileAsync forwards
 * WebClient's progress and completion events with this instance as sender.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using System.Net;

namespace MelraRaCommon
{
    /// <summary>
    /// FTP 客户端：列出、下载升级服务器上的文件
    /// </summary>
    public class FTPClass
    {
        public delegate void De_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e);
        public delegate void De_DownloadDataCompleted(object sender, AsyncCompletedEventArgs e);

        /// <summary>
        /// 异步下载的进度
        /// </summary>
        public event De_DownloadProgressChanged DownloadProgressChanged;
        /// <summary>
        /// 异步下载完成
        /// </summary>
        public event De_DownloadDataCompleted DownloadDataCompleted;

        private readonly Uri server;
        private readonly NetworkCredential credential;

        /// <summary>
        /// 服务器上的当前目录，空为根目录
        /// </summary>
        public string DirectoryPath { get; set; }

        /// <summary>
        /// 设置项 FtpServer 存在时代替 uri 所指的服务器
        /// </summary>
        public FTPClass(Uri uri, string userName, string password)
        {
            // Read from the config file itself: under Mono a web-service client swaps
            // ConfigurationManager.AppSettings for the (empty) ASP.NET settings.
            KeyValueConfigurationElement setting = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings["FtpServer"];
            // An empty setting counts as absent; a non-empty one must be an absolute URI or the
            // Uri constructor throws.
            server = setting == null || setting.Value == "" ? uri : new Uri(setting.Value);
            credential = new NetworkCredential(userName, password);
            DirectoryPath = "";
        }

        private Uri GetUri(string name)
        {
            string dir = DirectoryPath.Trim('/');
            return new Uri(server, dir == "" ? name : dir + "/" + name);
        }

        private FtpWebRequest CreateRequest(Uri uri, string method)
        {
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(uri);
            request.Credentials = credential;
            request.Method = method;
            // Binary mode transfers bytes unchanged, with no line-ending translation.
            request.UseBinary = true;
            return request;
        }

        /// <summary>
        /// 当前目录下的文件（不含子目录），读自 Unix 或 DOS 格式的目录列表
        /// </summary>
        public FileStruct[] ListFiles()
        {
            List<FileStruct> files = new List<FileStruct>();
            using (WebResponse response = CreateRequest(GetUri(""), WebRequestMethods.Ftp.ListDirectoryDetails).GetResponse())
            {
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        //-rw-r--r--   1 owner group   1234 Dec 14 05:40 name
                        string[] unix = line.Split(new[] { ' ' }, 9, StringSplitOptions.RemoveEmptyEntries);
                        //12-14-26  05:40AM   1234 name
                        string[] dos = line.Split(new[] { ' ' }, 4, StringSplitOptions.RemoveEmptyEntries);
                        // '-' marks a Unix regular file, so directories and links are skipped; a
                        // DOS line starts with a date digit and its third field is either the size
                        // or <DIR>. The split limits keep spaces inside names, as in "12-14-26
                        // 05:40AM   1234 my file.txt" giving dos[3] = "my file.txt".
                        if (line.StartsWith("-") && unix.Length == 9)
                            files.Add(new FileStruct { Name = unix[8], FileByte = int.Parse(unix[4]) });
                        else if (line.Length > 0 && char.IsDigit(line[0]) && dos.Length == 4 && dos[2] != "<DIR>")
                            files.Add(new FileStruct { Name = dos[3], FileByte = int.Parse(dos[2]) });
                    }
                }
            }
            return files.ToArray();
        }

        /// <summary>
        /// 按文件名查找当前目录下的文件，找不到时 Name 为空串
        /// </summary>
        public FileStruct GetFileByName(string name)
        {
            // Each lookup sends a new listing request to the server.
            foreach (FileStruct file in ListFiles())
            {
                // Exact, case-sensitive comparison; the first match is returned.
                if (file.Name == name)
                    return file;
            }
            // Not found gives Name "" and FileByte 0, so callers check Name.
            return new FileStruct { Name = "" };
        }

        /// <summary>
        /// 下载文件到本地目录
        /// </summary>
        public bool DownloadFile(string name, string localDir)
        {
            try
            {
                using (WebResponse response = CreateRequest(GetUri(name), WebRequestMethods.Ftp.DownloadFile).GetResponse())
                {
                    // The remote name is also the local name, and an existing local file is
                    // overwritten.
                    using (FileStream file = File.Create(Path.Combine(localDir, name)))
                    {
                        response.GetResponseStream().CopyTo(file);
                    }
                }
                return true;
            }
            catch (WebException)
            {
                // Only WebException becomes false; other errors, such as an unwritable localDir,
                // reach the caller. A file already created keeps whatever was copied before the
                // failure.
                return false;
            }
        }

        /// <summary>
        /// 异步下载文件到本地目录，引发 DownloadProgressChanged 与 DownloadDataCompleted
        /// </summary>
        public void DownloadFileAsync(string name, string localDir, string localName)
        {
            // Each call gets its own WebClient, disposed in its completion handler, so concurrent
            // downloads share no client.
            WebClient client = new WebClient();
            client.Credentials = credential;
            client.DownloadProgressChanged += (sender, e) =>
            {
                if (DownloadProgressChanged != null)
                    DownloadProgressChanged(this, e);
            };
            client.DownloadFileCompleted += (sender, e) =>
            {
                client.Dispose();
                if (DownloadDataCompleted != null)
                    DownloadDataCompleted(this, e);
            };
            // Returns at once; failures arrive in the completion event's Error instead of being
            // thrown. Events are raised through the synchronization context of the calling thread,
            // which in WinForms is the UI thread.
            client.DownloadFileAsync(GetUri(name), Path.Combine(localDir, localName));
        }
    }
}
