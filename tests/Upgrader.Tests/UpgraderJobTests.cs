/*
 * Exercises the auto-upgrader end to end against a database server process started for each test.
 * The constructor launches the server on port 0 and reads the chosen port from its first output
 * line. It then writes an ini that points the upgrader at that server and at an app folder under
 * _Temp, reloads the config and creates the upgrade folder. Tests build packages with FilePackage,
 * push them with Upload or UploadUpgrader, then drive UpgraderController, the forms or the extract
 * and command classes. They check the files, counts and history left behind, and Dispose removes
 * what each test left in the startup folder.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Microsoft.CSharp;
using PelsaTec.AutoUpgrader;
using Xunit;

namespace Upgrader.Tests
{
    /// <summary>
    /// The upgrader's jobs against the SQL Server stand-in, which each test starts on a free port
    /// with a fresh database. The upgrader keeps its files in Application.StartupPath (the test
    /// runner's folder), so each test removes the ones it made.
    /// </summary>
    public class UpgraderJobTests : IDisposable
    {
        private static readonly string StartupPath = Application.StartupPath;
        private static readonly string IniPath = StartupPath + "\\" + UpgraderConfig.UpgraderConfigFile;
        /// <summary>
        /// A GUID-named folder per test instance holds the app folder, the database file and the
        /// package inputs, so no test sees another's files.
        /// </summary>
        private readonly string _Temp = Path.Combine(Path.GetTempPath(), "upgrader-test-" + Guid.NewGuid().ToString("N"));
        private readonly string _AppPath;
        private readonly Process _Server;

        public UpgraderJobTests()
        {
            _AppPath = Path.Combine(_Temp, "app");
            Directory.CreateDirectory(_AppPath);
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sqlserver-standin.exe");
            // Port 0 lets the server pick a free port; the database path under _Temp gives each
            // test an empty database.
            ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + exe + "\" 0 \"" + Path.Combine(_Temp, "upgrade.db") + "\"");
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            _Server = Process.Start(psi);
            // Blocks until the server prints its first line and takes the text between its first
            // and second colon as the port, e.g. "port:51234" gives "51234".
            string port = _Server.StandardOutput.ReadLine().Split(':')[1];
            WriteIni("127.0.0.1," + port);
            Msg.LogOnly = true;
            // Dispose deletes this folder with Directory.Delete, which throws if the folder does
            // not exist, so it must be created here.
            UpgraderController.CreateUpgradeFolder();
        }

        public void Dispose()
        {
            // The server is stopped and awaited before _Temp is deleted, since its database file
            // lives there.
            _Server.Kill();
            _Server.WaitForExit();
            // File.Delete does not throw for a missing file, so tests that never created some of
            // these files still clean up.
            foreach (string f in new[] { IniPath, StartupPath + "\\version_log.txt", StartupPath + "\\upg-count.txt",
                Path.Combine(StartupPath, VersionHistory.HistoryFile), Path.Combine(StartupPath, "upg-test-pos.exe") })
                File.Delete(f);
            Directory.Delete(StartupPath + UpgraderConfig.TempUpgradeFiles, true);
            Directory.Delete(_Temp, true);
        }

        private void WriteIni(string server)
        {
            // The password is written through CEncoder as the upgrader stores it, and AppPath
            // points into _Temp so that unpacked files land there.
            File.WriteAllText(IniPath, "[DB_DownloaderSetup]\r\nSQLServerIP=" + server + "\r\nSQLServerDB=upgrade\r\nSQLUserID=sa\r\n"
                + "SQLPassword=" + CEncoder.Encode("secret") + "\r\n[Setup]\r\nAppPath=" + _AppPath + "\r\n"
                + "MainProgramFileName=upg-test-pos.exe\r\nMainProgramProcessName=upg-test-pos\r\nUpgraderFileVersion=1.0\r\n");
            // Reloads UpgraderConfig.Default from the new file;
            // WrongServerSettingFailsTheConnectionTest relies on this to switch ports.
            UpgraderConfig.ReadConfig();
        }

        /// <summary>
        /// Writes text to fileName in _Temp and adds it to a package under folder; an empty folder
        /// places it at the app root, while "sub" places it under AppPath\sub.
        /// </summary>
        private PackageFile FilePackage(string packingNo, string folder, string fileName, string text)
        {
            string file = Path.Combine(_Temp, fileName);
            File.WriteAllText(file, text);
            PackageFile pkg = new PackageFile(packingNo);
            pkg.AddPackingFile(new[] { file }, "", folder);
            return pkg;
        }

        private void Upload(PackageFile pkg)
        {
            // Packs the package to <PackingNo>.pkg in _Temp and uploads it; AddFile reports
            // success as a bool.
            string file = Path.Combine(_Temp, pkg.PackingNo + ".pkg");
            pkg.Packing(pkg.PackingNo, true, file);
            Assert.True(new PackageUploader().AddFile(pkg.PackingNo, file, "测试"));
        }

        private static IDownloader ConnectedDownloader()
        {
            IDownloader dl = UpgraderController.CreateDownloader();
            // The connection is asserted up front so a server problem fails here rather than in a
            // later call.
            Assert.True(dl.TestConnection());
            return dl;
        }

        [Fact]
        public void MainWindowShowsConnectionAndManagesPackagesAndUpgraders()
        {
            using (frmMain frm = new frmMain())
            {
                frm.Show();
                Application.DoEvents();
                // One DoEvents after Show is enough for the form to load and show its connection
                // state.
                Assert.Equal("连接状态：已连接", frm.Controls.Find("lblState", true)[0].Text);
                Assert.True(frm.UploadPackage(FilePackage("pack_1", "", "a.txt", "A"), "备注"));
                Assert.Equal(1, ((DataGridView)frm.Controls.Find("dataGridView1", true)[0]).Rows.Count);
            }
            // The package uploaded through the form is the one the downloader then offers.
            Assert.Equal("pack_1", ConnectedDownloader().GetServerPackageFile()[0].VersionNo);

            UpgraderFileInfo fi = new UpgraderFileInfo { FileBody = new byte[] { 1 }, VersionNo = "2.0", UploadUser = "t", UpgraderName = "upgrader.exe" };
            Assert.True(UpgraderController.CreateDownloader().UploadUpgrader(fi) > 0);
            using (frmUpgraderManager mgr = new frmUpgraderManager())
            {
                mgr.Show();
                Application.DoEvents();
                Assert.Equal("2.0", ((DataGridView)mgr.Controls.Find("dataGridView2", true)[0]).Rows[0].Cells[0].Value);
            }
        }

        [Fact]
        public void CheckVersionWritesNumberOfPackagesNotApplied()
        {
            Upload(FilePackage("pack_1", "", "a.txt", "A"));
            Upload(FilePackage("pack_2", "", "b.txt", "B"));
            // With two uploads and an empty history, CheckVersion writes the count of packages not
            // yet applied, "2", to the named file.
            UpgraderController.Run(new[] { ProgramArgs.CheckVersion, "upg-count.txt" });
            Assert.Equal("2", File.ReadAllText(StartupPath + "\\upg-count.txt"));
        }

        [Fact]
        public void MainEXECallAppliesPackagesAndStartsMainProgram()
        {
            string marker = Path.Combine(_Temp, "pos-started");
            // Compiles a tiny program under the MainProgramFileName from the ini; when run, it
            // creates the marker file, which proves the upgrader started it.
            CompilerParameters cp = new CompilerParameters { GenerateExecutable = true, OutputAssembly = Path.Combine(StartupPath, "upg-test-pos.exe") };
            string src = "class P { static void Main() { System.IO.File.WriteAllText(@\"" + marker + "\", \"\"); } }";
            Assert.False(new CSharpCodeProvider().CompileAssemblyFromSource(cp, src).Errors.HasErrors);
            Upload(FilePackage("pack_1", "sub", "a.txt", "new A"));

            UpgraderController.Run(new[] { ProgramArgs.MainEXECall });

            // The package's "sub" folder is recreated under AppPath.
            Assert.Equal("new A", File.ReadAllText(Path.Combine(_AppPath, "sub", "a.txt")));
            Assert.Contains("pack_1", VersionHistory.GetVersionHistory().History);
            // The main program starts asynchronously, so the marker is polled for up to 100 × 100
            // ms = 10 s.
            for (int i = 0; i < 100 && !File.Exists(marker); i++) Thread.Sleep(100);
            Assert.True(File.Exists(marker));
        }

        [Fact]
        public void DownloadUpgraderFetchesOnlyANewerUpgrader()
        {
            byte[] body = new byte[] { 1, 2, 3 };
            UpgraderFileInfo fi = new UpgraderFileInfo { FileBody = body, VersionNo = "2.0", UploadUser = "t", UpgraderName = "upgrader.exe" };
            Assert.True(ConnectedDownloader().UploadUpgrader(fi) > 0);

            // The ini says UpgraderFileVersion 1.0, so the 2.0 upload is newer; it is saved to
            // _Temp and its version is returned.
            Assert.Equal("2.0", new UpgraderController().DownloadUpgrader(_Temp));
            Assert.Equal(body, File.ReadAllBytes(Path.Combine(_Temp, "upgrader.exe")));

            // the file fetched is the newest upload, whose version is reported, though "10.0" sorts below "2.0" as text
            Thread.Sleep(20);
            fi.VersionNo = "10.0";
            fi.FileBody = new byte[] { 4 };
            Assert.True(ConnectedDownloader().UploadUpgrader(fi) > 0);
            Assert.Equal("10.0", new UpgraderController().DownloadUpgrader(_Temp));
            Assert.Equal(fi.FileBody, File.ReadAllBytes(Path.Combine(_Temp, "upgrader.exe")));

            // Once 10.0 is recorded as the installed version, nothing newer remains, and
            // DownloadUpgrader returns "".
            new IniFile(IniPath).IniWriteValue("Setup", "UpgraderFileVersion", "10.0");
            Assert.Equal("", new UpgraderController().DownloadUpgrader(_Temp));
        }

        [Fact]
        public void PackageInHistoryIsNotOfferedAgain()
        {
            Upload(FilePackage("pack_1", "", "a.txt", "A"));
            Upload(FilePackage("pack_2", "", "b.txt", "B"));
            VersionHistory history = VersionHistory.GetVersionHistory();
            // Saving pack_1 in the history marks it as already applied.
            history.History.Add("pack_1");
            history.Save();

            // Assert.Single fails unless exactly one package is offered.
            Assert.Equal("pack_2", Assert.Single(ConnectedDownloader().GetServerPackageFile()).VersionNo);
        }

        [Fact]
        public void FilePackageUnpacksIntoAppPathAndRefusesPathsLeavingIt()
        {
            PackageFile pkg = new PackageFile("pack_1");
            pkg.Files.Add(new PackageFileItem { FileLocation = "\\sub\\a.txt", FileBody = new byte[] { 65 } });
            // A location starting with "..\" would resolve outside AppPath.
            pkg.Files.Add(new PackageFileItem { FileLocation = "..\\evil.txt", FileBody = new byte[] { 66 } });
            PackageExtract extract = new PackageExtract(pkg);

            extract.Extract(new System.Collections.Generic.List<PackageFileItem>(), _AppPath);

            Assert.Equal("A", File.ReadAllText(Path.Combine(_AppPath, "sub", "a.txt")));
            Assert.False(File.Exists(Path.Combine(_Temp, "evil.txt")));
            // The in-app file counts as extracted and the escaping one as failed.
            Assert.Equal(1, extract.ExtractSuccess);
            Assert.Equal(1, extract.ExtractFailed);
        }

        [Fact]
        public void CommandPackageRunsItsCommand()
        {
            string victim = Path.Combine(StartupPath, "upg-delete-me.txt");
            File.WriteAllText(victim, "x");
            PackageFile pkg = new PackageFile("pack_1") { PackageType = PackageType.Command };
            // The relative name resolves to the file in StartupPath, as the assertion below
            // checks.
            pkg.Files.Add(new CmdDeleteFile("upg-delete-me.txt"));
            string file = Path.Combine(_Temp, "cmd.pkg");
            pkg.Packing(pkg.PackingNo, true, file);

            // The command goes through Packing and LoadPackage before it runs, so the check covers
            // its serialised form.
            PackageCommand.Execute(PackageFile.LoadPackage(file).Files);

            Assert.False(File.Exists(victim));
        }

        [Fact]
        public void WrongServerSettingFailsTheConnectionTest()
        {
            // Binding to port 0 and stopping at once leaves a port that was free a moment ago,
            // with nothing listening on it.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int closedPort = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            WriteIni("127.0.0.1," + closedPort);

            // CheckConnection uses UpgraderConfig.Default, which WriteIni has just reloaded.
            Assert.False(UpgraderController.CheckConnection());
        }

        [Fact]
        public void ConfigRoundTripsThroughIniFileAndCEncoder()
        {
            // Deleting the ini first makes WriteConfig start from no file, so the keys WriteIni
            // added are gone.
            File.Delete(IniPath);
            UpgraderConfig cfg = UpgraderConfig.Default;
            cfg.SQLPassword = null;
            // The first write uses a null password; the second write must overwrite both the
            // server and the password.
            UpgraderConfig.WriteConfig(cfg);
            cfg.SQLServerIP = "127.0.0.1,1433";
            cfg.SQLPassword = "密码 p@ss=1";
            UpgraderConfig.WriteConfig(cfg);
            // Clearing the in-memory values proves that the values checked next come from the
            // file.
            cfg.SQLServerIP = cfg.SQLPassword = null;

            UpgraderConfig.ReadConfig();

            Assert.Equal("127.0.0.1,1433", UpgraderConfig.Default.SQLServerIP);
            Assert.Equal("密码 p@ss=1", UpgraderConfig.Default.SQLPassword);
            // Only the encoded password is stored in the file, never its plain text.
            Assert.DoesNotContain("p@ss", File.ReadAllText(IniPath));
            // WriteConfig wrote no UpgraderFileVersion, so that key reads back as empty.
            Assert.Equal("", new IniFile(IniPath).IniReadValue("Setup", "UpgraderFileVersion"));
        }
    }
}
