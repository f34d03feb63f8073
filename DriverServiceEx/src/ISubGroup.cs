using System;

namespace DriverServiceEx
{
    /// <summary>
    /// OPC子訂閱組
    /// </summary>
    public interface ISubGroup : IDisposable
        
    {

        /// <summary>
        /// 訂閱組名
        /// </summary>
        string GroupName { get; set; }

        /// <summary>
        /// 訂閱組
        /// </summary>
        DriverServiceEx.Device.Group<DriverServiceEx.Device.Item> DeviceGroup { get; set; }

        /// <summary>
        /// 異步讀取完畢事件
        /// </summary>
        event ReceiveEvent.AsyncReadCompleteEventHandler AsyncReadComplete;

        /// <summary>
        /// 異步寫入完畢事件
        /// </summary>
        event ReceiveEvent.AsyncWriteCompleteEventHandler AsyncWriteComplete;

        /// <summary>
        /// 設備狀態改變事件
        /// </summary>
        event ReceiveEvent.DataChangedEventHandler DataChanged;


        /// <summary>
        /// 異步寫入
        /// </summary>
        /// <param name="ItemValues">寫入值的集合</param>
        /// <param name="requestHandle"></param>
        void AsyncWrite(DriverServiceEx.Device.Item[] ItemValues, object requestHandle);


        /// <summary>
        /// 異步讀取
        /// </summary>
        /// <param name="ItemValues">讀取值的集合</param>
        /// <param name="requestHandle"></param>
        void AsyncRead(DriverServiceEx.Device.Item[] ItemValues, object requestHandle);

        /// <summary>
        /// 重置寄存器的值
        /// </summary>
        /// <returns>true:成功 false:失敗</returns>
        bool ResetDeviceGroupValue();
    }
}
