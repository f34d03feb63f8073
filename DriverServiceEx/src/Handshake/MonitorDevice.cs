using System.Collections;
using Common;

namespace DriverServiceEx.Handshake
{
    /// <summary>
    /// 設備狀態監控: a change of DeviceValue is written to the monitor's log, and a change to true
    /// raises DeviceActionComplete.
    /// </summary>
    public class MonitorDevice : IMonitorDevice
    {
        #region 參數
        private string logName;
        private bool deviceValue;

        public event ReceiveEvent.DeviceActionEventArgs DeviceActionComplete;

        /// <summary>
        /// PLC狀態
        /// </summary>
        public bool DeviceValue
        {
            get { return deviceValue; }
            set
            {
                if (deviceValue == value)
                {
                    return;
                }
                deviceValue = value;
                Log.GetIns().WriteReadmeLog(new ArrayList { "DeviceValue: " + value }, Log.LogType.Machine, logName);
                if (value && DeviceActionComplete != null)
                {
                    DeviceActionComplete(value);
                }
            }
        }
        #endregion

        /// <summary>
        /// 構造函數
        /// </summary>
        /// <param name="LogName">日誌名</param>
        public MonitorDevice(string LogName)
        {
            logName = LogName;
        }

        /// <summary>
        /// 釋放
        /// </summary>
        public void Dispose()
        {
            DeviceActionComplete = null;
        }
    }
}
