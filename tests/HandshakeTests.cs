/*
 * Exercises the handshake objects that ISubServer builds on a channel connected to a PlcStandIn on
 * the loopback address. xUnit builds a new instance for each test and calls Dispose after it, so
 * every test starts with a freshly started plc, a new channel and a connected server, and ends
 * with the plc stopped. The tests set PLC addresses directly through the plc indexer, drive the
 * handshake, then read the same addresses back to see what it wrote.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using DriverServiceEx;
using DriverServiceEx.Device;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The handshakes made by SubServer, against the PLC stand-in, and the device monitor.
    /// </summary>
    public class HandshakeTests : IDisposable
    {
        /// <summary>
        /// Port 0 asks the system for any free port.
        /// </summary>
        private readonly PlcStandIn.PlcStandIn plc = new PlcStandIn.PlcStandIn(IPAddress.Loopback, 0);
        private readonly ISubServer server;
        private readonly Channel<Group<Item>> channel;

        public HandshakeTests()
        {
            plc.Start();
            // The Handshake group maps its four Boolean items onto M100 to M103 in the order
            // Request, Replay, Start, Receive. PCRequest holds one Int16 item, Count, at D200.
            var handshake = new Group<Item> { Name = "Handshake", ListItems = new List<Item> { DriverTests.Point("Request", "M100", "Boolean", 0), DriverTests.Point("Replay", "M101", "Boolean", 0), DriverTests.Point("Start", "M102", "Boolean", 0), DriverTests.Point("Receive", "M103", "Boolean", 0) } };
            var pcRequest = new Group<Item> { Name = "PCRequest", ListItems = new List<Item> { DriverTests.Point("Count", "D200", "Int16") } };
            // DriverTests.Line returns the channel and hands back the server through the out
            // parameter, with both groups on that channel.
            channel = DriverTests.Line(plc, out server, handshake, pcRequest);
            server.Connect();
        }

        public void Dispose()
        {
            plc.Stop();
        }

        [Fact]
        public void PlcRequestIsSeenOnRefreshThenClearedAndReceived()
        {
            // Request and Replay are raised before the handshake exists, so the first Refresh
            // reads Request as true while Start, M102, is still 0.
            plc["M100"] = 1;
            plc["M101"] = 1;
            var handshake = server.CreatePLCRepuestHandshake(channel, "Handshake");

            Assert.NotNull(DriverTests.Await<object>(done => { handshake.DeviceActionComplete += args => done(args); handshake.Refresh(); }));
            Assert.True(handshake.Request);
            Assert.False(handshake.Start);

            // GetRequestOFF clears both M100 and M101, as the two asserts below check.
            DriverTests.Await<object>(done => { handshake.RequestOFFComplete += args => done(args); handshake.GetRequestOFF(); });
            Assert.Equal(0, plc["M100"]);
            Assert.Equal(0, plc["M101"]);

            DriverTests.Await<object>(done => { handshake.ReceiveONComplete += args => done(args); handshake.ReceiveON(); });
            Assert.Equal(1, plc["M103"]);

            // The server looks the group up as Line1_Handshake, and disposing the handshake
            // removes it.
            handshake.Dispose();
            Assert.False(server.ExistGroup("Line1_Handshake"));
        }

        [Fact]
        public void PcRequestActsOnlyOnACountAboveZero()
        {
            var handshake = server.CreatePCRequestHandshake(channel, "PCRequest");
            var raised = new AutoResetEvent(false);
            object items = null;
            handshake.DeviceActionComplete += args => { items = args; raised.Set(); };

            // D200 still holds its starting count here, so a Refresh must not raise the event
            // within two seconds.
            handshake.Refresh();
            Assert.False(raised.WaitOne(TimeSpan.FromSeconds(2)));

            plc["D200"] = 2;
            // A reply already on its way may still carry the old count, so the request is polled
            // as the program polls it.
            Assert.True(SpinWait.SpinUntil(() => { handshake.Refresh(); return raised.WaitOne(TimeSpan.FromMilliseconds(500)); }, TimeSpan.FromSeconds(10)));
            // The event argument is an Item array whose first element is Count, carrying the value
            // 2 written to D200.
            Assert.Equal(2, ((Item[])items)[0].DecimalValue);
        }

        [Fact]
        public void MonitorRaisesOnlyOnAChangeToTrue()
        {
            var monitor = server.CreateMonitor("Monitor");
            var raised = 0;
            monitor.DeviceActionComplete += args => raised++;

            // Setting true twice and then false raises the event once. A repeated true does not
            // raise it again, and a change to false does not raise it at all.
            monitor.DeviceValue = true;
            monitor.DeviceValue = true;
            monitor.DeviceValue = false;

            Assert.Equal(1, raised);
        }
    }
}
