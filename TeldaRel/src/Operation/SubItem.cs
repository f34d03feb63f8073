using DriverServiceEx.Device;

namespace Operation
{
    /// <summary>
    /// 驅動變量: an Item with its parsed PLC address. A two-word value has one entry per word,
    /// joined by Path and ordered by PathSort.
    /// </summary>
    public class SubItem : Item
    {
        /// <summary>
        /// 地址類型, such as D, M, X or ZR
        /// </summary>
        public string AddressType
        {
            get;
            set;
        }

        /// <summary>
        /// 地址編號
        /// </summary>
        public int AddressNumber
        {
            get;
            set;
        }

        /// <summary>
        /// 同一Path內的字序, 0 for the low word
        /// </summary>
        public int PathSort
        {
            get;
            set;
        }
    }
}
