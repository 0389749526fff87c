/*
 * Starts the client only if no other instance holds the named mutex "MelraRa"; otherwise it shows
 * a notice and exits. A running instance first passes the modal login dialog, and only then gets
 * the main window's message loop.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace MelraRa.Car
{
    static class Program
    {
        [DllImport("kernel32")]
        private extern static int GetLastError();

        [DllImport("kernel32", SetLastError = true)]
        private extern static IntPtr CreateMutex(SECURITY_ATTRIBUTES lpMutexAttributes, bool bInitialOwner, string lpName);

        [DllImport("kernel32")]
        private extern static int ReleaseMutex(IntPtr hMutex);

        private const int ERROR_ALREADY_EXISTS = 183;

        [StructLayout(LayoutKind.Sequential)]
        public class SECURITY_ATTRIBUTES
        {
            public int nLength;
            public int lpSecurityDescriptor;
            public int bInheritHandle;
        }

        [STAThread]
        static void Main()
        {
            CreateMutex(null, false, "MelraRa");
            // CreateMutex is declared with SetLastError = true, so Marshal can read its error.
            // ERROR_ALREADY_EXISTS means another process already created the mutex.
            if (Marshal.GetLastWin32Error() == ERROR_ALREADY_EXISTS)
            {
                // 已经有一个客户端启动
                MessageBox.Show("你已经打开一个客户端！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            frmLogin frm = new frmLogin();

            // Any dialog result other than OK ends Main and the process without opening the main
            // form.
            if (frm.ShowDialog() == DialogResult.OK)
                Application.Run(new frmMain());
        }
    }
}
