// Stand-in for the website server, which is not part of this project: a console program that
// serves the client's IWeb calls on a TCP remoting channel of this machine.
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Remoting.Messaging;
using System.Threading;

namespace Miderel.Web
{
    static class Program
    {
        /// <summary>
        /// WebServer.exe [--port N] [--seed PATH] [--parent PID]: loads the seed (default seed.txt
        /// beside the exe), listens on 127.0.0.1:N (default 20101) and serves until killed, or
        /// until the process PID ends (the tests that start it).
        /// </summary>
        static void Main(string[] args)
        {
            int port = 20101;
            string seed = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.txt");
            int parent = 0;
            for (int i = 0; i + 1 < args.Length; i++)
            {
                if (args[i] == "--port")
                {
                    port = int.Parse(args[++i]);
                }
                else if (args[i] == "--seed")
                {
                    seed = args[++i];
                }
                else if (args[i] == "--parent")
                {
                    parent = int.Parse(args[++i]);
                }
            }
            Store.Load(seed);

            IDictionary props = new Hashtable();
            props["name"] = "WebServer";
            props["port"] = port;
            props["bindTo"] = "127.0.0.1";
            ClientIpSinkProvider provider = new ClientIpSinkProvider();
            provider.Next = new BinaryServerFormatterSinkProvider();
            ChannelServices.RegisterChannel(new TcpServerChannel(props, provider), false);
            RemotingConfiguration.RegisterWellKnownServiceType(typeof(IWeb), "IWeb", WellKnownObjectMode.Singleton);

            Console.WriteLine("WebServer listening on port " + port);
            while (parent == 0 || IsRunning(parent))
            {
                Thread.Sleep(1000);
            }
        }

        private static bool IsRunning(int pID)
        {
            try
            {
                return !Process.GetProcessById(pID).HasExited;
            }
            catch (ArgumentException)
            {
                return false;
            }
        }
    }

    /// <summary>
    /// Puts ClientIpSink in front of the formatter, so that Login can record the caller's address.
    /// </summary>
    class ClientIpSinkProvider : IServerChannelSinkProvider
    {
        public IServerChannelSinkProvider Next { get; set; }

        public IServerChannelSink CreateSink(IChannelReceiver channel)
        {
            return new ClientIpSink(Next.CreateSink(channel));
        }

        public void GetChannelData(IChannelDataStore channelData)
        {
        }
    }

    class ClientIpSink : BaseChannelObjectWithProperties, IServerChannelSink
    {
        private readonly IServerChannelSink mNext;

        public ClientIpSink(IServerChannelSink pNext)
        {
            mNext = pNext;
        }

        public IServerChannelSink NextChannelSink
        {
            get { return mNext; }
        }

        public ServerProcessing ProcessMessage(IServerChannelSinkStack sinkStack, IMessage requestMsg, ITransportHeaders requestHeaders, Stream requestStream,
            out IMessage responseMsg, out ITransportHeaders responseHeaders, out Stream responseStream)
        {
            object ip = requestHeaders[CommonTransportKeys.IPAddress];
            Ops.ClientIp = ip == null ? null : ip.ToString();
            return mNext.ProcessMessage(sinkStack, requestMsg, requestHeaders, requestStream, out responseMsg, out responseHeaders, out responseStream);
        }

        public void AsyncProcessResponse(IServerResponseChannelSinkStack sinkStack, object state, IMessage msg, ITransportHeaders headers, Stream stream)
        {
            mNext.AsyncProcessResponse(sinkStack, state, msg, headers, stream);
        }

        public Stream GetResponseStream(IServerResponseChannelSinkStack sinkStack, object state, IMessage msg, ITransportHeaders headers)
        {
            return null;
        }
    }
}
