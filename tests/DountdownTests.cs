/*
 * Checks that a Dountdown restarted before it fires fires only once, and with the arguments of the
 * later Start.
 */
using System.Collections.Generic;
using System.Threading;
using DriverServiceEx;
using Xunit;

namespace Tests
{
    public class DountdownTests
    {
        [Fact]
        public void FiresOnceWithTheArgumentsOfTheLastStart()
        {
            var calls = new List<object[]>();
            var countdown = new Dountdown(1);
            countdown.TimeElapsedComplete += args => { lock (calls) calls.Add(args); };

            countdown.Start("first");
            // The second Start comes 300 ms in; the 2500 ms wait leaves room for the event to
            // arrive.
            Thread.Sleep(300);
            countdown.Start("second", 2);
            Thread.Sleep(2500);

            Assert.Single(calls);
            Assert.Equal(new object[] { "second", 2 }, calls[0]);
        }
    }
}
