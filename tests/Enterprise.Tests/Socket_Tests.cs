/*
 * Exercises the WinSocketOcx control's server and client roles over loopback: a server listens,
 * clients connect and send, and each side's events push received text into blocking queues that
 * the test reads with a timeout. The control methods return 1 on success and 0 on failure. Each
 * test listens on its own port.
 */
using System;
using System.Collections.Concurrent;
using WinSocketOcxLib;
using WinSocketOcxStandIn;
using Xunit;

namespace Enterprise.Tests
{
    public class Socket_Tests
    {
        /// <summary>
        /// Waits at most five seconds and fails with "nothing received" instead of hanging.
        /// </summary>
        private static string Next(BlockingCollection<string> received)
        {
            Assert.True(received.TryTake(out string item, TimeSpan.FromSeconds(5)), "nothing received");
            return item;
        }

        [Fact]
        public void Server_and_clients_exchange_messages_through_the_events()
        {
            WinSocketOcx server = new WinSocketOcxControl();
            WinSocketOcx first = new WinSocketOcxControl();
            WinSocketOcx second = new WinSocketOcxControl();
            BlockingCollection<string> atServer = new BlockingCollection<string>();
            BlockingCollection<string> atFirst = new BlockingCollection<string>();
            BlockingCollection<string> atSecond = new BlockingCollection<string>();
            // Joining message and address with '|' lets both travel through one string queue.
            server.FireServerReceivedSocketMsg += (e, msg, address) => atServer.Add(msg + "|" + address);
            first.FireReceivedSocketMsg += (e, msg) => atFirst.Add(msg);
            second.FireReceivedSocketMsg += (e, msg) => atSecond.Add(msg);

            // Sending before connecting returns 0.
            Assert.Equal(0, first.C_OnSendMsg("too early"));
            Assert.Equal(1, server.S_InitListen(23461));
            Assert.Equal(1, first.C_OnConnect("127.0.0.1", 23461));
            Assert.Equal(1, second.C_OnConnect("127.0.0.1", 23461));

            Assert.Equal(1, first.C_OnSendMsg("你好，服务器"));
            string[] fromFirst = Next(atServer).Split('|');
            Assert.Equal("你好，服务器", fromFirst[0]);
            // The address has the form ip:port, and S_OnSendMsg takes that exact string to reach
            // one client.
            Assert.StartsWith("127.0.0.1:", fromFirst[1]);
            second.C_OnSendMsg("second");
            string secondAddress = Next(atServer).Split('|')[1];

            Assert.Equal(1, server.S_OnSendMsg(fromFirst[1], "to first"));
            Assert.Equal("to first", Next(atFirst));
            // No client is connected from port 1, so the send returns 0.
            Assert.Equal(0, server.S_OnSendMsg("127.0.0.1:1", "nobody"));
            server.S_OnPushMsg("everyone");
            Assert.Equal("everyone", Next(atFirst));
            Assert.Equal("everyone", Next(atSecond));

            // Only the second client gets state 2, so S_SendTypeMsg reaches it. Because the next
            // message first receives is "after", the state-two message never reached first.
            Assert.Equal(1, server.S_SetState(secondAddress, 2));
            server.S_SendTypeMsg("state two", 2);
            Assert.Equal("state two", Next(atSecond));
            server.S_OnSendMsg(fromFirst[1], "after");
            Assert.Equal("after", Next(atFirst));
        }

        [Fact]
        public void Removing_one_of_two_handlers_leaves_the_other()
        {
            WinSocketOcx server = new WinSocketOcxControl();
            WinSocketOcx client = new WinSocketOcxControl();
            BlockingCollection<string> kept = new BlockingCollection<string>();
            BlockingCollection<string> removed = new BlockingCollection<string>();
            // The handlers are kept in variables because removing one needs the same delegate
            // instance.
            _DWinSocketOcxEvents_FireServerReceivedSocketMsgEventHandler keptHandler = (e, msg, address) => kept.Add(msg);
            _DWinSocketOcxEvents_FireServerReceivedSocketMsgEventHandler removedHandler = (e, msg, address) => removed.Add(msg);
            server.FireServerReceivedSocketMsg += keptHandler;
            server.FireServerReceivedSocketMsg += removedHandler;
            server.FireServerReceivedSocketMsg -= removedHandler;
            server.S_InitListen(23462);
            client.C_OnConnect("127.0.0.1", 23462);
            client.C_OnSendMsg("hello");
            Assert.Equal("hello", Next(kept));
            Assert.Empty(removed);
        }
    }
}
