/*
 * Runs an update when the form loads. It reads the installed Sort number from LocalVersion.xml,
 * downloads CarVersion.xml over FTP into a tmp folder, and queues every listed version with a
 * higher Sort as "Ver@FileName". StartUpdate lists the first queued version's remote directory and
 * starts downloading its first file, and each completion starts the next file. After a version's
 * last file, MoveFile runs Script.sql against the Access database and moves the other files into
 * the startup folder. When no versions remain, tmp is deleted, MelraRa.Car.exe is started and the
 * form closes.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Xml;
using MelraRaCommon;

namespace CarUpdate
{
    public partial class FrmUpdate : Form
    {
        /// <summary>
        /// Files of the version now downloading, indexed by fileIndex; ListFiles replaces it for
        /// each version.
        /// </summary>
        FileStruct[] filelist = new FileStruct[0];
        FTPClass cf = new FTPClass(new Uri("ftp://203.0.113.10:1001/"), "<FTP_USER>", "<FTP_PASSWORD>");
        /// <summary>
        /// Index into _updatelist; the shared fields below carry progress between download
        /// callbacks.
        /// </summary>
        private int versionIndex;
        private int fileIndex;
        /// <summary>
        /// Entries such as "1.2@v12". The part after "@" names both the remote directory and the
        /// local tmp subfolder.
        /// </summary>
        private readonly List<string> _updatelist = new List<string>();
        private string filename = "";
        private string Ver = "";

        public FrmUpdate()
        {
            InitializeComponent();
        }

        private void CheckUpdate()
        {
            // With no local file, "0" is used, so every remote item whose Sort is above 0 is
            // queued.
            var selfver = "0";
            if (File.Exists(Application.StartupPath + "\\LocalVersion.xml"))
            {
                var doc = new XmlDocument();
                doc.Load(Application.StartupPath + "\\LocalVersion.xml");
                var node = doc.SelectSingleNode("VersionList/Item");
                // Only the first Item node is read.
                selfver = node.Attributes["Sort"].Value;
            }

            var tmppath = Application.StartupPath+ "\\tmp";
            if (!Directory.Exists(tmppath))
                Directory.CreateDirectory(tmppath);

            var filenode = cf.GetFileByName("CarVersion.xml");
            if (filenode.Name != "")
            {
                // Removes any copy left by an earlier run before downloading again.
                if (File.Exists(tmppath + "\\CarVersion.xml"))
                    File.Delete(tmppath + "\\CarVersion.xml");
                if (cf.DownloadFile(filenode.Name, tmppath))
                {
                    var doc = new XmlDocument();
                    doc.Load(tmppath + "\\CarVersion.xml");
                    var nodes = doc.SelectNodes("VersionList/Item");
                    for (var i = 0; i < nodes.Count; i++)
                    {
                        var node = nodes[i];
                        // Compared as integers, so local 3 against remote Sorts 3, 4 and 5 queues
                        // two entries in XML order; int.Parse throws on a non-numeric Sort.
                        if (int.Parse(node.Attributes["Sort"].Value) > int.Parse(selfver))
                            _updatelist.Add(node.Attributes["Ver"].Value + "@" + node.Attributes["FileName"].Value);
                    }
                }
            }
        }

        private void StartUpdate()
        {
            var tmppath = Application.StartupPath + "\\tmp";
            if (_updatelist.Count > 0)
            {
                filename = _updatelist[0].Split('@')[1];
                Ver = _updatelist[0].Split('@')[0];
                if (!Directory.Exists(tmppath + "\\" + filename))
                    Directory.CreateDirectory(tmppath + "\\" + filename);
                // Points the FTP client at the version's directory before listing it.
                cf.DirectoryPath = "/" + filename + "/";
                filelist = cf.ListFiles();
                // Maximum is the file's byte size, so the progress handler can assign
                // BytesReceived directly.
                proUpdate.Maximum = filelist[0].FileByte;
                lblfilename.Text = "文件名：" + filelist[0].Name;
                // The handlers are attached once here; later files and versions reuse them, so
                // attaching again elsewhere would fire each callback twice.
                cf.DownloadProgressChanged += client_DownloadProgressChanged;
                cf.DownloadDataCompleted += client_DownloadFileCompleted;
                cf.DownloadFileAsync(filelist[0].Name, tmppath + "\\" + filename, filelist[0].Name);
                lblname.Text = "更新版本：Ver" + Ver;
            }
        }

        /// <summary>
        /// Returns false and stops as soon as the script fails, leaving the remaining files in
        /// Path; otherwise every other file overwrites its namesake in DestinationPath.
        /// </summary>
        private bool MoveFile(string Path, string DestinationPath, string SqlScriptFile)
        {
            var Files = Directory.GetFiles(Path);
            //先执行脚本：脚本失败时不移动任何文件
            Array.Sort(Files, (a, b) => (System.IO.Path.GetFileName(b) == SqlScriptFile).CompareTo(System.IO.Path.GetFileName(a) == SqlScriptFile));

            string sourceFile, destFile;

            foreach (var FileName in Files)
            {
                if (System.IO.Path.GetFileName(FileName) == SqlScriptFile)
                {
                    //执行脚本
                    try
                    {
                        lb_upload.Text = "正在执行数据库脚本....";
                        var sqlLines = File.ReadAllLines(Path + "\\" + SqlScriptFile);
                        // Each line is sent as its own statement inside one transaction.
                        ExecuteSqlTran(sqlLines);
                    }
                    catch (Exception ex)
                    {
                        lb_upload.Text = "数据库脚本执行失败：" + ex.Message;
                        return false;
                    }
                }
                else
                {
                    lb_upload.Text = "下载完成，正在更新" + FileName + "....";
                    sourceFile = FileName;
                    destFile = DestinationPath + "\\" + System.IO.Path.GetFileName(FileName);
                    var myFileInfo = new FileInfo(sourceFile);
                    if (myFileInfo.Exists)
                    {
                        // The destination is deleted first because MoveTo fails when the target
                        // already exists.
                        if (File.Exists(destFile))
                            File.Delete(destFile);
                        myFileInfo.MoveTo(destFile);
                    }
                }
            }
            return true;
        }

        public void client_DownloadFileCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // An error or cancel ends the chain here, and no further download is started.
            if (e.Error != null || e.Cancelled)
            {
                lblname.Text = "更新失败";
                lb_upload.Text = e.Cancelled ? "下载已取消" : "下载失败：" + e.Error.Message;
                return;
            }
            // Counts completed files. With 3 files, completions 1 and 2 start files 1 and 2, and
            // the third makes fileIndex 3, which finishes the version.
            fileIndex++;
            var tmpPath = Application.StartupPath + "\\tmp";
            var scriptFile = "Script.sql";
            if (fileIndex >= filelist.Length)
            {
                if (!MoveFile(tmpPath + "\\" + filename, Application.StartupPath, scriptFile))
                {
                    lblname.Text = "更新失败";
                    return;
                }
                // Moves to the next queued version. Resetting fileIndex to 0 lets the code below
                // start that version's first file.
                versionIndex++;
                if (versionIndex < _updatelist.Count)
                {
                    filename = _updatelist[versionIndex].Split('@')[1];
                    Ver = _updatelist[versionIndex].Split('@')[0];
                    cf.DirectoryPath = "/" + filename + "/";
                    filelist = cf.ListFiles();
                    fileIndex = 0;
                    if (!Directory.Exists(tmpPath + "\\" + filename))
                        Directory.CreateDirectory(tmpPath + "\\" + filename);
                    lblname.Text = "更新版本：Ver" + Ver;
                }
                else
                {
                    lblname.Text = "更新完毕";
                    // The recursive delete also removes each version's subfolder.
                    if (Directory.Exists(tmpPath))
                        Directory.Delete(tmpPath, true);
                    System.Diagnostics.Process.Start(Path.Combine(Application.StartupPath, "MelraRa.Car.exe"));
                    Close();
                    return;
                }
            }

            // Reached both for the next file of the same version and for the first file of a new
            // one.
            FileStruct MyFileStruct = filelist[fileIndex];
            lblfilename.Text = "文件名：" + MyFileStruct.Name;
            proUpdate.Maximum = MyFileStruct.FileByte;
            cf.DownloadFileAsync(MyFileStruct.Name, tmpPath + "\\" + filename, MyFileStruct.Name);
        }

        public void client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // The cast to int and the Value assignment rely on the download not exceeding the
            // Maximum set from the file's size.
            proUpdate.Value = (int)e.BytesReceived;
            // Integer division gives whole kilobytes, so 5000 bytes shows as 4.
            lb_upload.Text = string.Format("大小：{0}kb，已更新： {1}kb。", proUpdate.Maximum / 1024, e.BytesReceived / 1024);
        }

        private void FrmUpdate_Load(object sender, EventArgs e)
        {
            // StartUpdate depends on _updatelist being filled first and does nothing when it is
            // empty.
            CheckUpdate();
            StartUpdate();
        }

        /// <summary>
        /// Runs one statement against data\Database.mdb and returns the affected row count. An
        /// OleDbException is rethrown as a plain Exception carrying only its message.
        /// </summary>
        private int ExecuteSql(string SQLString)
        {
            var connectionString =
                "Provider=Microsoft.Jet.OLEDB.4.0;" +
                "jet OleDB:Database Password=<DB_PASSWORD>;User ID=Admin;" +
                "Data Source=" + Application.StartupPath + "\\data\\Database.mdb";

            using (var connection = new OleDbConnection(connectionString))
            {
                using (var cmd = new OleDbCommand(SQLString, connection))
                {
                    try
                    {
                        connection.Open();
                        return cmd.ExecuteNonQuery();
                    }
                    catch (OleDbException E)
                    {
                        connection.Close();
                        throw new Exception(E.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Runs the whole script as one unit. On an OleDbException the transaction is rolled back,
        /// so no statement from the script is committed, and the message is rethrown.
        /// </summary>
        public static void ExecuteSqlTran(string[] SQLStringList)
        {
            var connectionString =
                "Provider=Microsoft.Jet.OLEDB.4.0;" +
                "jet OleDB:Database Password=<DB_PASSWORD>;User ID=Admin;" +
                "Data Source=" + Application.StartupPath + "\\data\\Database.mdb";

            using (var conn = new OleDbConnection(connectionString))
            {
                conn.Open();
                var cmd = new OleDbCommand();
                cmd.Connection = conn;
                OleDbTransaction tx = conn.BeginTransaction();
                cmd.Transaction = tx;
                try
                {
                    for (var n = 0; n < SQLStringList.Length; n++)
                    {
                        var strsql = SQLStringList[n];
                        // Lines that trim to 0 or 1 characters, such as a blank line or a lone
                        // ";", are skipped.
                        if (strsql.Trim().Length > 1)
                        {
                            cmd.CommandText = strsql;
                            cmd.ExecuteNonQuery();
                        }
                    }
                    tx.Commit();
                }
                catch (OleDbException E)
                {
                    tx.Rollback();
                    throw new Exception(E.Message);
                }
            }
        }

    }
}
