/*
 * Downloads a list of update versions one file at a time from an FTP server and shows progress on
 * this form. Loading the form calls StartUpdate, which fetches the first file of the first version
 * into a tmp subfolder and wires the download events. Each completion then starts the next file,
 * and once a version's files are all fetched MoveFile moves them from tmp into the same-named
 * folder under the startup path. The fields versionIndex, fileIndex, filename and filelist carry
 * this position between callbacks.
 */
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;
using MelraRaCommon;
using System.Collections.Generic;
using System.ComponentModel;


namespace MelraRa.Car
{
    public partial class FrmUpdate : MelraRaCommon.MelraRaForm
    {

        MelraRaCommon.FileStruct[] filelist = new MelraRaCommon.FileStruct[0];
        private List<string> _updatelist;

        /// <summary>
        /// One client is shared by every download, so the event handlers are attached only once, in
        /// StartUpdate.
        /// </summary>
        private MelraRaCommon.FTPClass cf = new MelraRaCommon.FTPClass(new Uri("ftp://203.0.113.10:1001/"), "YOUR_FTP_USER", "YOUR_FTP_PASSWORD");

        string filename = "";
        string Ver = "";
        /// <summary>
        /// Index into _updatelist of the version being fetched; StartUpdate handles entry 0 without
        /// changing it.
        /// </summary>
        int versionIndex = 0;
        int fileIndex = 0;

        public FrmUpdate()
        {
            InitializeComponent();
        }
        public FrmUpdate(List<string> updateList)
        {
            InitializeComponent();
            // Each entry is "version@folder": "1.2@bin" gives Ver "1.2" and the remote and local
            // folder "bin".
            _updatelist = updateList;
        }
        private void StartUpdate()
        {
            // Downloads land in tmp\<folder> first and reach the program folder only after the
            // whole version has arrived.
            string TempPath = Application.StartupPath + "\\tmp";
            if (_updatelist.Count>0)
            {
                filename = _updatelist[0].Split('@')[1];
                Ver = _updatelist[0].Split('@')[0];
                if (!Directory.Exists(TempPath + "\\" + filename))
                {
                    Directory.CreateDirectory(TempPath + "\\" + filename);
                }

                cf.DirectoryPath = filename;
                filelist = cf.ListFiles();

                // The bar's maximum is set per file, so the progress shown is for the current file
                // only.
                proUpdate.Maximum = filelist[0].FileByte;

                cf.DownloadProgressChanged += new MelraRaCommon.FTPClass.De_DownloadProgressChanged(client_DownloadProgressChanged);
                cf.DownloadDataCompleted += new MelraRaCommon.FTPClass.De_DownloadDataCompleted(client_DownloadFileCompleted);
                cf.DownloadFileAsync(filelist[0].Name, TempPath + "\\" + filename, filelist[0].Name);
                lblname.Text = "更新版本：Ver" + Ver;
            
            }
           
        }
        /// <summary>
        /// FileInfo.MoveTo fails when the target already exists, so any existing file is deleted
        /// first; DestinationPath must already exist.
        /// </summary>
        private void MoveFile(string Path, string DestinationPath)
        {
            string[] orglist = Directory.GetFiles(Path);

            string orgFilePath = "";
            string DestFilePath = "";

            foreach (string p in orglist)
            {
                string name = System.IO.Path.GetFileName(p);
                orgFilePath = Path + "\\" + name;
                DestFilePath = DestinationPath + "\\" + name;

                FileInfo f = new FileInfo(orgFilePath);
                if (f.Exists)
                {
                    if (File.Exists(DestFilePath))
                    {
                        File.Delete(DestFilePath);
                    }
                    f.MoveTo(DestFilePath);
                }
            }

        }

        /// <summary>
        /// Called after each file finishes; an error or cancellation stops the chain with a message
        /// and leaves the form open.
        /// </summary>
        public void client_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Error != null || e.Cancelled)
            {
                lblname.Text = "更新失败";
                lb_upload.Text = e.Cancelled ? "下载已取消" : "下载失败：" + e.Error.Message;
                return;
            }
            fileIndex++;
            if (versionIndex < _updatelist.Count)
            {
                string TempPath = Application.StartupPath + "\\tmp";
                // With the last file of this version done, its files are moved out of tmp and the
                // next version's file list is loaded.
                if (fileIndex >= filelist.Length)
                {
                    MoveFile(TempPath + "\\" + filename, Application.StartupPath + "\\" + filename);
                    versionIndex++;
                    if (versionIndex >= _updatelist.Count)
                    {
                        lblname.Text = "更新完毕";
                        Close();
                        return;
                    }

                    filename = _updatelist[versionIndex].Split('@')[1];
                    Ver = _updatelist[versionIndex].Split('@')[0];
                    cf.DirectoryPath = filename;
                    filelist = cf.ListFiles();
                    lblname.Text = "更新版本：Ver" + Ver;

                    // Reset so the download below starts at the new version's first file.
                    fileIndex = 0;
                }

                FileStruct file = filelist[fileIndex];
                proUpdate.Maximum = file.FileByte;
                if (!Directory.Exists(TempPath + "\\" + filename))
                {
                    Directory.CreateDirectory(TempPath + "\\" + filename);
                }
                cf.DownloadFileAsync(file.Name, TempPath + "\\" + filename, file.Name);

              
            }
            else
            {
                lblname.Text = "更新完毕";
                Close();
            }
        }


       
        public void client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            
                this.proUpdate.Value = (int)e.BytesReceived;

                // Integer division rounds down: a 5000-byte file shows as 4kb.
                this.lb_upload.Text = string.Format("大小：{0}kb，已更新： {1}kb。",
                    proUpdate.Maximum / 1024, e.BytesReceived / 1024);
          
            
        }

        private void FrmUpdate_Load(object sender, EventArgs e)
        {
            StartUpdate();
        }

        
    }
}
