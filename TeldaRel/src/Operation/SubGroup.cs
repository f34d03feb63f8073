using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Common;
using DriverServiceEx;
using DriverServiceEx.Device;

namespace Operation
{
    /// <summary>
    /// 訂閱組 on a SubServer. A read or write asks the driver through ReadRun or WriteRun and
    /// completes, with the caller's handle, once the driver's replies have brought every item asked.
    /// </summary>
    public class SubGroup : ISubGroup
    {
        #region 請求
        /// <summary>
        /// 一次異步讀寫: its items, the paths still awaited and the caller's handle
        /// </summary>
        private class Request
        {
            public bool Read;
            public Item[] Items;
            public HashSet<string> Waiting;
            public object Handle;
        }
        #endregion

        #region 參數
        private SubServer server;
        private string groupName;
        private Group<Item> deviceGroup;
        /// <summary>
        /// 最新讀取值 by Path, as the driver reports it
        /// </summary>
        private ConcurrentDictionary<string, object> readings = new ConcurrentDictionary<string, object>();
        private List<Request> requests = new List<Request>();
        private readonly object lockRequest = new object();

        /// <summary>
        /// 訂閱組名
        /// </summary>
        public string GroupName
        {
            get { return groupName; }
            set { groupName = value; }
        }

        /// <summary>
        /// 訂閱組
        /// </summary>
        public Group<Item> DeviceGroup
        {
            get { return deviceGroup; }
            set { deviceGroup = value; }
        }

        public event ReceiveEvent.AsyncReadCompleteEventHandler AsyncReadComplete;
        public event ReceiveEvent.AsyncWriteCompleteEventHandler AsyncWriteComplete;
        public event ReceiveEvent.DataChangedEventHandler DataChanged;
        #endregion

        /// <summary>
        /// 構造函數
        /// </summary>
        /// <param name="server">驅動</param>
        /// <param name="groupName">註冊名</param>
        /// <param name="deviceGroup">訂閱組</param>
        public SubGroup(SubServer server, string groupName, Group<Item> deviceGroup)
        {
            this.server = server;
            GroupName = groupName;
            DeviceGroup = deviceGroup;
        }

        #region 讀寫
        /// <summary>
        /// 異步讀取 the items, or the whole group when null
        /// </summary>
        public void AsyncRead(Item[] ItemValues, object requestHandle)
        {
            try
            {
                Item[] items = ItemValues ?? DeviceGroup.ListItems.ToArray();
                // System items are reported only when the link changes, so no read waits for them.
                Begin(new Request { Read = true, Items = items, Waiting = new HashSet<string>(items.Where(item => !item.SystemFlag).Select(item => item.Path)), Handle = requestHandle });
                server.ReadRun(items.Select(item => new SubItem { Path = item.Path }).ToList());
            }
            catch (Exception ex)
            {
                Log.GetIns().WriteErrorLog(ex, Log.LogType.Service, "", GroupName);
            }
        }

        /// <summary>
        /// 異步寫入 the items whose Value is set. A word value is changed to the type that its
        /// DataType names, since the driver writes only String, Int32 and Int16.
        /// </summary>
        public void AsyncWrite(Item[] ItemValues, object requestHandle)
        {
            try
            {
                Item[] items = ItemValues.Where(item => item.Value != null).ToArray();
                List<SubItem> values = items.Select(item => new SubItem { Path = item.Path, Value = item.ItemByte == 0 ? item.Value : Convert.ChangeType(item.Value, Type.GetType("System." + item.DataType)) }).ToList();
                Begin(new Request { Read = false, Items = items, Waiting = new HashSet<string>(items.Select(item => item.Path)), Handle = requestHandle });
                server.WriteRun(values);
            }
            catch (Exception ex)
            {
                Log.GetIns().WriteErrorLog(ex, Log.LogType.Service, "", GroupName);
            }
        }

        /// <summary>
        /// 重置寄存器的值: clears the items' Value
        /// </summary>
        public bool ResetDeviceGroupValue()
        {
            foreach (Item item in DeviceGroup.ListItems)
            {
                item.Value = null;
            }
            return true;
        }

        private void Begin(Request request)
        {
            lock (lockRequest)
            {
                requests.Add(request);
            }
            // A request that waits for nothing completes at once.
            Receive(request.Read, new List<SubItem>());
        }
        #endregion

        #region 回應
        /// <summary>
        /// 驅動回應: the items that the driver read (true) or wrote (false)
        /// </summary>
        internal void Receive(bool read, List<SubItem> items)
        {
            try
            {
                List<Request> done;
                lock (lockRequest)
                {
                    if (read)
                    {
                        foreach (SubItem item in items)
                        {
                            readings[item.Path] = item.Value;
                        }
                    }
                    foreach (Request request in requests.Where(r => r.Read == read))
                    {
                        request.Waiting.ExceptWith(items.Select(item => item.Path));
                    }
                    done = requests.Where(r => r.Waiting.Count == 0).ToList();
                    requests.RemoveAll(done.Contains);
                }

                if (read && DeviceGroup.DataChange)
                {
                    Item[] changed = DeviceGroup.ListItems.Where(item => items.Any(v => v.Path == item.Path) && Fill(item)).ToArray();
                    if (changed.Length > 0 && DataChanged != null)
                    {
                        DataChanged(changed, DeviceGroup.SubscriptionHandle);
                    }
                }

                foreach (Request request in done)
                {
                    if (request.Read)
                    {
                        foreach (Item item in request.Items)
                        {
                            Fill(item);
                        }
                        if (AsyncReadComplete != null)
                        {
                            AsyncReadComplete(request.Items, request.Handle);
                        }
                    }
                    else if (AsyncWriteComplete != null)
                    {
                        AsyncWriteComplete(request.Items, request.Handle);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.GetIns().WriteErrorLog(ex, Log.LogType.Service, "", GroupName);
            }
        }

        /// <summary>
        /// 填入讀取值 from the driver's hex text (a word, or two joined high word first) or bit
        /// character, by DataType
        /// </summary>
        /// <returns>true when the reading differs from the value before</returns>
        private bool Fill(Item item)
        {
            object reading;
            if (!readings.TryGetValue(item.Path, out reading))
            {
                return false;
            }
            item.OldValue = item.Value;
            try
            {
                string text = (reading ?? "").ToString();
                switch (item.DataType)
                {
                    case "Boolean":
                        item.BooleanValue = text == "1";
                        item.DecimalValue = item.BooleanValue ? 1 : 0;
                        item.Value = item.BooleanValue;
                        break;
                    case "Int16":
                        item.DecimalValue = (short)Convert.ToUInt16(text, 16);
                        item.Value = (short)item.DecimalValue;
                        break;
                    case "Int32":
                        item.DecimalValue = (int)Convert.ToUInt32(text, 16);
                        item.Value = (int)item.DecimalValue;
                        break;
                    case "String":
                        // Words are written low word first but joined high word first.
                        StringBuilder value = new StringBuilder();
                        for (int i = text.Length - 4; i >= 0; i -= 4)
                        {
                            value.Append((char)Convert.ToByte(text.Substring(i, 2), 16)).Append((char)Convert.ToByte(text.Substring(i + 2, 2), 16));
                        }
                        item.Value = value.ToString().TrimEnd('\0');
                        break;
                    default:
                        item.DecimalValue = Convert.ToInt64(text, 16);
                        item.Value = item.DecimalValue;
                        break;
                }
                item.ResultID = true;
                item.Quality = "good";
            }
            catch (Exception ex)
            {
                item.ResultID = false;
                item.Quality = "bad";
                Log.GetIns().WriteErrorLog(ex, Log.LogType.Service, "", GroupName);
            }
            return !Equals(item.OldValue, item.Value);
        }
        #endregion

        /// <summary>
        /// 釋放: leaves the server and drops the open requests and the subscribers
        /// </summary>
        public void Dispose()
        {
            server.Release(this);
            lock (lockRequest)
            {
                requests.Clear();
            }
            AsyncReadComplete = null;
            AsyncWriteComplete = null;
            DataChanged = null;
        }
    }
}
