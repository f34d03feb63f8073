using System.Collections.Generic;

namespace DriverServiceEx.Device
{
    /// <summary>
    /// OPC Group組
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class Group<T>
    {

        /// <summary>
        /// 群組名
        /// </summary>
        public string Name

        {
            get;
            set;
        }

        /// <summary>
        /// 是否是系统群组
        /// </summary>
        public bool SystemFlag
        {
            // Marks a group as a system group, as opposed to an ordinary data group.
            get;
            set;
        }

        /// <summary>
        /// 变量集
        /// </summary>
        public List<T> ListItems
        {
            get;
            set;
        }


        /// <summary>
        /// 更新時間
        /// </summary>
        public int UpdateRate
        {
            // An int with no unit given here, so the unit depends on how the driver passes it to
            // the server.
            get;
            set;
        }
        /// <summary>
        /// 是否订阅
        /// </summary>
        public bool IsSubscribed
        {
            get;
            set;
        }

        /// <summary>
        /// 数据变化通知标志
        /// </summary>
        public bool DataChange
        {
            get;
            set;
        }

        /// <summary>
        /// 写组访问
        /// </summary>
        public bool Write
        {
            get;
            set;
        }
        /// <summary>
        /// 读组访问标志
        /// </summary>
        public bool Read
        {
            get;
            set;
        }
        /// <summary>
        /// 同步操作必须的参数
        /// </summary>
        public int TransactionID
        {
            // Sync calls use this int ID, while async callbacks are matched through
            // SubscriptionHandle, a string.
            get;
            set;
        }

        /// <summary>
        /// 异步操作回掉函数必须的参数
        /// </summary>
        public string SubscriptionHandle
        {
            get;
            set;
        }
    }
}
