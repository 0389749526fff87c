using System.IO;
using System.Windows.Forms;

namespace MelraRaCommon
{
    /// <summary>
    /// 程序用到的路径
    /// </summary>
    public class MelraRaPath
    {
        /// <summary>
        /// 使用说明文档
        /// </summary>
        public static readonly string HelpWordFile = Path.Combine(Application.StartupPath, "UserManual.doc");
    }
}
