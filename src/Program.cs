/*
 * Starts the client by reading the server host from configuration, preparing the update and cache
 * folders, fingerprinting the machine and then opening a .NET Remoting TCP client channel to that
 * host. Over that channel the updater executable is fetched if it is absent, and an update check
 * picks the path. That path is either the update prompt alone, or login, sync, the main window,
 * logout and channel removal. The static fields hold settings and paths that the rest of the
 * program reads once Main has filled them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Net;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Remoting;
using Miderel.Web;
using System.Management;
using System.Text;

namespace Miderel
{
    static class Program
    {
        internal static bool IsInternetVersion = true;
        /// <summary>
        /// Filled by LoadHoldName; keys such as site, auto, web and pub also appear as path
        /// segments in WebBaseProvider.
        /// </summary>
        internal static Dictionary<string, string> HoldNameDic = new Dictionary<string, string>();
        internal static string DotNetVersion = "2.0";
        internal static string ClientName = "建站工具.exe";
        internal static string ClientUpdateName = "cx.update.exe";
        internal static string AppCachePath;
        internal static string ImageCachePath;
        internal static string UpdateRoot;
        internal static string ServerCode = "server.example";
        internal static string ComputeCode;
        internal static int Version = 1100003;
        internal static double ServerVersion = 1;
        internal static string ServerUri = "127.0.0.1:20101";
        internal static string Authority = "127.0.0.1";

        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // A ServerCode app setting overrides the built-in host, and ServerUri and Authority
            // are derived from it; for example, server.example gives server.example:20101 as the
            // remoting endpoint.
            ServerCode = System.Configuration.ConfigurationManager.AppSettings["ServerCode"] ?? ServerCode;
            ServerUri = ServerCode + ":20101";
            Authority = ServerCode;
            UpdateRoot = ClientService.CreateDir(Application.StartupPath + "\\Update");
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            LoadHoldName();

            AppCachePath = Application.UserAppDataPath;
            ImageCachePath = ClientService.CreateDir(Path.Combine(AppCachePath, "image"));
            // Computed before the try block, so any exception from the WMI queries other than
            // NotImplementedException leaves Main without reaching the message box.
            ComputeCode = GetComputerCode();

            // Caps the pool at 100 worker and 200 I/O completion threads and allows up to 100
            // concurrent HTTP connections per endpoint.
            ThreadPool.SetMaxThreads(100, 200);
            ServicePointManager.DefaultConnectionLimit = 100;

            try
            {
                System.Runtime.Remoting.Channels.BinaryClientFormatterSinkProvider provider = new System.Runtime.Remoting.Channels.BinaryClientFormatterSinkProvider();
                System.Runtime.Remoting.Channels.Tcp.TcpClientChannel tcp = new TcpClientChannel("Miderel-TcpPort", provider);
                ChannelServices.RegisterChannel(tcp, false);

                WellKnownClientTypeEntry objEntry = new WellKnownClientTypeEntry(typeof(Miderel.Web.IWeb), "Tcp://" + ServerUri + "/IWeb");
                RemotingConfiguration.RegisterWellKnownClientType(objEntry);

                // The updater is downloaded only when it is missing, and a null or empty reply
                // writes no file.
                if (!File.Exists(Application.StartupPath + "\\" + ClientUpdateName))
                {
                    byte[] bs = RemotingWebServer.Download(ClientUpdateName, DotNetVersion);
                    if (bs != null && bs.Length > 0)
                    {
                        using (FileStream fs = new FileStream(Application.StartupPath + "\\" + ClientUpdateName, FileMode.Create, FileAccess.ReadWrite, FileShare.Read))
                        {
                            fs.Write(bs, 0, bs.Length);
                        }
                    }
                }
                // A true result means an update is pending, so only the update prompt is shown and
                // Main returns, skipping login and leaving the channel registered.
                if (RemotingWebServer.CheckUpdate(ServerCode,Version, ComputeCode).Result)
                {
                    new FrmUpdatePrompt().ShowDialog();//执行更新，是否出错提示并退出
                    return;
                }
                else
                {
                    FrmLogin frmLogin = new FrmLogin();
                    if (frmLogin.ShowDialog() == DialogResult.OK)
                    {
                        FrmSyn frm = new FrmSyn();
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            System.Windows.Forms.Application.Run(new FrmMain());
                        }
                        // Logout runs whenever login succeeded, whether or not sync or the main
                        // window completed, and its failures are ignored so shutdown continues.
                        try
                        {
                            RemotingWebServer.Logout();
                        }
                        catch
                        {
                        }
                    }
                    ChannelServices.UnregisterChannel(tcp);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private static void LoadHoldName()
        {
            HoldNameDic["site"] = "站点资源特定路径";
            HoldNameDic["master"] = "母版页访问路径";
            HoldNameDic["auto"] = "自动生成页访问路径";
            HoldNameDic["web"] = "文件系统存放的根路径";
            HoldNameDic["pub"] = "公共数据路径";
            HoldNameDic["index"] = "默认页";
        }
        /// <summary>
        /// Builds a tab-separated fingerprint such as Board:&lt;serial&gt;, CPU:&lt;id&gt;,
        /// Machine:&lt;name&gt;, User:&lt;name&gt;; tabs are stripped from each value so the
        /// separator stays unambiguous.
        /// </summary>
        private static string GetComputerCode()
        {
            StringBuilder sb = new StringBuilder();
            try
            {
            ManagementObjectSearcher mos = new ManagementObjectSearcher();
            mos.Query = new ObjectQuery("Select SerialNumber from Win32_BaseBoard");
            ManagementObjectCollection manageCol = mos.Get();
            // Only the first board with a non-null serial is used; if there is none, the Board
            // entry is omitted and the string starts at CPU or Machine.
            foreach (ManagementObject moba in manageCol)
            {
                PropertyData pda = moba.Properties["SerialNumber"];
                if (pda != null && pda.Value != null)
                {
                    sb.Append("Board:" + pda.Value.ToString().Replace("\t", "")).Append("\t");
                    break;
                }
            }
            mos.Query = new ObjectQuery("Select ProcessorId from Win32_Processor");
            manageCol = mos.Get();
            foreach (ManagementObject moba in manageCol)
            {
                PropertyData pda = moba.Properties["ProcessorID"];
                if (pda != null && pda.Value != null)
                {
                    sb.Append("CPU:" + pda.Value.ToString().Replace("\t", "")).Append("\t");
                    break;
                }
            }
            }
            catch (NotImplementedException)
            {
            }
            // The machine and user entries are appended even when WMI threw
            // NotImplementedException, so the result is never empty.
            sb.Append("Machine:" + System.Environment.MachineName.Replace("\t", "")).Append("\t");
            sb.Append("User:" + System.Environment.UserName.Replace("\t", ""));
            return sb.ToString();
        }
    }
}
