namespace DriverServiceEx
{
    /// <summary>
    /// Entry point to the OPC server. Connect comes first, and then groups, monitors and handshakes
    /// are created from group or channel settings.
    /// </summary>
    public interface ISubServer
    {
        /// <summary>
        /// [同步]建立連接
        /// </summary>
        /// <returns>True:成功 False:失敗</returns>
        bool Connect();


        /// <summary>
        /// 創建訂閱組
        /// </summary>
        /// <param name="Group">訂閱組信息</param>
        /// <returns>返回訂閱組實例</returns>
        ISubGroup CreateGroup(DriverServiceEx.Device.Group<DriverServiceEx.Device.Item> Group);


        /// <summary>
        /// 創建訂閱組
        /// </summary>
        /// <param name="Channel">群組信息</param>
        /// <param name="SubscriptionHandle">訂閱句柄, kept in Group.SubscriptionHandle and handed to DataChanged</param>
        /// <returns>返回訂閱組實例</returns>
        ISubGroup CreateGroup(DriverServiceEx.Device.Channel<DriverServiceEx.Device.Group<DriverServiceEx.Device.Item>> Channel, string GroupName, string SubscriptionHandle = null);

        /// <summary>
        /// 刪除訂閱組
        /// </summary>
        /// <returns>true:刪除成功 false:刪除出錯</returns>
        bool RemoveGroup(string GroupName);

        /// <summary>
        /// 判斷該群組是否存在
        /// </summary>
        /// <param name="GroupName">群組名</param>
        /// <returns>true:存在 false:不存在</returns>
        bool ExistGroup(string GroupName);

        /// <summary>
        /// Creates a device-status monitor. LogName sets the log that this monitor writes to.
        /// </summary>
        Handshake.IMonitorDevice CreateMonitor(string LogName);
        /// <summary>
        /// The Group overloads take the group itself, and the Channel overloads find it by
        /// GroupName.
        /// </summary>
        Handshake.IPCRequestHandshake CreatePCRequestHandshake(DriverServiceEx.Device.Group<DriverServiceEx.Device.Item> Group);
        /// <summary>
        /// Creates the handler for requests that the PLC starts, as opposed to the PC-request
        /// handshake above.
        /// </summary>
        Handshake.IPLCRepuestHandshake CreatePLCRepuestHandshake(DriverServiceEx.Device.Group<DriverServiceEx.Device.Item> Group);

        Handshake.IPCRequestHandshake CreatePCRequestHandshake(DriverServiceEx.Device.Channel<DriverServiceEx.Device.Group<DriverServiceEx.Device.Item>> Channel,string GroupName);
        Handshake.IPLCRepuestHandshake CreatePLCRepuestHandshake(DriverServiceEx.Device.Channel<DriverServiceEx.Device.Group<DriverServiceEx.Device.Item>> Channel, string GroupName);
    }

}
