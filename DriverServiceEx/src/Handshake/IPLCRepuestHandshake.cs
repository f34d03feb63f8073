using System;

namespace DriverServiceEx.Handshake
{
    /// <summary>
    /// Handles handshakes that the PLC starts. Each OFF or ON method writes its bit and then raises
    /// the matching Complete event.
    /// </summary>
    public interface IPLCRepuestHandshake : IDisposable
    {
        /// <summary>
        /// 啟動結束徽號
        /// </summary>
        bool Start
        {get;set;}

        /// <summary>
        /// Request有請求，Replay則回應
        /// </summary>
        bool Request
        {get;set;}

        /// <summary>
        /// PL請求動作回應PC代理動作結束。
        /// 把Request數據寫0。動作定義見交互類型說明的開始動作,
        /// 把ReplayON/OFF數據寫0
        /// </summary>
        void GetRequestOFF();

        /// <summary>
        /// 讀取開始動作開始結束徽號
        /// 把StartON/OFF數據寫0
        /// </summary>
        void GetStartOFF();

        /// <summary>
        /// 接收命令
        /// 將收到的ON/OFF數據寫1
        /// 檢查開始動作開始結束徽號
        /// </summary>
        void ReceiveON();

        /// <summary>
        /// 接收命令
        /// 將收到的ON/OFF數據寫0
        /// 檢查開始動作開始結束徽號
        /// </summary>
        void ReceiveOFF();



        /// <summary>
        /// 讀取機台動作請求事件
        /// </summary>
        event ReceiveEvent.DeviceActionEventArgs DeviceActionComplete;

        /// <summary>
        /// 讀取Request的OFF通知
        /// </summary>
        event ReceiveEvent.DeviceActionEventArgs RequestOFFComplete;


        /// <summary>
        /// 讀取發送命令OFF動作完成通知
        /// </summary>
        event ReceiveEvent.DeviceActionEventArgs StartOFFComplete;

        /// <summary>
        /// 接收命令ON動作完成通知事件
        /// </summary>
        event ReceiveEvent.DeviceActionEventArgs ReceiveONComplete;

        /// <summary>
        /// 接收命令OFF動作完成通知事件
        /// </summary>
        event ReceiveEvent.DeviceActionEventArgs ReceiveOFFComplete;


        /// <summary>
        /// 讀取機台動作請求數量及辨別機台動作開始結束信息,有請求或開始/結束信息則handshakePCRepuest.DeviceAction();
        /// </summary>
        void Refresh();
    }
}
