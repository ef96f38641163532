using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace BranoLix_v2_Pro_Utility.Tests
{
    [Collection("App")]
    public class SettingsTests
    {
        private readonly AppFixture app;

        public SettingsTests(AppFixture app)
        {
            this.app = app;
        }

        private static object RunValue()
        {
            return Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run").GetValue("BranoLixProUtility");
        }

        /// <summary>Clicks a button on one of the main tabs the way a user does, with that tab shown.</summary>
        private void Click(string page, string button)
        {
            TabControl main = app.Get<TabControl>("tabControlMain");
            app.Ui(() =>
            {
                main.SelectedTab = app.Get<TabPage>(page);
                try
                {
                    app.Get<Button>(button).PerformClick();
                }
                finally
                {
                    main.SelectedTab = app.Get<TabPage>("LightGunsTabPage");
                }
            });
        }

        /// <summary>Writes an executable shell script that records that it ran, beside itself.</summary>
        private static string Script(string path)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, "#!/bin/sh\n: > \"$0.ran\"\n");
            Process.Start("chmod", "+x \"" + path + "\"").WaitForExit();
            return path + ".ran";
        }

        // The System Startup box writes the Run value pointing at StartMinimized.exe, and unticked deletes it.
        [Fact]
        public void SystemStartupBoxWritesAndDeletesTheRunValue()
        {
            CheckBox box = app.Get<CheckBox>("AtStartupLaunchUtilityCheckBox");
            app.Ui(() => box.Checked = true);
            Assert.Equal("\"" + AppDomain.CurrentDomain.BaseDirectory + "StartMinimized.exe\"", RunValue());
            app.Ui(() => box.Checked = false);
            Assert.Null(RunValue());
        }

        // The debug box rewrites utilitysettings.cfg, and the program's entries go to the day's log file.
        [Fact]
        public void DebugLogsAreSavedAndWritten()
        {
            CheckBox box = app.Get<CheckBox>("EnableDebugLogsCheckBox");
            app.Ui(() => box.Checked = true);
            try
            {
                Assert.Contains("debug               true", File.ReadAllLines(AppFixture.AppData + "utilitysettings.cfg"));
                Dialogs.SaveControllerSettings(app);
                app.WaitFor(() => Directory.Exists(AppFixture.AppData + "Debug") && Directory.GetFiles(AppFixture.AppData + "Debug", "debug-log-*.txt")
                    .Any(f => File.ReadAllLines(f).Any(l => Regex.IsMatch(l, @"^\[[0-9:APM ]+\]:  Update Mame Controller Settings$"))), 10000);
            }
            finally
            {
                app.Ui(() => box.Checked = false);
            }
            Assert.Contains("debug               false", File.ReadAllLines(AppFixture.AppData + "utilitysettings.cfg"));
        }

        // The debug setting file: "debug" with true in any case turns logging on, any other value off, and a missing file is made with false.
        [Theory]
        [InlineData("debug   TRUE", true)]
        [InlineData("debug   yes", false)]
        [InlineData(null, false)]
        public void UtilitySettingsFileIsParsed(string line, bool debug)
        {
            string path = AppFixture.AppData + "utilitysettings.cfg";
            CheckBox box = app.Get<CheckBox>("EnableDebugLogsCheckBox");
            app.Ui(() => box.Checked = !debug);
            try
            {
                if (line == null) File.Delete(path); else File.WriteAllText(path, "# UTILITY SETTINGS\n" + line + "\n");
                app.Call("loadUtilitySetting");
                Assert.Equal(debug, app.Ui(() => box.Checked));
                Assert.Contains("debug               " + (debug ? "true" : "false"), File.ReadAllLines(path));
            }
            finally
            {
                app.Ui(() => box.Checked = false);
            }
        }

        // The recoil mode radios and the tray menu keep each other's checks in step.
        [Fact]
        public void RecoilModeRadiosAndTrayMenuStayInStep()
        {
            Func<string> menu = () => string.Join(",", new[] { "normalMode", "nightMode", "off" }.Select(m => app.Get<ToolStripMenuItem>(m + "ToolStripMenuItem").Checked ? "1" : "0"));
            app.Ui(() => app.Get<RadioButton>("AimForceOneRecoilModeNightRadioButton").Checked = true);
            Assert.Equal("0,1,0", app.Ui(menu));
            app.Ui(() => app.Get<ToolStripMenuItem>("offToolStripMenuItem").PerformClick());
            Assert.Equal("0,0,1", app.Ui(menu));
            Assert.True(app.Ui(() => app.Get<RadioButton>("AimForceOneRecoilModeOffRadioButton").Checked));
            app.Ui(() => app.Get<ToolStripMenuItem>("normalModeToolStripMenuItem").PerformClick());
            Assert.Equal("1,0,0", app.Ui(menu));
            Assert.True(app.Ui(() => app.Get<RadioButton>("AimForceOneRecoilModeNormalRadioButton").Checked));
        }

        private static readonly Lazy<X509Certificate2> UpdatesCertificate = new Lazy<X509Certificate2>(() =>
        {
            string pfx = Environment.GetEnvironmentVariable("HOME") + "/update.pfx";
            foreach (string args in new[] { "req -x509 -newkey rsa:2048 -nodes -subj /CN=updates.example -days 1 -keyout " + pfx + ".key -out " + pfx + ".crt",
                "pkcs12 -export -legacy -passout pass: -in " + pfx + ".crt -inkey " + pfx + ".key -out " + pfx })
            {
                Process.Start(new ProcessStartInfo("openssl", args) { UseShellExecute = false, RedirectStandardError = true }).WaitForExit();
            }
            return new X509Certificate2(pfx, "");
        });

        // The update check fetches updates.txt over TLS (through a proxy on this machine, with a certificate made here
        // that only this test accepts) and names a newer version, says there is none, or leaves the label when the
        // answer is no number.
        [Theory]
        [InlineData("6.5", "VelvaLix: [v6.5 Available]")]
        [InlineData("6.0", "VelvaLix: [No New Updates]")]
        [InlineData("none", "VelvaLix:")]
        public void UpdateCheckReadsTheAvailableVersion(string answer, string label)
        {
            X509Certificate2 certificate = UpdatesCertificate.Value;
            TcpListener server = new TcpListener(IPAddress.Loopback, 0);
            server.Start();
            string request = null;
            string tunnelled = null;
            Thread serve = new Thread(() =>
            {
                using (TcpClient client = server.AcceptTcpClient())
                {
                    client.GetStream().ReadTimeout = 5000;
                    StreamReader reader = new StreamReader(client.GetStream());
                    request = reader.ReadLine();
                    while (!string.IsNullOrEmpty(reader.ReadLine())) { }
                    byte[] tunnel = Encoding.ASCII.GetBytes("HTTP/1.1 200 Connection established\r\n\r\n");
                    client.GetStream().Write(tunnel, 0, tunnel.Length);
                    try
                    {
                        SslStream tls = new SslStream(client.GetStream());
                        tls.AuthenticateAsServer(certificate);
                        reader = new StreamReader(tls);
                        tunnelled = reader.ReadLine();
                        while (!string.IsNullOrEmpty(reader.ReadLine())) { }
                        byte[] reply = Encoding.ASCII.GetBytes("HTTP/1.0 200 OK\r\nContent-Length: " + answer.Length + "\r\n\r\n" + answer);
                        tls.Write(reply, 0, reply.Length);
                        tls.Close();
                    }
                    catch (IOException)
                    {
                        // A client that speaks no TLS after the tunnel.
                    }
                }
            });
            serve.Start();
            IWebProxy proxy = WebRequest.DefaultWebProxy;
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + ((IPEndPoint)server.LocalEndpoint).Port);
            ServicePointManager.ServerCertificateValidationCallback = (sender, cert, chain, errors) => cert.GetCertHashString() == certificate.GetCertHashString();
            try
            {
                Click("UpdatesTabPage", "CheckForSoftwareUpdatesButton");
                Assert.True(serve.Join(10000));
                Assert.Equal("CONNECT updates.example:443 HTTP/1.1", request);
                Assert.Equal("GET /download/updates.txt HTTP/1.1", tunnelled);
                Assert.Equal(label, app.Ui(() => app.Get<Label>("VelvaLixSoftwareLabel").Text));
            }
            finally
            {
                ServicePointManager.ServerCertificateValidationCallback = null;
                WebRequest.DefaultWebProxy = proxy;
                server.Stop();
                app.Ui(() => app.Get<Label>("VelvaLixSoftwareLabel").Text = "VelvaLix:");
            }
        }

        // "Install Driver" starts the firmware driver installer from %APPDATA%\AimTrak\UUpload\Drivers.
        [Fact]
        public void InstallDriverStartsTheFirmwareDriverInstaller()
        {
            string dir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "/AimTrak";
            string ran = Script(dir + "/UUpload/Drivers/U-HIDFirmwareUpgrade.exe");
            try
            {
                Click("UpdatesTabPage", "launchAimtrakFirmwareInstallDriverButton");
                app.WaitFor(() => File.Exists(ran), 10000);
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        // About shows the EULA read-only, and the vendor link opens the vendor's site (on Mono, a URL
        // given to Process.Start is run as a file of that name under the current directory: that file records it).
        [Fact]
        public void AboutShowsTheEulaAndTheVendorLinkOpensItsSite()
        {
            RichTextBox eula = app.Get<RichTextBox>("softwareAgreementRichTextBox");
            Assert.True(app.Ui(() => eula.ReadOnly && eula.Text.StartsWith("End-User License Agreement\n") && eula.Text.EndsWith("Rev. 01/04")));
            string ran = Script(Directory.GetCurrentDirectory() + "/http:/www.vendor.example");
            LinkLabel link = app.Get<LinkLabel>("branoLix2LinkLabel");
            try
            {
                app.Ui(() => typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) }));
                app.WaitFor(() => File.Exists(ran), 10000);
            }
            finally
            {
                Directory.Delete(Directory.GetCurrentDirectory() + "/http:", true);
            }
        }
    }
}
