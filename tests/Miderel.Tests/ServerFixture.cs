using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Threading.Tasks;
using Miderel.Web;
using Miderel.Web.Meta;
using Xunit;

// Mono's Windows Forms is not thread-safe: test classes that create controls run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Miderel.Tests
{
    /// <summary>
    /// Starts the stand-in server (stubs/WebServer, built beside this project) on a free loopback
    /// port with a copy of its seed, points the program's IWeb proxy at it as Program.Main does,
    /// logs in as the seed's main site "miderel" and fills RemotingWebServer.WebSite.
    /// </summary>
    public class ServerFixture : IDisposable
    {
        public readonly int Port;
        private readonly Process mServer;
        private readonly TcpClientChannel mChannel;
        private readonly string mSeed;

        public ServerFixture()
        {
            // The test assembly runs from a shadow copy; its build folder is the domain's base.
            string dir = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');
            string config = new DirectoryInfo(dir).Parent.Name;
            string root = dir;
            while (!File.Exists(Path.Combine(root, "Miderel.slnx")))
            {
                root = Path.GetDirectoryName(root);
            }
            string stub = Path.Combine(root, "stubs", "WebServer");
            mSeed = Path.GetTempFileName();
            File.Copy(Path.Combine(stub, "seed.txt"), mSeed, true);

            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            Port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();

            ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + Path.Combine(stub, "bin", config, "net48", "WebServer.exe") + "\" --port " + Port + " --seed \"" + mSeed + "\" --parent " + Process.GetCurrentProcess().Id);
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            mServer = Process.Start(psi);
            try
            {
                Task<string> line = mServer.StandardOutput.ReadLineAsync();
                if (!line.Wait(30000) || line.Result == null || !line.Result.Contains("listening"))
                {
                    throw new InvalidOperationException("WebServer did not start");
                }

                mChannel = new TcpClientChannel("Miderel-TcpPort", new BinaryClientFormatterSinkProvider());
                ChannelServices.RegisterChannel(mChannel, false);
                RemotingConfiguration.RegisterWellKnownClientType(new WellKnownClientTypeEntry(typeof(Miderel.Web.IWeb), "tcp://127.0.0.1:" + Port + "/IWeb"));

                Program.ComputeCode = "Machine:test";
                WebLoginResult r = RemotingWebServer.Login("miderel", "main2026", true);
                if (!r.Result)
                {
                    throw new InvalidOperationException(r.Info);
                }
                RemotingWebServer.SiteBaseAutority = "miderel." + Program.Authority;
                RemotingWebServer.Syn();
            }
            catch
            {
                Dispose();
                throw;
            }
        }

        public void Dispose()
        {
            if (!mServer.HasExited)
            {
                mServer.Kill();
                mServer.WaitForExit();
            }
            if (mChannel != null)
            {
                ChannelServices.UnregisterChannel(mChannel);
            }
            File.Delete(mSeed);
        }
    }

    [CollectionDefinition("Server")]
    public class ServerCollection : ICollectionFixture<ServerFixture>
    {
    }
}
