using System.Collections.Generic;
using DriverServiceEx.Device;


namespace DriverServiceEx
{
    /// <summary>
    /// 接收事件
    /// </summary>
    public class ReceiveEvent
    {
        /// <summary>
        /// 異步讀取完畢事件
        /// </summary>
        /// <param name="ItemValues">讀取的值</param>
        /// <param name="requestHandle"></param>
        public delegate void AsyncReadCompleteEventHandler(DriverServiceEx.Device.Item[] ItemValues, object requestHandle);

        /// <summary>
        /// 異步寫入完畢事件
        /// </summary>
        /// <param name="ItemValues">寫入的值</param>
        /// <param name="requestHandle"></param>
        public delegate void AsyncWriteCompleteEventHandler(DriverServiceEx.Device.Item[] ItemValues, object requestHandle);


        /// <summary>
        /// 設備狀態改變事件
        /// </summary>
        /// <param name="ItemValues">狀態的值</param>
        /// <param name="requestHandle"></param>
        public delegate void DataChangedEventHandler(DriverServiceEx.Device.Item[] ItemValues, object requestHandle);

        /// <summary>
        /// PCRequestHandshake實例的參數傳遞
        /// </summary>
        /// <param name="ActionEventArgs"></param>
        public delegate void DeviceActionEventArgs(object ActionEventArgs);

        /// <summary>
        /// Down事件的參數傳遞
        /// </summary>
        /// <param name="ActionEventArgs"></param>
        public delegate void DountdownEventArgs(object[] ActionEventArgs);

        /// <summary>
        /// PC詢問PLC的回應事件
        /// </summary>
        /// <param name="ItemValues"></param>
        /// <param name="TransactionID">源端sender</param>
        /// <param name="Errors">0:無 1:有</param>
        public delegate void PLCRespondHandler(object sender, List<DriverServiceEx.Device.Item> ItemValues, int TransactionID, int Errors);

        /// <summary>
        /// PLC回應PC請求后的通知事件
        /// </summary>
        /// <param name="ItemValues"></param>
        /// <param name="TransactionID">源端sender</param>
        /// <param name="Errors">0:無 1:有</param>
        public delegate void PLCloopBackHandler(object sender, string loopBackCurrent, int TransactionID, int Errors);



    }
}
