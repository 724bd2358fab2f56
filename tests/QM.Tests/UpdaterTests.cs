using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using QuickMeet.Updater;
using Xunit;

namespace QM.Tests
{
    // Check for Updates (FormMain.CheckForUpdates) reads version.txt at the update URL and fetches the installer it names.
    public class UpdaterTests
    {
        // Serves version.txt and the installer from a loopback port for as long as the test runs.
        internal static string Serve(string versionText, byte[] installer, out HttpListener listener)
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string url = "http://127.0.0.1:" + port + "/updates/";
            var server = new HttpListener();
            server.Prefixes.Add(url);
            server.Start();
            listener = server;
            new Thread(() =>
            {
                while (server.IsListening)
                {
                    HttpListenerContext context;
                    try { context = server.GetContext(); } catch { return; }
                    byte[] body = context.Request.Url.AbsolutePath.EndsWith("version.txt") ? Encoding.ASCII.GetBytes(versionText)
                        : context.Request.Url.AbsolutePath.EndsWith("QMSetup.msi") ? installer : null;
                    context.Response.StatusCode = body == null ? 404 : 200;
                    if (body != null)
                        context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                }
            }) { IsBackground = true }.Start();
            return url;
        }

        [Fact]
        public void NewerVersionIsOfferedAndItsInstallerDownloaded()
        {
            byte[] installer = Encoding.ASCII.GetBytes("installer bytes");
            string url = Serve("2.1.0.0\r\nQMSetup.msi\r\n", installer, out var listener);
            using (listener as IDisposable)
            {
                var uc = new UpdateClass();
                UpdateInfo info = uc.DownloadVersionInfo(url, "version.txt", "2.0.5.0");
                Assert.False(info.IsUpdated);
                Assert.Equal("2.1.0.0", info.UpdateVersionText);

                string path = uc.DownloadUpdateInstaller(info);
                Assert.Equal(Path.Combine(Path.GetTempPath(), "QMSetup.msi"), path);
                Assert.Equal(installer, File.ReadAllBytes(path));
                File.Delete(path);
            }
        }

        [Fact]
        public void SameVersionIsUpToDate()
        {
            string url = Serve("2.1.0.0\r\nQMSetup.msi\r\n", new byte[0], out var listener);
            using (listener as IDisposable)
                Assert.True(new UpdateClass().DownloadVersionInfo(url.TrimEnd('/'), "version.txt", "2.1.0.0").IsUpdated);
        }

        // A missing installer comes back as the "Error:" text the caller shows as "Download Failed".
        [Fact]
        public void MissingInstallerGivesErrorText()
        {
            string url = Serve("3.0.0.0\r\nQMSetup2.msi\r\n", new byte[0], out var listener);
            using (listener as IDisposable)
            {
                var uc = new UpdateClass();
                Assert.StartsWith("Error:", uc.DownloadUpdateInstaller(uc.DownloadVersionInfo(url, "version.txt", "2.1.0.0")));
            }
        }
    }
}
