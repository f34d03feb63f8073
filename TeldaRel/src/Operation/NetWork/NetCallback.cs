using System.Collections.Generic;

namespace Operation.NetWork
{
    /// <summary>
    /// 通信回調參數: what a request was for, handed back with its reply.
    /// </summary>
    public class NetCallback
    {
        /// <summary>
        /// 請求的起始變量
        /// </summary>
        public SubItem StartItem
        {
            get;
            set;
        }

        /// <summary>
        /// 回應的字節長度
        /// </summary>
        public int Length
        {
            get;
            set;
        }

        /// <summary>
        /// true:讀 false:寫
        /// </summary>
        public bool OperationType
        {
            get;
            set;
        }

        /// <summary>
        /// 寫入的變量
        /// </summary>
        public List<SubItem> ItemValues
        {
            get;
            set;
        }
    }
}
