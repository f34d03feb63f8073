using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;
using DriverServiceEx;
using DriverServiceEx.Device;
using TeldaRel;
using Xunit;

namespace Tests
{
    /// <summary>
    /// OperationQ as SubServer and SubGroup against the PLC stand-in on a free loopback port.
    /// </summary>
    public class DriverTests : IDisposable
    {
        private readonly PlcStandIn.PlcStandIn plc = new PlcStandIn.PlcStandIn(IPAddress.Loopback, 0);

        /// <summary>
        /// Stops listening and closes the driver's connections; the memory goes with the discarded
        /// instance.
        /// </summary>
        public void Dispose()
        {
            plc.Stop();
        }

        /// <summary>
        /// Builds a point with DefaultReadFlag set and its Path also used as Name; itemByte 0 also
        /// sets ItemType 0 and is used for bit points, and 2 for the two-word Total.
        /// </summary>
        internal static Item Point(string path, string address, string dataType, int itemByte = 1)
        {
            return new Item { Path = path, Name = path, Address = address, DataType = dataType, ItemByte = itemByte, ItemType = itemByte == 0 ? 0 : 1, ClientHandle = path.GetHashCode(), DefaultReadFlag = true };
        }

        /// <summary>
        /// The channel shares the device's ListItems list, so CreateGroup(channel, name) finds the
        /// very groups OperationQ was built with and registers them as "Line1_" plus the group
        /// name.
        /// </summary>
        internal static Channel<Group<Item>> Line(PlcStandIn.PlcStandIn plc, out ISubServer server, params Group<Item>[] groups)
        {
            var device = new Device<Group<Item>> { Name = "Line1", LineNo = 1, RemoteIP = "127.0.0.1", RemotePort = plc.Port, ListItems = groups.ToList() };
            server = new OperationQ(device);
            return new Channel<Group<Item>> { Name = device.Name, LineNo = "1", ListItems = device.ListItems };
        }

        /// <summary>
        /// Weight is the word D100, Total the two words D102 and D103, and Run the bit M10.
        /// </summary>
        private static Group<Item> Main()
        {
            return new Group<Item> { Name = "Main", ListItems = new List<Item> { Point("Weight", "D100", "Int16"), Point("Total", "D102", "Int32", 2), Point("Run", "M10", "Boolean", 0) } };
        }

        /// <summary>
        /// Hands start a callback that stores the value and releases the wait. start must subscribe
        /// to the event before it starts the operation, or a fast reply could be missed. Fails
        /// after 10 s with no callback.
        /// </summary>
        internal static T Await<T>(Action<Action<T>> start) where T : class
        {
            T result = null;
            var done = new ManualResetEventSlim();
            start(value => { result = value; done.Set(); });
            Assert.True(done.Wait(TimeSpan.FromSeconds(10)), "no completion");
            return result;
        }

        [Fact]
        public void AsyncReadBringsWordsTwoWordValuesAndBitsAsThePlcHoldsThem()
        {
            plc.Start();
            plc["D100"] = 1234;
            // Total reads low word first: 0xE240 is 57920, plus 1 × 65536 from D103, gives 123456.
            plc["D102"] = 0xE240;
            plc["D103"] = 0x0001;
            plc["M10"] = 1;
            ISubServer server;
            var channel = Line(plc, out server, Main());
            server.Connect();
            var group = server.CreateGroup(channel, "Main");

            // The handle 7 passed to AsyncRead comes back as the second argument of
            // AsyncReadComplete.
            var reply = Await<object[]>(done => { group.AsyncReadComplete += (items, handle) => done(new object[] { items, handle }); group.AsyncRead(null, 7); });

            var read = (Item[])reply[0];
            Assert.Equal(7, reply[1]);
            Assert.Equal(1234, read.Single(i => i.Path == "Weight").DecimalValue);
            Assert.Equal(123456, read.Single(i => i.Path == "Total").DecimalValue);
            Assert.True(read.Single(i => i.Path == "Run").BooleanValue);
            Assert.All(read, i => { Assert.True(i.ResultID); Assert.Equal("good", i.Quality); });
        }

        [Fact]
        public void AsyncWriteLandsInThePlcThenCompletes()
        {
            plc.Start();
            plc["M10"] = 1;
            ISubServer server;
            var main = Main();
            main.ListItems.AddRange(new[] { Point("Count", "D104", "Int32"), Point("Preset", "CN10", "Int16"), Point("Preset2", "CN11", "Int16") });
            var channel = Line(plc, out server, main);
            server.Connect();
            var group = server.CreateGroup(channel, "Main");
            var items = group.DeviceGroup.ListItems;
            // Values of mixed types: a double, a long, the string "0" for the bit, and ints.
            items[0].Value = 321.0;
            items[1].Value = 70000L;
            items[2].Value = "0";
            items[3].Value = 100;
            items[4].Value = 5;
            items[5].Value = 6;

            var written = Await<Item[]>(done => { group.AsyncWriteComplete += (values, handle) => done(values); group.AsyncWrite(items.ToArray(), 1); });

            Assert.Equal(6, written.Length);
            Assert.Equal(321, plc["D100"]);
            // 70000 is 0x11170, so D102 gets 0x1170 (4464) and D103 gets 1.
            Assert.Equal(70000 & 0xFFFF, plc["D102"]);
            Assert.Equal(70000 >> 16, plc["D103"]);
            // The preset 1 on M10 was cleared by the string "0".
            Assert.Equal(0, plc["M10"]);
            Assert.Equal(100, plc["D104"]);
            Assert.Equal(5, plc["CN10"]);
            Assert.Equal(6, plc["CN11"]);
        }

        [Fact]
        public void WritesGoOutWhenNoItemIsReadByDefault()
        {
            plc.Start();
            ISubServer server;
            var main = Main();
            main.ListItems.ForEach(item => item.DefaultReadFlag = false);
            var channel = Line(plc, out server, main);
            server.Connect();
            var group = server.CreateGroup(channel, "Main");
            var weight = group.DeviceGroup.ListItems[0];
            // A read completes first even though no item is read by default, and the write after
            // it must still reach D100.
            Await<Item[]>(done => { group.AsyncReadComplete += (items, handle) => done(items); group.AsyncRead(null, 0); });

            weight.Value = 42.0;
            Await<Item[]>(done => { group.AsyncWriteComplete += (items, handle) => done(items); group.AsyncWrite(new[] { weight }, 1); });

            Assert.Equal(42, plc["D100"]);
        }

        [Fact]
        public void AValueWrittenWhileAnEarlierWriteIsInFlightLandsToo()
        {
            plc.Start();
            ISubServer server;
            var channel = Line(plc, out server, Main());
            server.Connect();
            var group = server.CreateGroup(channel, "Main");
            var weight = group.DeviceGroup.ListItems[0];
            // The stand-in reports a write before it replies, so the second value reaches the
            // driver while the first is in flight.
            plc.Written += line => { if (line == "write D100 = 1") { weight.Value = 2.0; group.AsyncWrite(new[] { weight }, 2); } };

            weight.Value = 1.0;
            group.AsyncWrite(new[] { weight }, 1);

            Assert.True(SpinWait.SpinUntil(() => plc["D100"] == 2, TimeSpan.FromSeconds(10)));
        }

        [Fact]
        public void AddressesOfXYWAndZRAreHexAndOfDDecimal()
        {
            plc.Start();
            plc["X1F"] = 1;
            plc["ZR26"] = 0;
            plc["ZR1A"] = 77;
            plc["D100"] = 5;
            plc["W1A"] = 9;
            ISubServer server;
            var group = new Group<Item> { Name = "Forms", ListItems = new List<Item> { Point("Input", "X1F", "Boolean", 0), Point("File", "ZR1A", "Int16"), Point("Data", "D100", "Int16"), Point("Link", "W1A", "Int16") } };
            var channel = Line(plc, out server, group);
            server.Connect();
            var subGroup = server.CreateGroup(channel, "Forms");

            var read = Await<Item[]>(done => { subGroup.AsyncReadComplete += (items, handle) => done(items); subGroup.AsyncRead(null, 0); });

            Assert.True(read[0].BooleanValue);
            Assert.Equal(77, read[1].DecimalValue);
            Assert.Equal(5, read[2].DecimalValue);
            Assert.Equal(9, read[3].DecimalValue);
        }

        [Fact]
        public void ALostAndARestoredLinkAreReportedThroughTheSystemItem()
        {
            plc.Start();
            ISubServer server;
            var link = new Item { Path = "Link", Name = "Link", DataType = "Boolean", SystemFlag = true };
            var system = new Group<Item> { Name = "System", DataChange = true, ListItems = new List<Item> { link } };
            var channel = Line(plc, out server, Main(), system);
            var group = server.CreateGroup(channel, "System");
            var states = new List<bool>();
            var changed = new AutoResetEvent(false);
            group.DataChanged += (items, handle) => { lock (states) states.Add(items[0].BooleanValue); changed.Set(); };
            // The handler is subscribed before Connect so the first link report is not missed.
            server.Connect();
            Assert.True(changed.WaitOne(TimeSpan.FromSeconds(10)));

            plc.Stop();
            Assert.True(changed.WaitOne(TimeSpan.FromSeconds(10)));
            plc.Start();
            Assert.True(changed.WaitOne(TimeSpan.FromSeconds(10)));

            // Exactly three reports, in order: linked, lost, restored.
            lock (states) Assert.Equal(new[] { true, false, true }, states);
        }

        [Fact]
        public void GroupsMadeFromAChannelAreNamedByChannelAndCanBeRemoved()
        {
            plc.Start();
            ISubServer server;
            var channel = Line(plc, out server, Main());

            var group = server.CreateGroup(channel, "Main");

            Assert.Equal("Line1_Main", group.GroupName);
            Assert.True(server.ExistGroup("Line1_Main"));
            // A group name absent from the channel gives null rather than a group.
            Assert.Null(server.CreateGroup(channel, "Missing"));
            Assert.True(server.RemoveGroup("Line1_Main"));
            Assert.False(server.ExistGroup("Line1_Main"));
            // Once removed, the name is gone, so a second removal reports false.
            Assert.False(server.RemoveGroup("Line1_Main"));
        }
    }
}
