/*
 * Checks that the operator-screen notify objects raise their events only when a value really
 * changes. The tests set properties, including the twelve measuring-flag properties reached by
 * reflection, and record each event. Each test then compares the recorded list against the exact
 * sequence of changes expected.
 */
using System.Collections.Generic;
using OPC.AutoWeighingSystem.Business.Common.SystemManage;
using OPC.AutoWeighingSystem.Business.PropertyUI;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Operator-screen view state: the measuring-flag and connection-state events.
    /// </summary>
    public class ViewStateTests
    {
        [Fact]
        public void MeasuringFlagsReportOnlyRealChangesWithScaleAndChannel()
        {
            // The scale type is passed to the constructor, and every event reports it back. The
            // expected strings show it as 2.
            var scale = (SystemEnum.ScaleType)2;
            var flags = new MeasuringFlagStateNotify(scale);
            var changes = new List<string>();
            // Each event is recorded as flag/scale/channel, so the order, the value and the
            // channel number are all checked.
            flags.MeasuringFlagChangeEvent += (flag, scaleType, channelNo, obj) => changes.Add(flag + "/" + scaleType + "/" + channelNo);

            var expected = new List<string>();
            for (int channel = 1; channel <= 12; channel++)
            {
                // The name is built from the padded channel number: channel 1 gives
                // MeasuringFlag_NO_01, channel 12 gives MeasuringFlag_NO_12.
                var property = typeof(MeasuringFlagStateNotify).GetProperty("MeasuringFlag_NO_" + channel.ToString("00"));
                // The sequence true, true, false must yield exactly two events for each channel.
                // The repeated true is dropped.
                property.SetValue(flags, true);
                property.SetValue(flags, true);
                property.SetValue(flags, false);
                expected.Add("True/2/" + channel);
                expected.Add("False/2/" + channel);
            }

            Assert.Equal(expected, changes);
        }

        [Fact]
        public void ConnectionStateIsReportedOncePerChangeWithTheNewState()
        {
            var alarms = new AlarmNotify();
            var states = new List<int>();
            alarms.ScaleStateEvent += (alarmType, message, channelNo, scaleNo, state, alarmNo, obj) =>
            {
                // Every connection change must be reported under the OPCConnectionState message.
                Assert.Equal(SystemEnum.AlarmMessageEnum.OPCConnectionState, message);
                states.Add(state);
            };

            // Setting 0 first raises nothing, because 0 is already the starting state. The
            // following 1, 1, 0 reports only 1 and then 0.
            alarms.OPCConnectionState = 0;
            alarms.OPCConnectionState = 1;
            alarms.OPCConnectionState = 1;
            alarms.OPCConnectionState = 0;

            Assert.Equal(new[] { 1, 0 }, states);
            Assert.Equal(0, alarms.OPCConnectionState);
        }
    }
}
