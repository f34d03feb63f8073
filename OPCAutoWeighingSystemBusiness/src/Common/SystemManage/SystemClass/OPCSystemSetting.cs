using DriverServiceEx;
using DriverServiceEx.Device;

namespace OPC.AutoWeighingSystem.Business.Common.SystemManage.SystemClass
{
    /// <summary>
    /// OPC服務設定, set by the start: the server and the channels that the windows pick by LineNo
    /// </summary>
    public class OPCSystemSetting
    {
        private static ISubServer iOPCServer;
        private static Device<Channel<Group<Item>>> iDeviceService;

        /// <summary>
        /// OPC服務器
        /// </summary>
        public static ISubServer IOPCServer
        {
            get { return iOPCServer; }
            set { iOPCServer = value; }
        }

        /// <summary>
        /// 設備服務, whose ListItems are the channels
        /// </summary>
        public static Device<Channel<Group<Item>>> IDeviceService
        {
            get { return iDeviceService; }
            set { iDeviceService = value; }
        }
    }
}
