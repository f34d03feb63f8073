using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using Common;
using DriverServiceEx.Device;
using OPC.AutoWeighingSystem.Business.Common.SystemManage.SystemClass;
using OPC.AutoWeighingSystem.Business.SystemConfig;
using TeldaRel;

namespace OPC.AutoWeighingSystem.Business
{
    /// <summary>
    /// 程式入口: reads the system and PLC settings beside the program, starts the PLC driver and
    /// opens the equipment settings window, or the factory one when the first argument is factory.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// 系統參數檔
        /// </summary>
        public const string SystemSettingFile = "SystemSetting.xml";
        /// <summary>
        /// PLC設備參數檔
        /// </summary>
        public const string DeviceSettingFile = "DeviceSetting.xml";

        [STAThread]
        public static void Main(string[] args)
        {
            try
            {
                SystemSetting systemSetting = ReadSetting<SystemSetting>(SystemSettingFile);
                StartServer(ReadSetting<Device<Group<Item>>>(DeviceSettingFile));
                Application.EnableVisualStyles();
                Application.Run(args.Length > 0 && args[0] == "factory" ? (Form)new frm_FactoryConfig(systemSetting) : new frm_SystemConfig(systemSetting));
            }
            catch (Exception ex)
            {
                Log.GetIns().WriteErrorLog(ex, Log.LogType.Normal);
                Console.Error.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// 讀取設定檔 beside the program
        /// </summary>
        public static T ReadSetting<T>(string fileName)
        {
            using (FileStream stream = File.OpenRead(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName)))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
            }
        }

        /// <summary>
        /// 啟動PLC驅動 for the device and hands it, with the device as a channel, to the windows
        /// </summary>
        public static void StartServer(Device<Group<Item>> device)
        {
            OperationQ server = new OperationQ(device);
            server.Connect();
            OPCSystemSetting.IOPCServer = server;
            OPCSystemSetting.IDeviceService = new Device<Channel<Group<Item>>>
            {
                ListItems = new List<Channel<Group<Item>>> { new Channel<Group<Item>> { Name = device.Name, LineNo = device.LineNo.ToString(), ListItems = device.ListItems } }
            };
        }
    }
}
