using DriverServiceEx.Device;

namespace DriverServiceEx.Handshake
{
    /// <summary>
    /// PC請求握手 on a group whose first item holds the machine's request count. Refresh reads the
    /// group; a count above 0 calls DeviceAction, which raises DeviceActionComplete with the items.
    /// </summary>
    public class PCRequestHandshake : IPCRequestHandshake
    {
        #region 參數
        private ISubGroup group;
        private Item[] items = new Item[0];

        public event ReceiveEvent.DeviceActionEventArgs DeviceActionComplete;
        #endregion

        /// <summary>
        /// 構造函數
        /// </summary>
        /// <param name="group">請求訂閱組</param>
        public PCRequestHandshake(ISubGroup group)
        {
            this.group = group;
            group.AsyncReadComplete += Group_AsyncReadComplete;
        }

        #region 握手
        /// <summary>
        /// 讀取機台請求動作數量
        /// </summary>
        public void Refresh()
        {
            group.AsyncRead(null, null);
        }

        /// <summary>
        /// 啟動PC請求動作 with the items last read
        /// </summary>
        public void DeviceAction()
        {
            if (DeviceActionComplete != null)
            {
                DeviceActionComplete(items);
            }
        }

        void Group_AsyncReadComplete(Item[] ItemValues, object requestHandle)
        {
            items = ItemValues;
            if (items.Length > 0 && items[0].DecimalValue > 0)
            {
                DeviceAction();
            }
        }
        #endregion

        /// <summary>
        /// 釋放 the group
        /// </summary>
        public void Dispose()
        {
            group.AsyncReadComplete -= Group_AsyncReadComplete;
            group.Dispose();
        }
    }
}
