using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using DriverServiceEx;
using DriverServiceEx.Device;
using DriverServiceEx.Handshake;
using Operation.NetWork;

namespace Operation
{
    /// <summary>
    /// 驅動服務: the base of a PLC driver. A one-shot cycle timer calls OperationAddress for each
    /// request and a one-shot timeout timer calls OperationAddressTimeout when no reply came. The
    /// groups created here hear of every reply that the driver hands to GroupsComplete.
    /// </summary>
    public abstract class SubServer : ISubServer
    {
        #region 驅動循環
        /// <summary>
        /// 循環定時器, one tick per request
        /// </summary>
        protected System.Timers.Timer OperationTimer;
        /// <summary>
        /// 超時定時器
        /// </summary>
        protected System.Timers.Timer OperationTimerTimeout;
        /// <summary>
        /// true:讀階段 false:寫階段
        /// </summary>
        protected bool isReadOrWrite = true;
        /// <summary>
        /// 變量操作鎖
        /// </summary>
        protected object lockOperation = new object();
        /// <summary>
        /// 訂閱組, by registered name
        /// </summary>
        private ConcurrentDictionary<string, SubGroup> groups = new ConcurrentDictionary<string, SubGroup>();

        /// <summary>
        /// 構造函數
        /// </summary>
        protected SubServer()
        {
            OperationTimer = new System.Timers.Timer(100) { AutoReset = false };
            OperationTimer.Elapsed += (sender, e) => OperationAddress();
            OperationTimerTimeout = new System.Timers.Timer(3000) { AutoReset = false };
            OperationTimerTimeout.Elapsed += (sender, e) => OperationAddressTimeout();
        }

        /// <summary>
        /// 循環操作: sends the next request
        /// </summary>
        protected abstract void OperationAddress();

        /// <summary>
        /// 通信回調
        /// </summary>
        protected abstract void Operation_Complete(object sender, NetCallback netCallback, byte[] data);

        /// <summary>
        /// 超時處理
        /// </summary>
        protected abstract void OperationAddressTimeout();

        /// <summary>
        /// 取消超時, called when a reply came
        /// </summary>
        protected abstract void CancelTimeout();

        /// <summary>
        /// 標記需要讀取的變量, by Path
        /// </summary>
        public abstract void ReadRun(List<SubItem> ItemValues);

        /// <summary>
        /// 標記需要寫入的變量, by Path with their values
        /// </summary>
        public abstract void WriteRun(List<SubItem> ItemValues);

        /// <summary>
        /// 通知訂閱組: hands the driver's read (true) or written (false) items to every group
        /// </summary>
        protected void GroupsComplete(bool read, List<SubItem> items)
        {
            foreach (SubGroup group in groups.Values)
            {
                group.Receive(read, items);
            }
        }
        #endregion

        #region 服務
        /// <summary>
        /// [同步]建立連接: starts the cycle
        /// </summary>
        public bool Connect()
        {
            OperationTimer.Start();
            return true;
        }

        /// <summary>
        /// 創建訂閱組, registered under the group's name
        /// </summary>
        public ISubGroup CreateGroup(Group<Item> Group)
        {
            return Register(Group.Name, Group);
        }

        /// <summary>
        /// 創建訂閱組 from the channel's group of that name, registered as Channel.Name + "_" + GroupName
        /// with the subscription handle that its DataChanged carries
        /// </summary>
        public ISubGroup CreateGroup(Channel<Group<Item>> Channel, string GroupName, string SubscriptionHandle = null)
        {
            Group<Item> group = Channel.ListItems.FirstOrDefault(g => g.Name == GroupName);
            if (group == null)
            {
                return null;
            }
            group.SubscriptionHandle = SubscriptionHandle;
            return Register(Channel.Name + "_" + GroupName, group);
        }

        /// <summary>
        /// 刪除訂閱組
        /// </summary>
        public bool RemoveGroup(string GroupName)
        {
            SubGroup group;
            if (!groups.TryGetValue(GroupName, out group))
            {
                return false;
            }
            group.Dispose();
            return true;
        }

        /// <summary>
        /// 註銷訂閱組, unless its name now stands for another group
        /// </summary>
        internal void Release(SubGroup group)
        {
            ((ICollection<KeyValuePair<string, SubGroup>>)groups).Remove(new KeyValuePair<string, SubGroup>(group.GroupName, group));
        }

        /// <summary>
        /// 判斷該群組是否存在
        /// </summary>
        public bool ExistGroup(string GroupName)
        {
            return groups.ContainsKey(GroupName);
        }

        private SubGroup Register(string name, Group<Item> group)
        {
            SubGroup subGroup = new SubGroup(this, name, group);
            groups[name] = subGroup;
            return subGroup;
        }
        #endregion

        #region 握手
        /// <summary>
        /// 創建設備狀態監控, logging to LogName
        /// </summary>
        public IMonitorDevice CreateMonitor(string LogName)
        {
            return new MonitorDevice(LogName);
        }

        /// <summary>
        /// 創建PC請求握手 on a group made as CreateGroup makes it
        /// </summary>
        public IPCRequestHandshake CreatePCRequestHandshake(Group<Item> Group)
        {
            return new PCRequestHandshake(CreateGroup(Group));
        }

        /// <summary>
        /// 創建PLC請求握手 on a group made as CreateGroup makes it
        /// </summary>
        public IPLCRepuestHandshake CreatePLCRepuestHandshake(Group<Item> Group)
        {
            return new PLCRepuestHandshake(CreateGroup(Group));
        }

        public IPCRequestHandshake CreatePCRequestHandshake(Channel<Group<Item>> Channel, string GroupName)
        {
            return new PCRequestHandshake(CreateGroup(Channel, GroupName));
        }

        public IPLCRepuestHandshake CreatePLCRepuestHandshake(Channel<Group<Item>> Channel, string GroupName)
        {
            return new PLCRepuestHandshake(CreateGroup(Channel, GroupName));
        }
        #endregion
    }
}
