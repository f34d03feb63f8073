/*
 * A disposable PLC-state monitor exposes its watched state as a settable bool and raises
 * DeviceActionComplete with a single object argument.
 */
using System;

namespace DriverServiceEx.Handshake
{
    public interface IMonitorDevice : IDisposable
    {
        /// <summary>
        /// 讀取機台動作請求事件
        /// </summary>
        event ReceiveEvent.DeviceActionEventArgs DeviceActionComplete;

        /// <summary>
        /// PLC狀態監控
        /// </summary>
        /// <returns></returns>
        bool DeviceValue
        {
            get;
            set;
        }
    }
}
