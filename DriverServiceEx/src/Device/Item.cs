using System;

namespace DriverServiceEx.Device
{
    /// <summary>
    /// 设备变量
    /// </summary>
    public class Item
    {
        /// <summary>
        /// 变量路径
        /// </summary>
        public string Path
        {

            get;
            set;
        }

        /// <summary>
        /// 变量名
        /// </summary>
        public string Name
        {

            get;
            set;
        }

        /// <summary>
        /// 資料型別
        /// </summary>
        public string DataType
        {

            get;
            set;
        }

        /// <summary>
        /// 点位位置
        /// </summary>
        public int ItemType
        {

            get;
            set;
        }

        /// <summary>
        /// 字节长度
        /// </summary>
        public int ItemByte
        {

            get;
            set;
        }



        public int Byte
        {
            get;
            set;
        }


        public string Type
        {

            get;
            set;
        }


        /// <summary>
        /// 客户端句柄
        /// </summary>
        public int ClientHandle
        {

            get;
            set;
        }

        /// <summary>
        /// 服务端句柄
        /// </summary>
        public int ServerHandle
        {

            get;
            set;
        }

        /// <summary>
        /// 小數點位置
        /// </summary>
        public int DecimalDigit
        {

            // Number of decimal places for the value, as the own comment says. The item types
            // shown never apply it themselves.
            get;
            set;
        }

        /// <summary>
        /// 目前值
        /// </summary>
        public object Value
        {

            get;
            set;
        }

        /// <summary>
        /// 歷史值
        /// </summary>
        public object OldValue
        {

            // Keeps the earlier reading next to Value, so a change can be found by comparing the
            // two.
            get;
            set;
        }

        /// <summary>
        /// 是否允許讀
        /// </summary>
        public bool ReadFlag
        {

            get;
            set;
        }

        /// <summary>
        /// 是否允許寫
        /// </summary>
        public bool WriteFlag
        {

            get;
            set;
        }

        /// <summary>
        /// 說明
        /// </summary>
        public string Description
        {

            get;
            set;
        }

        /// <summary>
        /// 錯誤代碼
        /// </summary>
        public bool ResultID
        {

            // A bool despite the name, so it can only say whether there was an error, not which
            // one.
            get;
            set;
        }

        /// <summary>
        /// 整數值
        /// </summary>
        public long DecimalValue
        {

            // DecimalValue, DFValue, BinaryValue, ByteValue and BooleanValue are separate slots.
            // The code shown never keeps them in step with Value.
            get;
            set;
        }

        /// <summary>
        /// 浮點數值
        /// </summary>
        public double DFValue
        {

            get;
            set;
        }

        /// <summary>
        /// 字元值
        /// </summary>
        public Char[] BinaryValue
        {

            get;
            set;
        }

        /// <summary>
        /// 字節值
        /// </summary>
        public Byte[] ByteValue
        {

            get;
            set;
        }

        /// <summary>
        /// 布爾值
        /// </summary>
        public bool BooleanValue
        {
            get;
            set;
        }

        /// <summary>
        /// 點位地址, such as D100, X1F or ZR1A
        /// </summary>
        public string Address
        {

            get;
            set;
        }

        /// <summary>
        /// 操作標記, 0 pending and 1 served in the driver's current phase
        /// </summary>
        public int OperationFlag
        {

            get;
            set;
        }

        /// <summary>
        /// 操作長度, the points of one batch
        /// </summary>
        public int OperationLength
        {

            get;
            set;
        }

        /// <summary>
        /// 讀取值
        /// </summary>
        public object ReadValue
        {

            get;
            set;
        }

        /// <summary>
        /// 寫入值
        /// </summary>
        public object WriteValue
        {

            get;
            set;
        }

        /// <summary>
        /// 是否系統變量, such as the link state
        /// </summary>
        public bool SystemFlag
        {

            get;
            set;
        }

        /// <summary>
        /// 是否默認讀取
        /// </summary>
        public bool DefaultReadFlag
        {

            get;
            set;
        }

        /// <summary>
        /// 品質, good or bad
        /// </summary>
        public string Quality
        {

            get;
            set;
        }

        /// <summary>
        /// 變量ID
        /// </summary>
        public string ItemID
        {

            get;
            set;
        }
    }
}
