using System.Linq;
using DriverServiceEx.Device;

namespace DriverServiceEx.Handshake
{
    /// <summary>
    /// PLC請求PC握手 on a group with the items Request, Start, Replay and Receive. Refresh reads
    /// the group; each OFF or ON method writes its items and raises its Complete event once the
    /// write has completed.
    /// </summary>
    public class PLCRepuestHandshake : IPLCRepuestHandshake
    {
        #region 參數
        private ISubGroup group;
        private bool start;
        private bool request;

        /// <summary>
        /// 啟動結束徽號, from the item named Start
        /// </summary>
        public bool Start
        {
            get { return start; }
            set { start = value; }
        }

        /// <summary>
        /// Request有請求, from the item named Request
        /// </summary>
        public bool Request
        {
            get { return request; }
            set { request = value; }
        }

        public event ReceiveEvent.DeviceActionEventArgs DeviceActionComplete;
        public event ReceiveEvent.DeviceActionEventArgs RequestOFFComplete;
        public event ReceiveEvent.DeviceActionEventArgs StartOFFComplete;
        public event ReceiveEvent.DeviceActionEventArgs ReceiveONComplete;
        public event ReceiveEvent.DeviceActionEventArgs ReceiveOFFComplete;
        #endregion

        /// <summary>
        /// 構造函數
        /// </summary>
        /// <param name="group">握手訂閱組</param>
        public PLCRepuestHandshake(ISubGroup group)
        {
            this.group = group;
            group.AsyncReadComplete += Group_AsyncReadComplete;
            group.AsyncWriteComplete += Group_AsyncWriteComplete;
        }

        #region 握手
        /// <summary>
        /// 讀取握手訊號; a set Request or Start raises DeviceActionComplete with the items read
        /// </summary>
        public void Refresh()
        {
            group.AsyncRead(null, null);
        }

        /// <summary>
        /// 把Request及Replay數據寫0
        /// </summary>
        public void GetRequestOFF()
        {
            Write("RequestOFF", 0, "Request", "Replay");
        }

        /// <summary>
        /// 把Start數據寫0
        /// </summary>
        public void GetStartOFF()
        {
            Write("StartOFF", 0, "Start");
        }

        /// <summary>
        /// 將Receive數據寫1
        /// </summary>
        public void ReceiveON()
        {
            Write("ReceiveON", 1, "Receive");
        }

        /// <summary>
        /// 將Receive數據寫0
        /// </summary>
        public void ReceiveOFF()
        {
            Write("ReceiveOFF", 0, "Receive");
        }

        /// <summary>
        /// Writes the value to the group's items of those names; the action names the event to raise.
        /// </summary>
        private void Write(string action, int value, params string[] names)
        {
            Item[] items = group.DeviceGroup.ListItems.Where(item => names.Contains(item.Name)).ToArray();
            foreach (Item item in items)
            {
                item.Value = value;
            }
            group.AsyncWrite(items, action);
        }

        void Group_AsyncReadComplete(Item[] ItemValues, object requestHandle)
        {
            Request = ItemValues.Any(item => item.Name == "Request" && item.DecimalValue != 0);
            Start = ItemValues.Any(item => item.Name == "Start" && item.DecimalValue != 0);
            if ((Request || Start) && DeviceActionComplete != null)
            {
                DeviceActionComplete(ItemValues);
            }
        }

        void Group_AsyncWriteComplete(Item[] ItemValues, object requestHandle)
        {
            ReceiveEvent.DeviceActionEventArgs complete = null;
            switch (requestHandle as string)
            {
                case "RequestOFF":
                    complete = RequestOFFComplete;
                    break;
                case "StartOFF":
                    complete = StartOFFComplete;
                    break;
                case "ReceiveON":
                    complete = ReceiveONComplete;
                    break;
                case "ReceiveOFF":
                    complete = ReceiveOFFComplete;
                    break;
                default:
                    break;
            }
            if (complete != null)
            {
                complete(ItemValues);
            }
        }
        #endregion

        /// <summary>
        /// 釋放 the group
        /// </summary>
        public void Dispose()
        {
            group.AsyncReadComplete -= Group_AsyncReadComplete;
            group.AsyncWriteComplete -= Group_AsyncWriteComplete;
            group.Dispose();
        }
    }
}
