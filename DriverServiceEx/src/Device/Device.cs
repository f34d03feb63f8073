using System.Collections.Generic;

namespace DriverServiceEx.Device
{
    /// <summary>
    /// 設備資訊
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class Device<T>
    {

        /// <summary>
        /// 設備ID
        /// </summary>
        public string ID
        {

            get;
            set;
        }

        /// <summary>
        /// 設備名稱
        /// </summary>
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// 設備型號
        /// </summary>
        public string Model
        {

            get;
            set;
        }

        /// <summary>
        /// 設備線號
        /// </summary>
        public int LineNo
        {

            // An int here, while Channel.LineNo is a string, so comparing a device with a channel
            // needs a conversion.
            get;
            set;
        }

        /// <summary>
        /// 通訊協定
        /// </summary>
        public string Protocol
        {

            get;
            set;
        }

        /// <summary>
        /// 遠端Ip
        /// </summary>
        public string RemoteIP
        {

            get;
            set;
        }

        /// <summary>
        /// 遠端Port
        /// </summary>
        public int RemotePort
        {

            get;
            set;
        }
        /// <summary>
        /// 本地IP
        /// </summary>
        public string LocalIP
        {

            get;
            set;
        }

        /// <summary>
        /// 本地Port
        /// </summary>
        public int LocalPort
        {

            get;
            set;
        }
        /// <summary>
        /// 站號
        /// </summary>
        public int StationNo
        {

            get;
            set;
        }

        /// <summary>
        /// COM端口
        /// </summary>
        public string PortName
        {

            get;
            set;
        }

        /// <summary>
        /// 通訊速度
        /// </summary>
        public string BaudRate
        {

            // Held as a string, unlike the other serial settings, which are ints, so callers must
            // parse it before opening a port.
            get;
            set;
        }

        /// <summary>
        /// 奇偶檢驗位
        /// </summary>
        public int Parity
        {

            // Held as a plain int with no enum, so the meaning of each value depends on how the
            // driver maps it.
            get;
            set;
        }
        /// <summary>
        /// 數據位
        /// </summary>
        public int DataBits
        {

            get;
            set;
        }

        /// <summary>
        /// 停止位
        /// </summary>
        public int StopBits
        {

            get;
            set;
        }


        /// <summary>
        /// 通訊設備是否啟用
        /// </summary>
        public bool IsUse
        {

            // IsUse and IsEnable are separate flags: one says the device is switched on for use,
            // the other whether it is currently usable.
            get;
            set;
        }
        /// <summary>
        /// 通訊設備是否可用
        /// </summary>
        public bool IsEnable
        {

            get;
            set;
        }

        /// <summary>
        /// 變數集
        /// </summary>
        public List<T> ListItems
        {
            get;
            set;
        }
    }
}
