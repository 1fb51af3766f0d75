/*
 * Starts the main window online twice: once against a server published in-process on a free
 * loopback port, and once with nothing listening. It checks the status panel, what the server saw,
 * and the fall-back to offline mode. In finally, each test closes the form and unregisters every
 * remoting channel, so that the next test's start can register its channel again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using Xceed.SmartUI;
using Xunit;

namespace SoccerClient.Tests
{
    public class ConnectTests
    {
        /// <summary>
        /// Port 0 lets the operating system pick an unused loopback port; the port is read back and
        /// the listener stopped so the test can hand it on.
        /// </summary>
        private static int freePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int nPort = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return nPort;
        }

        /// <summary>
        /// Each process registers its client channel once; the tests each start the program anew.
        /// </summary>
        private static void unregisterChannels()
        {
            foreach (IChannel channel in ChannelServices.RegisteredChannels)
                ChannelServices.UnregisterChannel(channel);
        }

        [Fact]
        public void OnlineStartConnectsAndTheBugReachesTheServer()
        {
            using (TestLeague league = new TestLeague())
            {
                Globals.IPaddress = "127.0.0.1";
                Globals.Port = freePort();
                // The server is published before the form starts, so the online start-up finds it
                // listening on Globals.Port.
                SoccerServer.SoccerServer server = SoccerServer.SoccerServer.Publish(Globals.Port);
                TextWriter old = Console.Out;
                StringWriter printed = new StringWriter();
                // The server prints one line per call, so capturing Console.Out lets the bug
                // button's call be checked below.
                Console.SetOut(printed);
                FormMain form = null;
                try
                {
                    form = App.Start(false);
                    SmartItem status = App.Get<SmartItem>(form, "StatusPanel");
                    // Pump returns true as soon as the panel text matches, or false after 15
                    // seconds.
                    Assert.True(App.Pump(15000, () => status.Text == "Connected to Soccer Server"));
                    Assert.True(server.IsOpened(Globals.ClientID));
                    Assert.Equal("CAN", server.vteam);

                    App.Click(form, "buttonBugOn");
                    Assert.Contains("BugOn(False)", printed.ToString());
                }
                finally
                {
                    if (form != null)
                        form.Close();
                    Console.SetOut(old);
                    RemotingServices.Disconnect(server);
                    unregisterChannels();
                }
                // This is checked after the finally: closing the form is expected to have closed
                // the client's session on the server.
                Assert.False(server.IsOpened(Globals.ClientID));
            }
        }

        [Fact]
        public void NothingListeningOffersOfflineModeAndYesWorksOnXPrs()
        {
            using (TestLeague league = new TestLeague())
            {
                Globals.IPaddress = "127.0.0.1";
                Globals.Port = freePort();
                List<string> lstTexts = new List<string>();
                FormMain form = null;
                try
                {
                    // The Yes handler is set before the start because the offline question is
                    // modal; lstTexts keeps the box's text for the check below.
                    using (App.AnswerMessageBox("Yes", lstTexts))
                    {
                        form = App.Start(false);
                        SmartItem status = App.Get<SmartItem>(form, "StatusPanel");
                        Assert.True(App.Pump(15000, () => status.Text == "Offline Mode"));
                    }
                    Assert.Contains(lstTexts, s => s.Contains("Work in Offline mode?"));
                    Assert.True(Globals.OfflineMode);
                    // After Yes, the program works on the local XPrs object, which is expected to
                    // hold the test league's home team.
                    Assert.IsType<XPrs>(Globals.xpr);
                    Assert.Equal("MEX", Globals.xpr.hteam);
                }
                finally
                {
                    if (form != null)
                        form.Close();
                    unregisterChannels();
                }
            }
        }
    }
}
