// Stand-in for the WinSocketOcx ActiveX control (no COM and no ActiveX here): a managed class that
// implements WinSocketOcxLib.WinSocketOcx and IConnectionPointContainer, with one connection point
// for _DWinSocketOcxEvents. Socket work runs on loopback TCP, one message a line in UTF-8. Its
// events are served by the interop's own _DWinSocketOcxEvents_EventProvider, made from the
// ComEventInterface attribute with this control as the container, as the runtime does for a COM
// object. Calls return 1 when done and 0 when not. The event code is the stand-in's own:
// MessageEvent (1) for a message that arrived.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Text;
using System.Threading;
using WinSocketOcxLib;

namespace WinSocketOcxStandIn
{
    /// <summary>
    /// S_InitListen accepts loopback clients on a background thread, keys each one by the text of
    /// its remote end point (address and port), and starts one reader thread per connection. Each
    /// line that thread reads is handed, on that same thread, to every sink advised on the
    /// connection point. S_OnPushMsg and S_SendTypeMsg return 0 until a listener exists, and
    /// S_SendTypeMsg reaches only clients whose state S_SetState set to the given value. The client
    /// side keeps one connection at a time in server, which is cleared when its reader sees the
    /// stream end.
    /// </summary>
    public sealed class WinSocketOcxControl : WinSocketOcx, IConnectionPointContainer
    {
        public const short MessageEvent = 1;

        private readonly _DWinSocketOcxEvents_Event events;
        private readonly EventConnectionPoint connectionPoint;
        private readonly object gate = new object();
        private readonly Dictionary<string, StreamWriter> clients = new Dictionary<string, StreamWriter>();
        private readonly Dictionary<string, short> states = new Dictionary<string, short>();
        private TcpListener listener;
        private StreamWriter server;

        public WinSocketOcxControl()
        {
            connectionPoint = new EventConnectionPoint(this);
            Type provider = typeof(_DWinSocketOcxEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
            events = (_DWinSocketOcxEvents_Event)Activator.CreateInstance(provider, new object[] { this });
        }

        public event _DWinSocketOcxEvents_FireReceivedSocketMsgEventHandler FireReceivedSocketMsg
        {
            add { events.FireReceivedSocketMsg += value; }
            remove { events.FireReceivedSocketMsg -= value; }
        }

        public event _DWinSocketOcxEvents_FireServerReceivedSocketMsgEventHandler FireServerReceivedSocketMsg
        {
            add { events.FireServerReceivedSocketMsg += value; }
            remove { events.FireServerReceivedSocketMsg -= value; }
        }

        /// <summary>Belongs to the control's own window: nothing here.</summary>
        public void AboutBox() { }

        /// <summary>Belongs to the control's own window: nothing here.</summary>
        public short S_MapView(string m_Msg) => 0;

        public short S_InitListen(short m_Port)
        {
            try
            {
                listener = new TcpListener(IPAddress.Loopback, m_Port);
                listener.Start();
            }
            catch (SocketException)
            {
                return 0;
            }
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        TcpClient client = listener.AcceptTcpClient();
                        string address = client.Client.RemoteEndPoint.ToString();
                        lock (gate) clients[address] = Writer(client);
                        Receive(client, msg => connectionPoint.Fire(sink => sink.FireServerReceivedSocketMsg(MessageEvent, msg, address)),
                            () => { lock (gate) clients.Remove(address); });
                    }
                }
                catch (SocketException) { }
            }) { IsBackground = true }.Start();
            return 1;
        }

        public short C_OnConnect(string m_ip, short m_Port)
        {
            TcpClient client = new TcpClient();
            try
            {
                client.Connect(m_ip, m_Port);
            }
            catch (SocketException)
            {
                return 0;
            }
            server = Writer(client);
            Receive(client, msg => connectionPoint.Fire(sink => sink.FireReceivedSocketMsg(MessageEvent, msg)), () => server = null);
            return 1;
        }

        public short C_OnSendMsg(string m_Msg) => Send(server, m_Msg);

        public short S_OnSendMsg(string m_ip, string m_Msg)
        {
            lock (gate) return Send(clients.TryGetValue(m_ip, out StreamWriter w) ? w : null, m_Msg);
        }

        public short S_OnPushMsg(string m_Msg)
        {
            lock (gate)
            {
                if (listener == null) return 0;
                foreach (StreamWriter w in clients.Values) Send(w, m_Msg);
                return 1;
            }
        }

        public short S_SetState(string m_Address, short state)
        {
            lock (gate)
            {
                if (!clients.ContainsKey(m_Address)) return 0;
                states[m_Address] = state;
                return 1;
            }
        }

        public short S_SendTypeMsg(string m_Msg, short m_state)
        {
            lock (gate)
            {
                if (listener == null) return 0;
                foreach (KeyValuePair<string, StreamWriter> c in clients)
                {
                    if (states.TryGetValue(c.Key, out short s) && s == m_state) Send(c.Value, m_Msg);
                }
                return 1;
            }
        }

        private static StreamWriter Writer(TcpClient client)
        {
            return new StreamWriter(client.GetStream(), new UTF8Encoding(false)) { AutoFlush = true };
        }

        private static short Send(StreamWriter writer, string message)
        {
            if (writer == null) return 0;
            try
            {
                lock (writer) writer.WriteLine(message);
                return 1;
            }
            catch (IOException)
            {
                return 0;
            }
        }

        private static void Receive(TcpClient client, Action<string> received, Action closed)
        {
            new Thread(() =>
            {
                try
                {
                    StreamReader reader = new StreamReader(client.GetStream(), Encoding.UTF8);
                    for (string line = reader.ReadLine(); line != null; line = reader.ReadLine()) received(line);
                }
                catch (IOException) { }
                closed();
            }) { IsBackground = true }.Start();
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_DWinSocketOcxEvents).GUID)
                throw new COMException("No connection point for that interface.", unchecked((int)0x80040200));
            ppCP = connectionPoint;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotSupportedException();
        }

        /// <summary>The one connection point: sinks kept by cookie, each called on every event.</summary>
        private sealed class EventConnectionPoint : IConnectionPoint
        {
            private readonly WinSocketOcxControl container;
            private readonly Dictionary<int, _DWinSocketOcxEvents> sinks = new Dictionary<int, _DWinSocketOcxEvents>();
            private int nextCookie;

            public EventConnectionPoint(WinSocketOcxControl container)
            {
                this.container = container;
            }

            public void Fire(Action<_DWinSocketOcxEvents> call)
            {
                _DWinSocketOcxEvents[] current;
                lock (sinks) current = sinks.Values.ToArray();
                foreach (_DWinSocketOcxEvents sink in current) call(sink);
            }

            public void Advise(object pUnkSink, out int pdwCookie)
            {
                lock (sinks)
                {
                    pdwCookie = ++nextCookie;
                    sinks[pdwCookie] = (_DWinSocketOcxEvents)pUnkSink;
                }
            }

            public void Unadvise(int dwCookie)
            {
                lock (sinks) sinks.Remove(dwCookie);
            }

            public void GetConnectionInterface(out Guid pIID)
            {
                pIID = typeof(_DWinSocketOcxEvents).GUID;
            }

            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
            {
                ppCPC = container;
            }

            public void EnumConnections(out IEnumConnections ppEnum)
            {
                throw new NotSupportedException();
            }
        }
    }
}
