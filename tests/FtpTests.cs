/*
 * Runs FTPClass against a local FTP server whose root is bin/ftp. Each test gets a fresh folder
 * there holding a 15-byte CarVersion.xml, a 70000-byte MelraRa.Car.exe and an empty sub folder,
 * plus a local temp folder for downloads. Dispose deletes both folders. DirectoryPath is set to
 * the served folder before any call.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using MelraRaCommon;
using Xunit;

namespace MelraRa.Tests
{
    /// <summary>Against the FTP stand-in that build.sh test starts, serving bin/ftp.</summary>
    public class FtpTests : IDisposable
    {
        private readonly string folder = "test-" + Guid.NewGuid().ToString("N");
        private readonly string served;
        private readonly string local = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        // Nothing listens here: the setting FtpServer points the class at the stand-in.
        private readonly FTPClass ftp = new FTPClass(new Uri("ftp://127.0.0.1:1/"), "user", "password");

        public FtpTests()
        {
            // Two levels above the test binaries lies bin, whose ftp folder is what the server
            // serves.
            served = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "bin", "ftp", folder);
            Directory.CreateDirectory(Path.Combine(served, "sub"));
            File.WriteAllText(Path.Combine(served, "CarVersion.xml"), "<VersionList />");
            File.WriteAllBytes(Path.Combine(served, "MelraRa.Car.exe"), new byte[70000]);
            Directory.CreateDirectory(local);
            ftp.DirectoryPath = "/" + folder + "/";
        }

        public void Dispose()
        {
            Directory.Delete(served, true);
            Directory.Delete(local, true);
        }

        [Fact]
        public void ListFilesGivesTheFilesWithTheirSizes()
        {
            // Sorting by name fixes the order. Only files are listed, so the sub folder is absent,
            // and sizes are in bytes.
            FileStruct[] files = ftp.ListFiles().OrderBy(f => f.Name).ToArray();
            Assert.Equal(new[] { "CarVersion.xml", "MelraRa.Car.exe" }, files.Select(f => f.Name));
            // "<VersionList />" is 15 characters, hence 15 bytes.
            Assert.Equal(new[] { 15, 70000 }, files.Select(f => f.FileByte));
        }

        [Fact]
        public void GetFileByNameFindsAFileOrGivesAnEmptyName()
        {
            // DirectoryPath also works without leading and trailing slashes.
            ftp.DirectoryPath = folder;
            Assert.Equal(15, ftp.GetFileByName("CarVersion.xml").FileByte);
            // A missing file gives an entry with an empty Name, not null.
            Assert.Equal("", ftp.GetFileByName("Script.sql").Name);
        }

        [Fact]
        public void DownloadFileWritesTheFile()
        {
            Assert.True(ftp.DownloadFile("CarVersion.xml", local));
            Assert.Equal("<VersionList />", File.ReadAllText(Path.Combine(local, "CarVersion.xml")));
            // A missing file makes DownloadFile return false instead of throwing.
            Assert.False(ftp.DownloadFile("Script.sql", local));
        }

        [Fact]
        public void DownloadFileAsyncReportsProgressAndCompletion()
        {
            long received = 0;
            ManualResetEvent done = new ManualResetEvent(false);
            // Keeps only the latest count, which must reach the full 70000 by completion.
            ftp.DownloadProgressChanged += (sender, e) => received = e.BytesReceived;
            ftp.DownloadDataCompleted += (sender, e) =>
            {
                Assert.Null(e.Error);
                done.Set();
            };
            ftp.DownloadFileAsync("MelraRa.Car.exe", local, "copy.exe");
            // Waits up to ten seconds for the completion event.
            Assert.True(done.WaitOne(10000));
            Assert.Equal(70000, received);
            Assert.Equal(70000, new FileInfo(Path.Combine(local, "copy.exe")).Length);
        }
    }
}
