using System;

namespace DriverServiceEx.Handshake
{
    /// <summary>
    /// PLC請求PC握手訊號
    /// </summary>
    public interface IPCRequestHandshake : IDisposable
    {
        /// <summary>
        /// 讀取機台動作請求事件
        /// </summary>
        event ReceiveEvent.DeviceActionEventArgs DeviceActionComplete;

        /// <summary>
        /// 啟動PC請求動作
        /// </summary>
        /// <returns></returns>
        void DeviceAction();

        /// <summary>
        /// 讀取機台請求動作數量信息,有請求則handshakePCRequest.DeviceAction()
        /// </summary>
        void Refresh();
    }
}
