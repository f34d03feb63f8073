/*
 * A form for viewing and editing numeric device parameters held in OPC items. It works with up to
 * five item groups: main scale, assistant scale, liquid scale, rubber scale and internal mixer.
 * The constructor takes the shared OPC server and the channel whose LineNo matches the machine ID.
 * InitLoad then loads translated texts, creates each needed group on the server, builds one
 * SystemConfig row list per group and starts an asynchronous read. Each read-complete handler
 * divides the raw values by 10^DecimalDigit and rebinds that tab's grid. Saving does the reverse
 * scaling from the grid, writes the whole group asynchronously, and each write completion starts a
 * new read; closing the form removes the groups from the server.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using OPC.AutoWeighingSystem.Business.Common.SystemManage.SystemClass;
using DriverServiceEx.Device;
using DriverServiceEx;
using Common;

namespace OPC.AutoWeighingSystem.Business.SystemConfig
{
    using SystemConfig = OPC.AutoWeighingSystem.Business.Common.SystemManage.SystemClass.SystemConfig;

    /// <summary>
    /// Keeps one OPC group, one row list and one grid per tab. ShowConfig rebuilds a list, the read
    /// handlers update the same list entries in place, and the grids are rebound to array copies of
    /// those lists.
    /// </summary>
    public class frm_SystemConfig : Form
    {
        #region 公用参数
        /// <summary>
        /// 系统参数
        /// </summary>
        SystemSetting systemSetting;
        /// <summary>
        /// OPC服务器
        /// </summary>
        ISubServer IOPCServer;
        /// <summary>
        /// OPC通道
        /// </summary>
        Channel<Group<Item>> IDeviceChannel;
        //OPC组
        ISubGroup IOPCGroupIOConfigMain;
        /// <summary>
        /// Created only when ScaleType has at least two characters; otherwise it stays null and the
        /// assistant tab is detached.
        /// </summary>
        ISubGroup IOPCGroupIOConfigAssistant;
        /// <summary>
        /// Created only when ScaleType has at least three characters; otherwise it stays null and
        /// the liquid tab is detached.
        /// </summary>
        ISubGroup IOPCGroupIOConfigLiquid;
        /// <summary>
        /// Created only when systemSetting.RubberScaleExist is true; otherwise it stays null and
        /// tabPage4 is detached.
        /// </summary>
        ISubGroup IOPCGroupIOConfigRubber;
        /// <summary>
        /// Created only when systemSetting.UseAutomaticControl is true; otherwise it stays null and
        /// tabPage5 is detached.
        /// </summary>
        ISubGroup IOPCGroupIOConfigBanbury;
        /// <summary>
        /// 主磅启用参数列表
        /// </summary>
        List<SystemConfig> listIOConfigMain = new List<SystemConfig>();
        /// <summary>
        /// 副磅启用参数列表
        /// </summary>
        List<SystemConfig> listIOConfigAssistant = new List<SystemConfig>();
        /// <summary>
        /// 液磅启用参数列表
        /// </summary>
        List<SystemConfig> listIOConfigLiquid = new List<SystemConfig>();
        /// <summary>
        /// 胶料秤启用参数列表
        /// </summary>
        List<SystemConfig> listIOConfigRubber = new List<SystemConfig>();
        /// <summary>
        /// 密炼机启用参数列表
        /// </summary>
        List<SystemConfig> listIOConfigBanbury = new List<SystemConfig>();

        /// <summary>
        /// 多语言配置
        /// </summary>
        DataTable dtLang = new DataTable();

        /// <summary>
        /// 主磅模式 L液磅；U粉磅；其余为料磅
        /// </summary>
        string MasterScaleType = string.Empty;
        /// <summary>
        /// 副磅模式 L液磅；U粉磅；其余为料磅
        /// </summary>
        string AssistantScaleType = string.Empty;
        #endregion

        /// <summary>
        /// 设计器默认构造函数
        /// </summary>
        public frm_SystemConfig()
        {
            // Builds the controls only. No OPC field or setting is assigned and InitLoad is not
            // run, so the grids stay empty and closing the form hits a null server reference,
            // which the FormClosed catch logs.
            InitializeComponent();
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="systemSetting">系统参数</param>
        public frm_SystemConfig(SystemSetting systemSetting)
        {
            // The controls must exist before InitLoad runs, because InitLoad hides tab pages and
            // binds grids.
            InitializeComponent();

            // The server is shared through OPCSystemSetting. Groups created here live on it under
            // names that begin with the channel name, and other code using the same server can see
            // them.
            IOPCServer = OPCSystemSetting.IOPCServer;
            // Picks the first channel whose LineNo equals the machine ID as text. If none matches,
            // IDeviceChannel is null, the first IDeviceChannel.Name in InitLoad throws, and the
            // error is only logged, leaving every grid empty.
            IDeviceChannel = OPCSystemSetting.IDeviceService.ListItems.Where(line => line.LineNo == systemSetting.MachineID.ToString()).FirstOrDefault();

            this.systemSetting = systemSetting;

            // ScaleType holds one character per scale. For example, "UL" gives master "U" and
            // assistant "L", so ShowConfig keeps only items whose Type ends in L on the assistant
            // tab. An empty ScaleType leaves both modes empty.
            MasterScaleType = systemSetting.ScaleType.Length > 0 ? systemSetting.ScaleType[0].ToString() : string.Empty;
            AssistantScaleType = systemSetting.ScaleType.Length > 1 ? systemSetting.ScaleType[1].ToString() : string.Empty;

            // Must come after systemSetting and both scale modes are set, because InitLoad and
            // ShowConfig read them.
            InitLoad();
        }

        #region 画面加载
        /// <summary>
        /// Order matters here. SetLanguage fills dtLang first because ShowConfig looks up display
        /// texts in it. Each group is then created and shown in turn, and unused tab pages are
        /// detached only at the end.
        /// </summary>
        private void InitLoad()
        {
            // Any exception is logged and skips every later step. The groups after the failing one
            // are not created and the final tab hiding does not run.
            try
            {
                //修改语言显示
                SetLanguage();

                #region 处理OPC服务
                //如果数据采集开启状态则重创组和条目
                if (IOPCServer.ExistGroup(IDeviceChannel.Name + "_IOConfig_Main"))
                {
                    //移除远程服务同名称的开启过的组
                    if (IOPCServer.RemoveGroup(IDeviceChannel.Name + "_IOConfig_Main"))
                    {
                        //创建组,注册异步更新数据方法
                        IOPCGroupIOConfigMain = IOPCServer.CreateGroup(IDeviceChannel, "IOConfig_Main", null);
                        // Handlers are attached before ShowConfig because ShowConfig ends by
                        // starting an async read, and that completion has to reach this form.
                        IOPCGroupIOConfigMain.AsyncReadComplete += IOPCGroupIOConfigMain_AsyncReadComplete;
                        IOPCGroupIOConfigMain.AsyncWriteComplete += IOPCGroupIOConfigMain_AsyncWriteComplete;
                        // Builds the main row list from the channel's IOConfig_Main group and
                        // starts its first read.
                        ShowConfig(IDeviceChannel, "IOConfig_Main");
                    }
                }
                else
                {
                    //创建组,注册异步更新数据方法
                    IOPCGroupIOConfigMain = IOPCServer.CreateGroup(IDeviceChannel, "IOConfig_Main", null);
                    IOPCGroupIOConfigMain.AsyncReadComplete += IOPCGroupIOConfigMain_AsyncReadComplete;
                    IOPCGroupIOConfigMain.AsyncWriteComplete += IOPCGroupIOConfigMain_AsyncWriteComplete;
                    ShowConfig(IDeviceChannel, "IOConfig_Main");
                }

                //如果数据采集开启状态则重创组和条目
                if (systemSetting.ScaleType.Length > 1)
                {
                    // Follows the same remove-then-create pattern as the main group. The
                    // server-side name checked is the channel name, an underscore and the group
                    // name. If RemoveGroup returns false, no group is created and the field stays
                    // null.
                    if (IOPCServer.ExistGroup(IDeviceChannel.Name + "_IOConfig_Assistant"))
                    {
                        //移除远程服务同名称的开启过的组
                        if (IOPCServer.RemoveGroup(IDeviceChannel.Name + "_IOConfig_Assistant"))
                        {
                            //创建组,注册异步更新数据方法
                            IOPCGroupIOConfigAssistant = IOPCServer.CreateGroup(IDeviceChannel, "IOConfig_Assistant", null);
                            IOPCGroupIOConfigAssistant.AsyncReadComplete += IOPCGroupIOConfigAssistant_AsyncReadComplete;
                            IOPCGroupIOConfigAssistant.AsyncWriteComplete += IOPCGroupIOConfigAssistant_AsyncWriteComplete;
                            ShowConfig(IDeviceChannel, "IOConfig_Assistant");
                        }
                    }
                    else
                    {
                        //创建组,注册异步更新数据方法
                        IOPCGroupIOConfigAssistant = IOPCServer.CreateGroup(IDeviceChannel, "IOConfig_Assistant", null);
                        IOPCGroupIOConfigAssistant.AsyncReadComplete += IOPCGroupIOConfigAssistant_AsyncReadComplete;
                        IOPCGroupIOConfigAssistant.AsyncWriteComplete += IOPCGroupIOConfigAssistant_AsyncWriteComplete;
                        ShowConfig(IDeviceChannel, "IOConfig_Assistant");
                    }
                }

                //如果数据采集开启状态则重创组和条目
                if (systemSetting.ScaleType.Length > 2)
                {
                    // The liquid group is created only with three or more scale characters. In
                    // ShowConfig its rows skip the Type filter that the main and assistant tabs
                    // apply.
                    if (IOPCServer.ExistGroup(IDeviceChannel.Name + "_IOConfig_Liquid"))
                    {
                        //移除远程服务同名称的开启过的组
                        if (IOPCServer.RemoveGroup(IDeviceChannel.Name + "_IOConfig_Liquid"))
                        {
                            //创建组,注册异步更新数据方法
                            IOPCGroupIOConfigLiquid = IOPCServer.CreateGroup(IDeviceChannel, "IOConfig_Liquid", null);
                            IOPCGroupIOConfigLiquid.AsyncReadComplete += IOPCGroupIOConfigLiquid_AsyncReadComplete;
                            IOPCGroupIOConfigLiquid.AsyncWriteComplete += IOPCGroupIOConfigLiquid_AsyncWriteComplete;
                            ShowConfig(IDeviceChannel, "IOConfig_Liquid");
                        }
                    }
                    else
                    {
                        //创建组,注册异步更新数据方法
                        IOPCGroupIOConfigLiquid = IOPCServer.CreateGroup(IDeviceChannel, "IOConfig_Liquid", null);
                        IOPCGroupIOConfigLiquid.AsyncReadComplete += IOPCGroupIOConfigLiquid_AsyncReadComplete;
                        IOPCGroupIOConfigLiquid.AsyncWriteComplete += IOPCGroupIOConfigLiquid_AsyncWriteComplete;
                        ShowConfig(IDeviceChannel, "IOConfig_Liquid");
                    }
                }

                //如果不存在胶料秤则隐藏胶料秤选项卡
                if (!systemSetting.RubberScaleExist)
                    tabPage4.Parent = null;
                else
                {
                    //如果数据采集开启状态则重创组和条目
                    if (IOPCServer.ExistGroup(IDeviceChannel.Name + "_IOConfig_Rubber"))
                    {
                        //移除远程服务同名称的开启过的组
                        if (IOPCServer.RemoveGroup(IDeviceChannel.Name + "_IOConfig_Rubber"))
                        {
                            //创建组,注册异步更新数据方法
                            IOPCGroupIOConfigRubber = IOPCServer.CreateGroup(IDeviceChannel, "IOConfig_Rubber", null);
                            IOPCGroupIOConfigRubber.AsyncReadComplete += IOPCGroupIOConfigRubber_AsyncReadComplete;
                            IOPCGroupIOConfigRubber.AsyncWriteComplete += IOPCGroupIOConfigRubber_AsyncWriteComplete;
                            ShowConfig(IDeviceChannel, "IOConfig_Rubber");
                        }
                    }
                    else
                    {
                        //创建组,注册异步更新数据方法
                        IOPCGroupIOConfigRubber = IOPCServer.CreateGroup(IDeviceChannel, "IOConfig_Rubber", null);
                        IOPCGroupIOConfigRubber.AsyncReadComplete += IOPCGroupIOConfigRubber_AsyncReadComplete;
                        IOPCGroupIOConfigRubber.AsyncWriteComplete += IOPCGroupIOConfigRubber_AsyncWriteComplete;
                        ShowConfig(IDeviceChannel, "IOConfig_Rubber");
                    }
                }

                //如果不启用密炼机信号则隐藏密炼机信号选项卡
                if (!systemSetting.UseAutomaticControl)
                    tabPage5.Parent = null;
                else
                {
                    //如果数据采集开启状态则重创组和条目
                    if (IOPCServer.ExistGroup(IDeviceChannel.Name + "_IOConfig_Banbury"))
                    {
                        //移除远程服务同名称的开启过的组
                        if (IOPCServer.RemoveGroup(IDeviceChannel.Name + "_IOConfig_Banbury"))
                        {
                            //创建组,注册异步更新数据方法
                            IOPCGroupIOConfigBanbury = IOPCServer.CreateGroup(IDeviceChannel, "IOConfig_Banbury", null);
                            // Same pattern for the mixer group. It is reached only when automatic
                            // control is on; otherwise tabPage5 is detached just above.
                            IOPCGroupIOConfigBanbury.AsyncReadComplete += IOPCGroupIOConfigBanbury_AsyncReadComplete;
                            IOPCGroupIOConfigBanbury.AsyncWriteComplete += IOPCGroupIOConfigBanbury_AsyncWriteComplete;
                            ShowConfig(IDeviceChannel, "IOConfig_Banbury");
                        }
                    }
                    else
                    {
                        //创建组,注册异步更新数据方法
                        IOPCGroupIOConfigBanbury = IOPCServer.CreateGroup(IDeviceChannel, "IOConfig_Banbury", null);
                        IOPCGroupIOConfigBanbury.AsyncReadComplete += IOPCGroupIOConfigBanbury_AsyncReadComplete;
                        IOPCGroupIOConfigBanbury.AsyncWriteComplete += IOPCGroupIOConfigBanbury_AsyncWriteComplete;
                        ShowConfig(IDeviceChannel, "IOConfig_Banbury");
                    }
                }
                #endregion

                #region 根据称量机类型隐藏掉不需要使用的选项卡
                // Setting Parent to null removes a page from tabControl1, so tsmiSave_Click can no
                // longer select it. Length 1 removes the assistant and liquid pages, length 2
                // removes only the liquid page, and any other length, including 0, keeps both.
                switch (systemSetting.ScaleType.Length)
                {
                    //单称量系统
                    case 1:
                        tabPage2.Parent = null;//隐藏副磅
                        tabPage3.Parent = null;//隐藏液磅
                        break;
                    //双称量磅
                    case 2:
                        tabPage3.Parent = null;//隐藏液磅
                        break;
                    default:
                        break;
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Errors are only logged, so the form still opens with whatever tabs and grids
                // were set up before the failure.
                Log.GetIns().WriteErrorLog(ex, Log.LogType.Normal);
            }
        }
        #region OPC操作

        /// <summary>
        /// 密炼机信号写入完成后自动读取刷新界面
        /// </summary>
        /// <param name="ItemValues">条目值</param>
        /// <param name="requestHandle">请求标记</param>
        void IOPCGroupIOConfigBanbury_AsyncWriteComplete(Item[] ItemValues, object requestHandle)
        {
            // The written values are not inspected here. A fresh read is started so the grid shows
            // what the device holds after the write.
            GetSystemParameter("IOConfig_Banbury");
        }
        /// <summary>
        /// 密炼机信号异步读取完成后的公开方法
        /// </summary>
        /// <param name="ItemValues">条目值</param>
        /// <param name="requestHandle">请求标记</param>
        void IOPCGroupIOConfigBanbury_AsyncReadComplete(Item[] ItemValues, object requestHandle)
        {
            try
            {
                // The whole batch is discarded if any item has ResultID false or Quality equal to
                // "bad" in any letter case, and the grid keeps its previous values. A null
                // ItemValues also skips the update.
                if (ItemValues != null && ItemValues.Where(v => !v.ResultID || v.Quality.ToLower() == "bad").Count() == 0)
                {
                    // Rows are matched to items by ClientHandle. Items with no row are ignored,
                    // and rows with no item in this batch keep their old Value.
                    foreach (SystemConfig seConfig in listIOConfigBanbury)
                    {
                        foreach (Item item in ItemValues)
                        {
                            if (seConfig.ClientHandle == item.ClientHandle)
                            {
                                // Raw values are fixed-point numbers. For example, a DecimalValue
                                // of 1234 with DecimalDigit 2 is shown as 12.34.
                                seConfig.Value = item.DecimalValue / Math.Pow(10, seConfig.DecimalDigit);
                                break;
                            }
                        }
                    }
                    // This callback may arrive off the UI thread; SetDgvDataSource marshals itself
                    // to the grid's thread before rebinding.
                    this.SetDgvDataSource(listIOConfigBanbury, "IOConfig_Banbury");
                }
            }
            catch (Exception ex)
            {
                Log.GetIns().WriteErrorLog(ex, Log.LogType.Normal);
            }
        }

        /// <summary>
        /// 胶料秤明信号写入完成后自动读取刷新界面
        /// </summary>
        /// <param name="ItemValues">条目值</param>
        /// <param name="requestHandle">请求标记</param>
        void IOPCGroupIOConfigRubber_AsyncWriteComplete(Item[] ItemValues, object requestHandle)
        {
            // Same refresh-after-write as the mixer tab, aimed at the rubber group.
            GetSystemParameter("IOConfig_Rubber");
        }
        /// <summary>
        /// 胶料秤信号异步读取完成后的公开方法
        /// </summary>
        /// <param name="ItemValues">条目值</param>
        /// <param name="requestHandle">请求标记</param>
        void IOPCGroupIOConfigRubber_AsyncReadComplete(Item[] ItemValues, object requestHandle)
        {
            try
            {
                // Same all-or-nothing quality check: one failed or bad item blocks the update of
                // every row on this tab.
                if (ItemValues != null && ItemValues.Where(v => !v.ResultID || v.Quality.ToLower() == "bad").Count() == 0)
                {
                    foreach (SystemConfig seConfig in listIOConfigRubber)
                    {
                        foreach (Item item in ItemValues)
                        {
                            if (seConfig.ClientHandle == item.ClientHandle)
                            {
                                // With DecimalDigit 0 the divisor is 1, so the raw value is shown
                                // unchanged.
                                seConfig.Value = item.DecimalValue / Math.Pow(10, seConfig.DecimalDigit);
                                break;
                            }
                        }
                    }
                    // Rebinding makes the grid show the updated Value of each row.
                    this.SetDgvDataSource(listIOConfigRubber, "IOConfig_Rubber");
                }
            }
            catch (Exception ex)
            {
                Log.GetIns().WriteErrorLog(ex, Log.LogType.Normal);
            }
        }

        /// <summary>
        /// 液磅写入完成后自动读取刷新界面
        /// </summary>
        /// <param name="ItemValues">条目值</param>
        /// <param name="requestHandle">请求标记</param>
        void IOPCGroupIOConfigLiquid_AsyncWriteComplete(Item[] ItemValues, object requestHandle)
        {
            // Starts a read of the liquid group after its write completes.
            GetSystemParameter("IOConfig_Liquid");
        }
        /// <summary>
        /// 液磅异步读取完成后的公开方法
        /// </summary>
        /// <param name="ItemValues">条目值</param>
        /// <param name="requestHandle">请求标记</param>
        void IOPCGroupIOConfigLiquid_AsyncReadComplete(Item[] ItemValues, object requestHandle)
        {
            try
            {
                // Batches containing a failed or bad item are skipped entirely, as on the other
                // tabs.
                if (ItemValues != null && ItemValues.Where(v => !v.ResultID || v.Quality.ToLower() == "bad").Count() == 0)
                {
                    foreach (SystemConfig seConfig in listIOConfigLiquid)
                    {
                        foreach (Item item in ItemValues)
                        {
                            if (seConfig.ClientHandle == item.ClientHandle)
                            {
                                // With DecimalDigit 3, a raw 1500 is shown as 1.5.
                                seConfig.Value = item.DecimalValue / Math.Pow(10, seConfig.DecimalDigit);
                                break;
                            }
                        }
                    }
                    this.SetDgvDataSource(listIOConfigLiquid, "IOConfig_Liquid");
                }
            }
            catch (Exception ex)
            {
                Log.GetIns().WriteErrorLog(ex, Log.LogType.Normal);
            }
        }

        /// <summary>
        /// 副磅写入完成后自动读取刷新界面
        /// </summary>
        /// <param name="ItemValues">条目值</param>
        /// <param name="requestHandle">请求标记</param>
        void IOPCGroupIOConfigAssistant_AsyncWriteComplete(Item[] ItemValues, object requestHandle)
        {
            // Starts a read of the assistant group after its write completes.
            GetSystemParameter("IOConfig_Assistant");
        }
        /// <summary>
        /// 副磅异步读取完成后的公开方法
        /// </summary>
        /// <param name="ItemValues">条目值</param>
        /// <param name="requestHandle">请求标记</param>
        void IOPCGroupIOConfigAssistant_AsyncReadComplete(Item[] ItemValues, object requestHandle)
        {
            try
            {
                // The same quality gate applies here. A null Quality string would throw on
                // ToLower, and the catch below logs it.
                if (ItemValues != null && ItemValues.Where(v => !v.ResultID || v.Quality.ToLower() == "bad").Count() == 0)
                {
                    foreach (SystemConfig seConfig in listIOConfigAssistant)
                    {
                        foreach (Item item in ItemValues)
                        {
                            if (seConfig.ClientHandle == item.ClientHandle)
                            {
                                // The sign is kept: a raw -25 with one decimal place is shown as
                                // -2.5.
                                seConfig.Value = item.DecimalValue / Math.Pow(10, seConfig.DecimalDigit);
                                break;
                            }
                        }
                    }
                    this.SetDgvDataSource(listIOConfigAssistant, "IOConfig_Assistant");
                }
            }
            catch (Exception ex)
            {
                Log.GetIns().WriteErrorLog(ex, Log.LogType.Normal);
            }
        }

        /// <summary>
        /// 主磅写入完成后自动读取刷新界面
        /// </summary>
        /// <param name="ItemValues">条目值</param>
        /// <param name="requestHandle">请求标记</param>
        void IOPCGroupIOConfigMain_AsyncWriteComplete(Item[] ItemValues, object requestHandle)
        {
            // Starts a read of the main group so the grid reflects the device after a save.
            GetSystemParameter("IOConfig_Main");
        }
        /// <summary>
        /// 主磅异步读取完成后的公开方法
        /// </summary>
        /// <param name="ItemValues">条目值</param>
        /// <param name="requestHandle">请求标记</param>
        void IOPCGroupIOConfigMain_AsyncReadComplete(Item[] ItemValues, object requestHandle)
        {
            try
            {
                // Uses the same acceptance rule as the other tabs before any row of the main list
                // is changed.
                if (ItemValues != null && ItemValues.Where(v => !v.ResultID || v.Quality.ToLower() == "bad").Count() == 0)
                {
                    foreach (SystemConfig sConfig in listIOConfigMain)
                    {
                        foreach (Item item in ItemValues)
                        {
                            if (sConfig.ClientHandle == item.ClientHandle)
                            {
                                // The loop variable is a SystemConfig class instance, so this
                                // assignment updates the object held in listIOConfigMain. The
                                // grid's bound array holds that same object.
                                sConfig.Value = item.DecimalValue / Math.Pow(10, sConfig.DecimalDigit);
                                break;
                            }
                        }
                    }
                    // Rebinds dgvM, invoking onto its thread if this callback arrived on another
                    // one.
                    this.SetDgvDataSource(listIOConfigMain, "IOConfig_Main");
                }
            }
            catch (Exception ex)
            {
                Log.GetIns().WriteErrorLog(ex, Log.LogType.Normal);
            }
        }

        /// <summary>
        /// 开启后加载显示最新的参数信息
        /// </summary>
        void GetSystemParameter(string groupName)
        {
            // The read is only queued here; results come back later through the group's
            // AsyncReadComplete handler, not through this method. Running the AsyncRead call on a
            // BackgroundWorker keeps the calling thread, often the UI thread, from waiting on it.
            try
            {
                // RunWorkerAsync returns at once, so this using block ends while DoWork may still
                // be running on a thread-pool thread.
                using (BackgroundWorker b = new BackgroundWorker())
                {
                    b.DoWork += delegate(object send, DoWorkEventArgs args)
                    {
                        try
                        {
                            // An unknown group name does nothing. A known name whose group field
                            // is null throws inside DoWork, and the error is only logged.
                            switch (groupName)
                            {
                                case "IOConfig_Main":
                                    // The group's TransactionID is passed as the request handle.
                                    // The read handlers receive it as requestHandle but do not use
                                    // it.
                                    this.IOPCGroupIOConfigMain.AsyncRead(null, this.IOPCGroupIOConfigMain.DeviceGroup.TransactionID);
                                    break;
                                case "IOConfig_Assistant":
                                    this.IOPCGroupIOConfigAssistant.AsyncRead(null, this.IOPCGroupIOConfigAssistant.DeviceGroup.TransactionID);
                                    break;
                                case "IOConfig_Liquid":
                                    this.IOPCGroupIOConfigLiquid.AsyncRead(null, this.IOPCGroupIOConfigLiquid.DeviceGroup.TransactionID);
                                    break;
                                case "IOConfig_Rubber":
                                    this.IOPCGroupIOConfigRubber.AsyncRead(null, this.IOPCGroupIOConfigRubber.DeviceGroup.TransactionID);
                                    break;
                                case "IOConfig_Banbury":
                                    this.IOPCGroupIOConfigBanbury.AsyncRead(null, this.IOPCGroupIOConfigBanbury.DeviceGroup.TransactionID);
                                    break;
                                default:
                                    break;
                            }
                        }
                        catch (Exception ex)
                        {
                            Log.GetIns().WriteErrorLog(ex, Log.LogType.Normal);
                        }
                    };
                    // Runs when DoWork finishes, after the AsyncRead call has returned, which is
                    // not necessarily when the read data arrives.
                    b.RunWorkerCompleted += delegate(object send, RunWorkerCompletedEventArgs args)
                    {
                        b.Dispose();
                    };
                    b.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                Log.GetIns().WriteErrorLog(ex, Log.LogType.Normal);
            }
        }
        /// <summary>
        /// Has the same signature as SetDgvDataSource so the method can pass itself to
        /// Control.Invoke.
        /// </summary>
        delegate void dgvDelegate(List<SystemConfig> listConfig, string groupName);
        /// <summary>
        /// dgv读取完后刷新界面显示
        /// </summary>
        /// <param name="listConfig"></param>
        /// <param name="groupName"></param>
        void SetDgvDataSource(List<SystemConfig> listConfig, string groupName)
        {
            try
            {
                // An empty list leaves the grid untouched. A tab whose filter dropped every item
                // keeps what it showed before, which is nothing on first load.
                if (listConfig.Count > 0)
                {
                    switch (groupName)
                    {
                        case "IOConfig_Main":
                            // Off the UI thread, Invoke reruns this same method on the grid's
                            // thread and waits for it. That second call finds InvokeRequired false
                            // and takes the else branch.
                            if (dgvM.InvokeRequired)
                                dgvM.Invoke(new dgvDelegate(this.SetDgvDataSource), listConfig, groupName);
                            else
                            {
                                // With auto-generation off, only the designer columns appear. They
                                // bind through DataPropertyName to ItemName, ClientHandle,
                                // ShowMassage, DecimalDigit and Value.
                                dgvM.AutoGenerateColumns = false;
                                // A new array is bound each time, which makes the grid rebind. The
                                // array holds the same SystemConfig objects as the list, so edits
                                // in the Value column are written to those objects.
                                dgvM.DataSource = listConfig.ToArray();
                            }
                            break;
                        case "IOConfig_Assistant":
                            if (dgvA.InvokeRequired)
                                dgvA.Invoke(new dgvDelegate(this.SetDgvDataSource), listConfig, groupName);
                            else
                            {
                                dgvA.AutoGenerateColumns = false;
                                dgvA.DataSource = listConfig.ToArray();
                            }
                            break;
                        case "IOConfig_Liquid":
                            if (dgvL.InvokeRequired)
                                dgvL.Invoke(new dgvDelegate(this.SetDgvDataSource), listConfig, groupName);
                            else
                            {
                                dgvL.AutoGenerateColumns = false;
                                dgvL.DataSource = listConfig.ToArray();
                            }
                            break;
                        case "IOConfig_Rubber":
                            if (dgvR.InvokeRequired)
                                dgvR.Invoke(new dgvDelegate(this.SetDgvDataSource), listConfig, groupName);
                            else
                            {
                                dgvR.AutoGenerateColumns = false;
                                dgvR.DataSource = listConfig.ToArray();
                            }
                            break;
                        case "IOConfig_Banbury":
                            if (dgvB.InvokeRequired)
                                dgvB.Invoke(new dgvDelegate(this.SetDgvDataSource), listConfig, groupName);
                            else
                            {
                                dgvB.AutoGenerateColumns = false;
                                dgvB.DataSource = listConfig.ToArray();
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.GetIns().WriteErrorLog(ex, Log.LogType.Normal);
            }
        }
        /// <summary>
        /// 打开称量设置窗口后开启刷新
        /// </summary>
        /// <param name="channel"></param>
        /// <param name="groupName"></param>
        void ShowConfig(Channel<Group<Item>> channel, string groupName)
        {
            try
            {
                #region 参数配置
                // Looks up the channel's configured group of this name to learn which items exist
                // and what their handles and decimal counts are.
                Group<Item> group = channel.ListItems.Where(n => n.Name == groupName).FirstOrDefault();
                // Without a matching group, no rows are built and no read is started, so that tab
                // stays empty.
                if (group == null) return;
                SystemConfig sConfig;
                DataRow[] rowTmp;
                switch (groupName)
                {
                    case "IOConfig_Main":
                        // Clearing first means a repeated call rebuilds the list instead of adding
                        // duplicate rows.
                        listIOConfigMain.Clear();
                        foreach (Item item in group.ListItems)
                        {
                            #region 根据称量机类型判断是否是使用的IO条目
                            // If the master scale is not liquid, machine types "2" and "3" drop
                            // only Type "L" items, and other machine types also drop items whose
                            // Type starts with "R". If it is liquid, only Types ending in "L" are
                            // kept. For example, Type "R1" is dropped for machine type "1" but
                            // kept for "2".
                            if (MasterScaleType != "L")
                            {
                                if (systemSetting.MachineType == "2" || systemSetting.MachineType == "3")
                                { if (item.Type == "L") continue; }
                                else
                                { if (item.Type.IndexOf("R") == 0 || item.Type == "L")continue; }
                            }
                            else
                            {
                                // Takes the last character of Type. An empty Type makes Substring
                                // throw, which ends the loop and is logged, and no read is started
                                // for this group.
                                if (item.Type.Substring(item.Type.Length - 1) != "L") continue;
                            }
                            //判断是否消皮重
                            if (item.Type == "W")
                            {
                                // Type "W" items stay only when BlankingWay's first character is
                                // 'Y'. For example, "NY" drops them on the main tab but keeps them
                                // on the assistant tab, which checks the second character.
                                if (systemSetting.BlankingWay == null || systemSetting.BlankingWay.Count() <= 0 || systemSetting.BlankingWay[0] != 'Y') continue;
                            }
                            #endregion

                            sConfig = new SystemConfig();
                            // Looks up display text by item Name in dtLang's ControlName column;
                            // with no match the raw Name is shown.
                            rowTmp = dtLang.Select("ControlName='" + item.Name + "'");
                            // The main tab stores the item's ItemID in ItemName, while the other
                            // tabs store the display text there. ItemName is bound only to hidden
                            // columns.
                            sConfig.ItemName = item.ItemID;
                            // ClientHandle is the key that later matches read results and grid
                            // rows back to OPC items, so it is copied unchanged.
                            sConfig.ClientHandle = item.ClientHandle;
                            sConfig.ServerHandle = item.ServerHandle;
                            sConfig.ShowMassage = rowTmp.Length > 0 ? rowTmp[0]["ControlText"].ToString() : item.Name;
                            sConfig.DecimalDigit = item.DecimalDigit;
                            // Value starts at 0 and is shown until the first read result arrives.
                            sConfig.Value = 0;
                            listIOConfigMain.Add(sConfig);
                        }
                        // Binds the zeroed rows right away; the read started at the end of this
                        // method fills in the real values later.
                        SetDgvDataSource(listIOConfigMain, groupName);
                        break;
                    case "IOConfig_Assistant":
                        listIOConfigAssistant.Clear();
                        foreach (Item item in group.ListItems)
                        {
                            #region 根据称量机类型判断是否是使用的IO条目
                            // Applies the same filter rules as the main tab, driven by
                            // AssistantScaleType, the second character of ScaleType.
                            if (AssistantScaleType != "L")
                            {
                                if (systemSetting.MachineType == "2" || systemSetting.MachineType == "3")
                                { if (item.Type == "L") continue; }
                                else
                                { if (item.Type.IndexOf("R") == 0 || item.Type == "L") continue; }
                            }
                            else
                            {
                                if (item.Type.Substring(item.Type.Length - 1) != "L") continue;
                            }
                            //判断是否消皮重
                            if (item.Type == "W")
                            {
                                // Checks the second character of BlankingWay, so a BlankingWay
                                // shorter than two characters drops every "W" item on this tab.
                                if (systemSetting.BlankingWay == null || systemSetting.BlankingWay.Count() <= 1 || systemSetting.BlankingWay[1] != 'Y') continue;
                            }
                            #endregion

                            sConfig = new SystemConfig();
                            rowTmp = dtLang.Select("ControlName='" + item.Name + "'");
                            // Unlike the main tab, ItemName here gets the display text, or the raw
                            // Name when dtLang has no row for it.
                            sConfig.ItemName = rowTmp.Length > 0 ? rowTmp[0]["ControlText"].ToString() : item.Name;
                            sConfig.ClientHandle = item.ClientHandle;
                            sConfig.ServerHandle = item.ServerHandle;
                            sConfig.ShowMassage = rowTmp.Length > 0 ? rowTmp[0]["ControlText"].ToString() : item.Name;
                            sConfig.DecimalDigit = item.DecimalDigit;
                            sConfig.Value = 0;
                            listIOConfigAssistant.Add(sConfig);
                        }
                        SetDgvDataSource(listIOConfigAssistant, groupName);
                        break;
                    case "IOConfig_Liquid":
                        // The liquid, rubber and mixer tabs take every item of their group, with
                        // no Type or BlankingWay filtering.
                        listIOConfigLiquid.Clear();
                        foreach (Item item in group.ListItems)
                        {
                            sConfig = new SystemConfig();
                            rowTmp = dtLang.Select("ControlName='" + item.Name + "'");
                            sConfig.ItemName = rowTmp.Length > 0 ? rowTmp[0]["ControlText"].ToString() : item.Name;
                            sConfig.ClientHandle = item.ClientHandle;
                            sConfig.ServerHandle = item.ServerHandle;
                            sConfig.ShowMassage = rowTmp.Length > 0 ? rowTmp[0]["ControlText"].ToString() : item.Name;
                            sConfig.DecimalDigit = item.DecimalDigit;
                            sConfig.Value = 0;
                            listIOConfigLiquid.Add(sConfig);
                        }
                        SetDgvDataSource(listIOConfigLiquid, groupName);
                        break;
                    case "IOConfig_Rubber":
                        // The rubber rows are rebuilt from scratch, as on every tab.
                        listIOConfigRubber.Clear();
                        foreach (Item item in group.ListItems)
                        {
                            sConfig = new SystemConfig();
                            rowTmp = dtLang.Select("ControlName='" + item.Name + "'");
                            sConfig.ItemName = rowTmp.Length > 0 ? rowTmp[0]["ControlText"].ToString() : item.Name;
                            sConfig.ClientHandle = item.ClientHandle;
                            sConfig.ServerHandle = item.ServerHandle;
                            sConfig.ShowMassage = rowTmp.Length > 0 ? rowTmp[0]["ControlText"].ToString() : item.Name;
                            sConfig.DecimalDigit = item.DecimalDigit;
                            sConfig.Value = 0;
                            listIOConfigRubber.Add(sConfig);
                        }
                        SetDgvDataSource(listIOConfigRubber, groupName);
                        break;
                    case "IOConfig_Banbury":
                        // The mixer rows are rebuilt the same way, from every item in
                        // IOConfig_Banbury.
                        listIOConfigBanbury.Clear();
                        foreach (Item item in group.ListItems)
                        {
                            sConfig = new SystemConfig();
                            rowTmp = dtLang.Select("ControlName='" + item.Name + "'");
                            sConfig.ItemName = rowTmp.Length > 0 ? rowTmp[0]["ControlText"].ToString() : item.Name;
                            sConfig.ClientHandle = item.ClientHandle;
                            sConfig.ServerHandle = item.ServerHandle;
                            sConfig.ShowMassage = rowTmp.Length > 0 ? rowTmp[0]["ControlText"].ToString() : item.Name;
                            sConfig.DecimalDigit = item.DecimalDigit;
                            sConfig.Value = 0;
                            listIOConfigBanbury.Add(sConfig);
                        }
                        SetDgvDataSource(listIOConfigBanbury, groupName);
                        break;
                    default:
                        break;
                }
                #endregion

                // The read starts only after the rows exist, so the read handler has entries to
                // match handles against.
                GetSystemParameter(groupName);
            }
            catch (Exception ex)
            {
                Log.GetIns().WriteErrorLog(ex, Log.LogType.Normal);
            }
        }
        #endregion
        #endregion

        #region 存档
        /// <summary>
        /// Saves only the selected tab, chosen by the TabPage's designer Name. Detached pages
        /// cannot be selected, so their groups are never written from here.
        /// </summary>
        private void tsmiSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Validate and EndEdit commit a cell still being edited, so the value just typed
                // is in the grid before SaveSystemParameter reads it.
                this.Validate();
                // SelectedTab is null only when every page has been detached, which InitLoad never
                // does because tabPage1 always stays.
                switch (tabControl1.SelectedTab.Name)
                {
                    case "tabPage1":
                        dgvM.EndEdit();
                        SaveSystemParameter("IOConfig_Main");
                        break;
                    case "tabPage2":
                        dgvA.EndEdit();
                        SaveSystemParameter("IOConfig_Assistant");
                        break;
                    case "tabPage3":
                        dgvL.EndEdit();
                        SaveSystemParameter("IOConfig_Liquid");
                        break;
                    case "tabPage4":
                        dgvR.EndEdit();
                        SaveSystemParameter("IOConfig_Rubber");
                        break;
                    case "tabPage5":
                        dgvB.EndEdit();
                        SaveSystemParameter("IOConfig_Banbury");
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                Log.GetIns().WriteErrorLog(ex, Log.LogType.Normal);
            }
        }
        /// <summary>
        /// Writes every item of the group, not only the changed ones. Each item's value comes from
        /// the grid row with the same ClientHandle in the hidden handle column.
        /// </summary>
        void SaveSystemParameter(string groupName)
        {
            try
            {
                switch (groupName)
                {
                    case "IOConfig_Main":
                        // Called before any values are filled in. Items with no matching grid row,
                        // such as those ShowConfig filtered out, are written with whatever this
                        // call leaves in them.
                        IOPCGroupIOConfigMain.ResetDeviceGroupValue();
                        foreach (Item item in IOPCGroupIOConfigMain.DeviceGroup.ListItems)
                        {
                            foreach (DataGridViewRow dgvr in dgvM.Rows)
                            {
                                // The cast needs the hidden handle cell to hold a boxed int, as
                                // bound from SystemConfig.ClientHandle. The inner loop stops at
                                // the first matching row.
                                if (item.ClientHandle == (int)dgvr.Cells["ClientHandleM"].Value)
                                {
                                    // This is the inverse of the read scaling, done in decimal
                                    // so that 1.15 with 2 places gives 115, and Floor
                                    // truncates. For example, 12.345 with 2 places gives 1234.
                                    // With 1 place, −1.55 gives −16, because Floor goes toward
                                    // negative infinity. An empty cell is written as 0. Text is
                                    // parsed with the current culture.
                                    item.Value = Math.Floor((decimal)double.Parse(dgvr.Cells["IOValueM"].Value == null ? "0" : dgvr.Cells["IOValueM"].Value.ToString()) * (decimal)Math.Pow(10, item.DecimalDigit));
                                    break;
                                }
                            }
                        }
                        // The write is asynchronous. Its completion handler starts a read, so the
                        // grid is refreshed from the device rather than from what was typed.
                        IOPCGroupIOConfigMain.AsyncWrite(IOPCGroupIOConfigMain.DeviceGroup.ListItems.ToArray(), IOPCGroupIOConfigMain.DeviceGroup.TransactionID);
                        break;
                    case "IOConfig_Assistant":
                        IOPCGroupIOConfigAssistant.ResetDeviceGroupValue();
                        foreach (Item item in IOPCGroupIOConfigAssistant.DeviceGroup.ListItems)
                        {
                            foreach (DataGridViewRow dgvr in dgvA.Rows)
                            {
                                if (item.ClientHandle == (int)dgvr.Cells["ClientHandleA"].Value)
                                {
                                    // Same scaling as the main tab: 0.5 with one decimal place is
                                    // written as 5.
                                    item.Value = Math.Floor((decimal)double.Parse(dgvr.Cells["IOValueA"].Value == null ? "0" : dgvr.Cells["IOValueA"].Value.ToString()) * (decimal)Math.Pow(10, item.DecimalDigit));
                                    break;
                                }
                            }
                        }
                        IOPCGroupIOConfigAssistant.AsyncWrite(IOPCGroupIOConfigAssistant.DeviceGroup.ListItems.ToArray(), IOPCGroupIOConfigAssistant.DeviceGroup.TransactionID);
                        break;
                    case "IOConfig_Liquid":
                        IOPCGroupIOConfigLiquid.ResetDeviceGroupValue();
                        foreach (Item item in IOPCGroupIOConfigLiquid.DeviceGroup.ListItems)
                        {
                            foreach (DataGridViewRow dgvr in dgvL.Rows)
                            {
                                if (item.ClientHandle == (int)dgvr.Cells["ClientHandleL"].Value)
                                {
                                    // With no decimal places the factor is 1, so 7.9 is written as
                                    // 7.
                                    item.Value = Math.Floor((decimal)double.Parse(dgvr.Cells["IOValueL"].Value == null ? "0" : dgvr.Cells["IOValueL"].Value.ToString()) * (decimal)Math.Pow(10, item.DecimalDigit));
                                    break;
                                }
                            }
                        }
                        IOPCGroupIOConfigLiquid.AsyncWrite(IOPCGroupIOConfigLiquid.DeviceGroup.ListItems.ToArray(), IOPCGroupIOConfigLiquid.DeviceGroup.TransactionID);
                        break;
                    case "IOConfig_Rubber":
                        IOPCGroupIOConfigRubber.ResetDeviceGroupValue();
                        foreach (Item item in IOPCGroupIOConfigRubber.DeviceGroup.ListItems)
                        {
                            foreach (DataGridViewRow dgvr in dgvR.Rows)
                            {
                                if (item.ClientHandle == (int)dgvr.Cells["ClientHandleR"].Value)
                                {
                                    // An unparsable cell throws FormatException. This aborts the
                                    // save before AsyncWrite and is only logged, so nothing is
                                    // sent.
                                    item.Value = Math.Floor((decimal)double.Parse(dgvr.Cells["IOValueR"].Value == null ? "0" : dgvr.Cells["IOValueR"].Value.ToString()) * (decimal)Math.Pow(10, item.DecimalDigit));
                                    break;
                                }
                            }
                        }
                        IOPCGroupIOConfigRubber.AsyncWrite(IOPCGroupIOConfigRubber.DeviceGroup.ListItems.ToArray(), IOPCGroupIOConfigRubber.DeviceGroup.TransactionID);
                        break;
                    case "IOConfig_Banbury":
                        IOPCGroupIOConfigBanbury.ResetDeviceGroupValue();
                        foreach (Item item in IOPCGroupIOConfigBanbury.DeviceGroup.ListItems)
                        {
                            foreach (DataGridViewRow dgvr in dgvB.Rows)
                            {
                                if (item.ClientHandle == (int)dgvr.Cells["ClientHandleB"].Value)
                                {
                                    // With three places, 1.0005 becomes 1000.5 and Floor writes
                                    // 1000.
                                    item.Value = Math.Floor((decimal)double.Parse(dgvr.Cells["IOValueB"].Value == null ? "0" : dgvr.Cells["IOValueB"].Value.ToString()) * (decimal)Math.Pow(10, item.DecimalDigit));
                                    break;
                                }
                            }
                        }
                        IOPCGroupIOConfigBanbury.AsyncWrite(IOPCGroupIOConfigBanbury.DeviceGroup.ListItems.ToArray(), IOPCGroupIOConfigBanbury.DeviceGroup.TransactionID);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                Log.GetIns().WriteErrorLog(ex, Log.LogType.Normal);
            }
        }
        #endregion
        #region 输入验证
        #region 手动操作数据类型保护
        /// <summary>
        /// Fires when the grid cannot convert typed text to the bound Value type. Handling it shows
        /// just the exception message instead of the grid's default error dialog.
        /// </summary>
        private void dgvM_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show(e.Exception.Message);
        }

        /// <summary>
        /// Same message-only handling for the assistant grid, and likewise for the grids below.
        /// </summary>
        private void dgvA_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show(e.Exception.Message);
        }

        private void dgvL_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show(e.Exception.Message);
        }

        private void dgvR_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show(e.Exception.Message);
        }

        private void dgvB_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show(e.Exception.Message);
        }
        #endregion
        #region 数据验证数据保护
        /// <summary>
        /// Fires after any cell of a row is validated, not only the value cell. It rounds that
        /// row's Value to the row's decimal count.
        /// </summary>
        private void dgvM_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Rows with no decimal count are left as they are.
                if (dgvM.Rows[e.RowIndex].Cells["DecimalDigitsM"].Value == null) return;
                int decimalDigits = int.Parse(dgvM.Rows[e.RowIndex].Cells["DecimalDigitsM"].Value.ToString());
                // A null value becomes 0. Math.Round on a decimal rounds midpoints to even, so
                // 12.345 with 2 places becomes 12.34 and 12.355 becomes 12.36. Unparsable text
                // shows the message and is logged.
                dgvM.Rows[e.RowIndex].Cells["IOValueM"].Value = dgvM.Rows[e.RowIndex].Cells["IOValueM"].Value == null ? 0 : Math.Round(decimal.Parse(dgvM.Rows[e.RowIndex].Cells["IOValueM"].Value.ToString()), decimalDigits);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                Log.GetIns().WriteErrorLog(ex, Log.LogType.Normal);
            }
        }

        private void dgvA_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgvA.Rows[e.RowIndex].Cells["DecimalDigitsA"].Value == null) return;
                int decimalDigits = int.Parse(dgvA.Rows[e.RowIndex].Cells["DecimalDigitsA"].Value.ToString());
                // This grid tests for empty or whitespace text rather than null before rounding;
                // the liquid, rubber and mixer grids do the same.
                dgvA.Rows[e.RowIndex].Cells["IOValueA"].Value = string.IsNullOrWhiteSpace(dgvA.Rows[e.RowIndex].Cells["IOValueA"].Value.ToString()) ? 0 : Math.Round(decimal.Parse(dgvA.Rows[e.RowIndex].Cells["IOValueA"].Value.ToString()), decimalDigits);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                Log.GetIns().WriteErrorLog(ex, Log.LogType.Normal);
            }
        }

        private void dgvL_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgvL.Rows[e.RowIndex].Cells["DecimalDigitsL"].Value == null) return;
                int decimalDigits = int.Parse(dgvL.Rows[e.RowIndex].Cells["DecimalDigitsL"].Value.ToString());
                // Rounds the liquid value to the row's decimal count in the same way.
                dgvL.Rows[e.RowIndex].Cells["IOValueL"].Value = string.IsNullOrWhiteSpace(dgvL.Rows[e.RowIndex].Cells["IOValueL"].Value.ToString()) ? 0 : Math.Round(decimal.Parse(dgvL.Rows[e.RowIndex].Cells["IOValueL"].Value.ToString()), decimalDigits);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                Log.GetIns().WriteErrorLog(ex, Log.LogType.Normal);
            }
        }

        private void dgvR_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgvR.Rows[e.RowIndex].Cells["DecimalDigitsR"].Value == null) return;
                int decimalDigits = int.Parse(dgvR.Rows[e.RowIndex].Cells["DecimalDigitsR"].Value.ToString());
                dgvR.Rows[e.RowIndex].Cells["IOValueR"].Value = string.IsNullOrWhiteSpace(dgvR.Rows[e.RowIndex].Cells["IOValueR"].Value.ToString()) ? 0 : Math.Round(decimal.Parse(dgvR.Rows[e.RowIndex].Cells["IOValueR"].Value.ToString()), decimalDigits);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                Log.GetIns().WriteErrorLog(ex, Log.LogType.Normal);
            }
        }

        private void dgvB_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgvB.Rows[e.RowIndex].Cells["DecimalDigitsB"].Value == null) return;
                int decimalDigits = int.Parse(dgvB.Rows[e.RowIndex].Cells["DecimalDigitsB"].Value.ToString());
                dgvB.Rows[e.RowIndex].Cells["IOValueB"].Value = string.IsNullOrWhiteSpace(dgvB.Rows[e.RowIndex].Cells["IOValueB"].Value.ToString()) ? 0 : Math.Round(decimal.Parse(dgvB.Rows[e.RowIndex].Cells["IOValueB"].Value.ToString()), decimalDigits);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                Log.GetIns().WriteErrorLog(ex, Log.LogType.Normal);
            }
        }
        #endregion
        #endregion

        #region 多语言加载
        /// <summary>
        /// 切换窗体语言
        /// </summary>
        void SetLanguage()
        {
            // Failures are shown and logged. dtLang then keeps its earlier empty table, so every
            // tab falls back to raw item Names.
            try
            {
                // Words are fetched by this form's Name, so renaming the form in the designer
                // changes which rows are found.
                AutoScale.BLL.B_WordBank bLang = new AutoScale.BLL.B_WordBank();
                //获得字符
                dtLang = bLang.GetMultiLanguageWords(this.Name);
                //修改语言
                if (dtLang != null && dtLang.Rows.Count > 0)
                {
                    // ChgLang walks the control tree. ChgLang2 handles the context menu and status
                    // strip, which are reached through fields because they are not child controls.
                    ChgLang(this, dtLang);
                    ChgLang2(dtLang);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                Log.GetIns().WriteErrorLog(ex, Log.LogType.Normal);
            }
        }
        /// <summary>
        /// Sets ctl's own Text when a row matches its Name, then handles Labels, Buttons and grid
        /// column headers among its children. It recurses into every child, so controls nested in
        /// tab pages are reached too.
        /// </summary>
        void ChgLang(Control ctl, DataTable dt)
        {
            string controlName = string.Empty;
            controlName = ctl.Name;
            //修改Form名
            DataRow[] rowsTmp = dt.Select("ControlName='" + controlName + "'");
            if (rowsTmp.Length > 0) ctl.Text = rowsTmp[0]["ControlText"].ToString();
            //修改控件
            foreach (Control ctlTmp in ctl.Controls)
            {
                // GetType() == typeof(...) matches exact types only. Subclasses of Label or Button
                // get only the plain Text assignment made when the recursion reaches them.
                if (ctlTmp.GetType() == typeof(Label))
                {
                    controlName = ((Label)ctlTmp).Name;
                    rowsTmp = dt.Select("ControlName='" + controlName + "'");
                    if (rowsTmp.Length > 0)
                    {
                        StringBuilder newText = new StringBuilder(rowsTmp[0]["ControlText"].ToString());
                        // The table stores line breaks as the literal text backslash-r
                        // backslash-n; this turns them into real CRLF line breaks.
                        newText.Replace("\\r\\n", "\r\n");
                        ((Label)ctlTmp).Text = newText.ToString();
                    }
                }
                if (ctlTmp.GetType() == typeof(Button))
                {
                    controlName = ((Button)ctlTmp).Name;
                    rowsTmp = dt.Select("ControlName='" + controlName + "'");
                    if (rowsTmp.Length > 0)
                    {
                        StringBuilder newText = new StringBuilder(rowsTmp[0]["ControlText"].ToString());
                        newText.Replace("\\r\\n", "\r\n");
                        ((Button)ctlTmp).Text = newText.ToString();
                    }
                }
                // Grid column headers are keyed by column Name, such as "IONameM", not by
                // DataPropertyName.
                if (ctlTmp.GetType() == typeof(DataGridView))
                {
                    foreach (DataGridViewColumn dgvc in ((DataGridView)ctlTmp).Columns)
                    {
                        controlName = dgvc.Name;
                        rowsTmp = dt.Select("ControlName='" + controlName + "'");
                        if (rowsTmp.Length > 0)
                        {
                            StringBuilder newText = new StringBuilder(rowsTmp[0]["ControlText"].ToString());
                            newText.Replace("\\r\\n", "\r\n");
                            dgvc.HeaderText = newText.ToString();
                        }
                    }
                }
                // Recursion also sets each child's own Text from the table, including tab pages,
                // whose captions come from rows keyed by names such as "tabPage1".
                ChgLang(ctlTmp, dt);
            }
        }
        void ChgLang2(DataTable dt)
        {
            // Reflection over private instance fields finds designer components such as cms1 that
            // are not in the Controls tree.
            System.Reflection.FieldInfo[] fieldInfos = this.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            for (int i = 0; i < fieldInfos.Length; i++)
            {
                // Matches on the field's declared type name, so only fields declared exactly as
                // ContextMenuStrip or StatusStrip are handled.
                switch (fieldInfos[i].FieldType.Name)
                {
                    case "ContextMenuStrip":
                        ContextMenuStrip cms = (ContextMenuStrip)fieldInfos[i].GetValue(this);
                        // Each item is cast to ToolStripMenuItem, so every entry in a context menu
                        // handled here must be one; cms1 holds only tsmiSave.
                        foreach (ToolStripMenuItem tsmi in cms.Items)
                        {
                            DataRow[] rowsTmp = dt.Select("ControlName='" + tsmi.Name + "'");
                            if (rowsTmp.Length > 0)
                            {
                                StringBuilder newText = new StringBuilder(rowsTmp[0]["ControlText"].ToString());
                                newText.Replace("\\r\\n", "\r\n");
                                tsmi.Text = newText.ToString();
                            }
                        }
                        break;
                    case "StatusStrip":
                        StatusStrip ss = (StatusStrip)fieldInfos[i].GetValue(this);
                        // Only items of exact type ToolStripStatusLabel are translated, and their
                        // text gets no CRLF conversion.
                        foreach (object tsmi in ss.Items)
                        {
                            if (tsmi.GetType() == typeof(ToolStripStatusLabel))
                            {
                                ToolStripStatusLabel stsmi = (ToolStripStatusLabel)tsmi;
                                DataRow[] rowsTmp = dt.Select("ControlName='" + stsmi.Name + "'");
                                if (rowsTmp.Length > 0)
                                    stsmi.Text = rowsTmp[0]["ControlText"].ToString();
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
        }
        #endregion

        /// <summary>
        /// 关闭窗体 移除OPC组
        /// </summary>
        private void frm_SystemConfig_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Removes each of the five server-side groups that still exists, whether or not this
            // form created it. The group fields keep their references after removal.
            try
            {
                //如果存在线程组则移除组
                if (IOPCServer.ExistGroup(IDeviceChannel.Name + "_IOConfig_Main"))
                {
                    IOPCServer.RemoveGroup(IDeviceChannel.Name + "_IOConfig_Main");
                }
                //如果存在线程组则移除组
                if (IOPCServer.ExistGroup(IDeviceChannel.Name + "_IOConfig_Assistant"))
                {
                    IOPCServer.RemoveGroup(IDeviceChannel.Name + "_IOConfig_Assistant");
                }
                //如果存在线程组则移除组
                if (IOPCServer.ExistGroup(IDeviceChannel.Name + "_IOConfig_Liquid"))
                {
                    IOPCServer.RemoveGroup(IDeviceChannel.Name + "_IOConfig_Liquid");
                }
                //如果存在线程组则移除组
                if (IOPCServer.ExistGroup(IDeviceChannel.Name + "_IOConfig_Rubber"))
                {
                    IOPCServer.RemoveGroup(IDeviceChannel.Name + "_IOConfig_Rubber");
                }
                //如果存在线程组则移除组
                if (IOPCServer.ExistGroup(IDeviceChannel.Name + "_IOConfig_Banbury"))
                {
                    IOPCServer.RemoveGroup(IDeviceChannel.Name + "_IOConfig_Banbury");
                }
            }
            catch (Exception ex)
            {
                Log.GetIns().WriteErrorLog(ex, Log.LogType.Normal);
            }
        }

        #region 释放非托管资源占用的内存
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components only. OPC groups are released in FormClosed, not
            // here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 窗体设计器生成的代码
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.DataGridView dgvM;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.DataGridView dgvA;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.DataGridView dgvL;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.DataGridView dgvR;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.DataGridView dgvB;
        /// <summary>
        /// cms1 is shared by all five grids, so the single Save item serves every tab, and
        /// tsmiSave_Click picks the group from the selected tab.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cms1;
        private System.Windows.Forms.ToolStripMenuItem tsmiSave;
        /// <summary>
        /// ItemName and ClientHandle columns are bound but hidden. SaveSystemParameter reads
        /// ClientHandleM to match rows back to OPC items.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemNameM;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClientHandleM;
        private System.Windows.Forms.DataGridViewTextBoxColumn IONameM;
        private System.Windows.Forms.DataGridViewTextBoxColumn DecimalDigitsM;
        /// <summary>
        /// The only editable column of dgvM. It is bound to Value, rounded by CellValidated and
        /// read by SaveSystemParameter.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn IOValueM;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemNameA;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClientHandleA;
        private System.Windows.Forms.DataGridViewTextBoxColumn IONameA;
        private System.Windows.Forms.DataGridViewTextBoxColumn DecimalDigitsA;
        private System.Windows.Forms.DataGridViewTextBoxColumn IOValueA;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemNameL;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClientHandleL;
        private System.Windows.Forms.DataGridViewTextBoxColumn IONameL;
        private System.Windows.Forms.DataGridViewTextBoxColumn DecimalDigitsL;
        private System.Windows.Forms.DataGridViewTextBoxColumn IOValueL;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemNameR;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClientHandleR;
        private System.Windows.Forms.DataGridViewTextBoxColumn IONameR;
        private System.Windows.Forms.DataGridViewTextBoxColumn DecimalDigitsR;
        private System.Windows.Forms.DataGridViewTextBoxColumn IOValueR;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemNameB;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClientHandleB;
        private System.Windows.Forms.DataGridViewTextBoxColumn IONameB;
        private System.Windows.Forms.DataGridViewTextBoxColumn DecimalDigitsB;
        private System.Windows.Forms.DataGridViewTextBoxColumn IOValueB;

        /// <summary>
        /// Lays out five tab pages, each holding a grid with five bound columns and the shared
        /// context menu. It attaches each grid's CellValidated and DataError handlers and the
        /// form's FormClosed handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dgvM = new System.Windows.Forms.DataGridView();
            this.cms1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiSave = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dgvA = new System.Windows.Forms.DataGridView();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.dgvL = new System.Windows.Forms.DataGridView();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.dgvR = new System.Windows.Forms.DataGridView();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.dgvB = new System.Windows.Forms.DataGridView();
            this.ItemNameM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClientHandleM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IONameM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DecimalDigitsM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IOValueM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemNameA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClientHandleA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IONameA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DecimalDigitsA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IOValueA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemNameL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClientHandleL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IONameL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DecimalDigitsL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IOValueL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemNameR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClientHandleR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IONameR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DecimalDigitsR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IOValueR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemNameB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClientHandleB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IONameB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DecimalDigitsB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IOValueB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvM)).BeginInit();
            this.cms1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvA)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvL)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvR)).BeginInit();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvB)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(532, 632);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dgvM);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(524, 606);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "主磅";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dgvM
            // 
            this.dgvM.AllowUserToAddRows = false;
            this.dgvM.AllowUserToDeleteRows = false;
            this.dgvM.AllowUserToResizeRows = false;
            this.dgvM.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvM.BackgroundColor = System.Drawing.Color.White;
            this.dgvM.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvM.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ItemNameM,
            this.ClientHandleM,
            this.IONameM,
            this.DecimalDigitsM,
            this.IOValueM});
            this.dgvM.ContextMenuStrip = this.cms1;
            this.dgvM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvM.Location = new System.Drawing.Point(3, 3);
            this.dgvM.Name = "dgvM";
            this.dgvM.RowHeadersVisible = false;
            this.dgvM.RowTemplate.Height = 23;
            this.dgvM.Size = new System.Drawing.Size(518, 600);
            this.dgvM.TabIndex = 0;
            this.dgvM.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvM_CellValidated);
            this.dgvM.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvM_DataError);
            // 
            // cms1
            // 
            this.cms1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSave});
            this.cms1.Name = "cms1";
            this.cms1.Size = new System.Drawing.Size(116, 26);
            // 
            // tsmiSave
            // 
            this.tsmiSave.Name = "tsmiSave";
            this.tsmiSave.Size = new System.Drawing.Size(115, 22);
            this.tsmiSave.Text = "存档(&S)";
            this.tsmiSave.Click += new System.EventHandler(this.tsmiSave_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dgvA);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(524, 606);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "副磅";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // dgvA
            // 
            this.dgvA.AllowUserToAddRows = false;
            this.dgvA.AllowUserToDeleteRows = false;
            this.dgvA.AllowUserToResizeRows = false;
            this.dgvA.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvA.BackgroundColor = System.Drawing.Color.White;
            this.dgvA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvA.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ItemNameA,
            this.ClientHandleA,
            this.IONameA,
            this.DecimalDigitsA,
            this.IOValueA});
            this.dgvA.ContextMenuStrip = this.cms1;
            this.dgvA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvA.Location = new System.Drawing.Point(3, 3);
            this.dgvA.Name = "dgvA";
            this.dgvA.RowHeadersVisible = false;
            this.dgvA.RowTemplate.Height = 23;
            this.dgvA.Size = new System.Drawing.Size(518, 600);
            this.dgvA.TabIndex = 1;
            this.dgvA.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvA_CellValidated);
            this.dgvA.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvA_DataError);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.dgvL);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(524, 606);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "液磅";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // dgvL
            // 
            this.dgvL.AllowUserToAddRows = false;
            this.dgvL.AllowUserToDeleteRows = false;
            this.dgvL.AllowUserToResizeRows = false;
            this.dgvL.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvL.BackgroundColor = System.Drawing.Color.White;
            this.dgvL.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvL.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ItemNameL,
            this.ClientHandleL,
            this.IONameL,
            this.DecimalDigitsL,
            this.IOValueL});
            this.dgvL.ContextMenuStrip = this.cms1;
            this.dgvL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvL.Location = new System.Drawing.Point(3, 3);
            this.dgvL.Name = "dgvL";
            this.dgvL.RowHeadersVisible = false;
            this.dgvL.RowTemplate.Height = 23;
            this.dgvL.Size = new System.Drawing.Size(518, 600);
            this.dgvL.TabIndex = 1;
            this.dgvL.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvL_CellValidated);
            this.dgvL.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvL_DataError);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.dgvR);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(524, 606);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "胶料秤";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // dgvR
            // 
            this.dgvR.AllowUserToAddRows = false;
            this.dgvR.AllowUserToDeleteRows = false;
            this.dgvR.AllowUserToResizeRows = false;
            this.dgvR.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvR.BackgroundColor = System.Drawing.Color.White;
            this.dgvR.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvR.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ItemNameR,
            this.ClientHandleR,
            this.IONameR,
            this.DecimalDigitsR,
            this.IOValueR});
            this.dgvR.ContextMenuStrip = this.cms1;
            this.dgvR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvR.Location = new System.Drawing.Point(3, 3);
            this.dgvR.Name = "dgvR";
            this.dgvR.RowHeadersVisible = false;
            this.dgvR.RowTemplate.Height = 23;
            this.dgvR.Size = new System.Drawing.Size(518, 600);
            this.dgvR.TabIndex = 2;
            this.dgvR.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvR_CellValidated);
            this.dgvR.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvR_DataError);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.dgvB);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(524, 606);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "密炼机";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // dgvB
            // 
            this.dgvB.AllowUserToAddRows = false;
            this.dgvB.AllowUserToDeleteRows = false;
            this.dgvB.AllowUserToResizeRows = false;
            this.dgvB.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvB.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvB.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvB.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvB.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ItemNameB,
            this.ClientHandleB,
            this.IONameB,
            this.DecimalDigitsB,
            this.IOValueB});
            this.dgvB.ContextMenuStrip = this.cms1;
            this.dgvB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvB.Location = new System.Drawing.Point(3, 3);
            this.dgvB.Name = "dgvB";
            this.dgvB.RowHeadersVisible = false;
            this.dgvB.RowTemplate.Height = 23;
            this.dgvB.Size = new System.Drawing.Size(518, 600);
            this.dgvB.TabIndex = 3;
            this.dgvB.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvB_CellValidated);
            this.dgvB.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvB_DataError);
            // 
            // ItemNameM
            // 
            this.ItemNameM.DataPropertyName = "ItemName";
            this.ItemNameM.HeaderText = "ItemName";
            this.ItemNameM.Name = "ItemNameM";
            this.ItemNameM.ReadOnly = true;
            this.ItemNameM.Visible = false;
            // 
            // ClientHandleM
            // 
            this.ClientHandleM.DataPropertyName = "ClientHandle";
            this.ClientHandleM.HeaderText = "ClientHandle";
            this.ClientHandleM.Name = "ClientHandleM";
            this.ClientHandleM.ReadOnly = true;
            this.ClientHandleM.Visible = false;
            // 
            // IONameM
            // 
            this.IONameM.DataPropertyName = "ShowMassage";
            this.IONameM.HeaderText = "设置项";
            this.IONameM.Name = "IONameM";
            this.IONameM.ReadOnly = true;
            // 
            // DecimalDigitsM
            // 
            this.DecimalDigitsM.DataPropertyName = "DecimalDigit";
            this.DecimalDigitsM.HeaderText = "小数位数";
            this.DecimalDigitsM.Name = "DecimalDigitsM";
            this.DecimalDigitsM.ReadOnly = true;
            // 
            // IOValueM
            // 
            this.IOValueM.DataPropertyName = "Value";
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.IOValueM.DefaultCellStyle = dataGridViewCellStyle2;
            this.IOValueM.HeaderText = "设置值";
            this.IOValueM.Name = "IOValueM";
            // 
            // ItemNameA
            // 
            this.ItemNameA.DataPropertyName = "ItemName";
            this.ItemNameA.HeaderText = "ItemName";
            this.ItemNameA.Name = "ItemNameA";
            this.ItemNameA.ReadOnly = true;
            this.ItemNameA.Visible = false;
            // 
            // ClientHandleA
            // 
            this.ClientHandleA.DataPropertyName = "ClientHandle";
            this.ClientHandleA.HeaderText = "ClientHandle";
            this.ClientHandleA.Name = "ClientHandleA";
            this.ClientHandleA.ReadOnly = true;
            this.ClientHandleA.Visible = false;
            // 
            // IONameA
            // 
            this.IONameA.DataPropertyName = "ShowMassage";
            this.IONameA.HeaderText = "设置项";
            this.IONameA.Name = "IONameA";
            this.IONameA.ReadOnly = true;
            // 
            // DecimalDigitsA
            // 
            this.DecimalDigitsA.DataPropertyName = "DecimalDigit";
            this.DecimalDigitsA.HeaderText = "小数位数";
            this.DecimalDigitsA.Name = "DecimalDigitsA";
            this.DecimalDigitsA.ReadOnly = true;
            // 
            // IOValueA
            // 
            this.IOValueA.DataPropertyName = "Value";
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.IOValueA.DefaultCellStyle = dataGridViewCellStyle3;
            this.IOValueA.HeaderText = "设置值";
            this.IOValueA.Name = "IOValueA";
            // 
            // ItemNameL
            // 
            this.ItemNameL.DataPropertyName = "ItemName";
            this.ItemNameL.HeaderText = "ItemName";
            this.ItemNameL.Name = "ItemNameL";
            this.ItemNameL.ReadOnly = true;
            this.ItemNameL.Visible = false;
            // 
            // ClientHandleL
            // 
            this.ClientHandleL.DataPropertyName = "ClientHandle";
            this.ClientHandleL.HeaderText = "ClientHandle";
            this.ClientHandleL.Name = "ClientHandleL";
            this.ClientHandleL.ReadOnly = true;
            this.ClientHandleL.Visible = false;
            // 
            // IONameL
            // 
            this.IONameL.DataPropertyName = "ShowMassage";
            this.IONameL.HeaderText = "设置项";
            this.IONameL.Name = "IONameL";
            this.IONameL.ReadOnly = true;
            // 
            // DecimalDigitsL
            // 
            this.DecimalDigitsL.DataPropertyName = "DecimalDigit";
            this.DecimalDigitsL.HeaderText = "小数位数";
            this.DecimalDigitsL.Name = "DecimalDigitsL";
            this.DecimalDigitsL.ReadOnly = true;
            // 
            // IOValueL
            // 
            this.IOValueL.DataPropertyName = "Value";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.IOValueL.DefaultCellStyle = dataGridViewCellStyle4;
            this.IOValueL.HeaderText = "设置值";
            this.IOValueL.Name = "IOValueL";
            // 
            // ItemNameR
            // 
            this.ItemNameR.DataPropertyName = "ItemName";
            this.ItemNameR.HeaderText = "ItemName";
            this.ItemNameR.Name = "ItemNameR";
            this.ItemNameR.ReadOnly = true;
            this.ItemNameR.Visible = false;
            // 
            // ClientHandleR
            // 
            this.ClientHandleR.DataPropertyName = "ClientHandle";
            this.ClientHandleR.HeaderText = "ClientHandle";
            this.ClientHandleR.Name = "ClientHandleR";
            this.ClientHandleR.ReadOnly = true;
            this.ClientHandleR.Visible = false;
            // 
            // IONameR
            // 
            this.IONameR.DataPropertyName = "ShowMassage";
            this.IONameR.HeaderText = "设置项";
            this.IONameR.Name = "IONameR";
            this.IONameR.ReadOnly = true;
            // 
            // DecimalDigitsR
            // 
            this.DecimalDigitsR.DataPropertyName = "DecimalDigit";
            this.DecimalDigitsR.HeaderText = "小数位数";
            this.DecimalDigitsR.Name = "DecimalDigitsR";
            this.DecimalDigitsR.ReadOnly = true;
            // 
            // IOValueR
            // 
            this.IOValueR.DataPropertyName = "Value";
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.IOValueR.DefaultCellStyle = dataGridViewCellStyle5;
            this.IOValueR.HeaderText = "设置值";
            this.IOValueR.Name = "IOValueR";
            // 
            // ItemNameB
            // 
            this.ItemNameB.DataPropertyName = "ItemName";
            this.ItemNameB.HeaderText = "ItemName";
            this.ItemNameB.Name = "ItemNameB";
            this.ItemNameB.ReadOnly = true;
            this.ItemNameB.Visible = false;
            // 
            // ClientHandleB
            // 
            this.ClientHandleB.DataPropertyName = "ClientHandle";
            this.ClientHandleB.HeaderText = "ClientHandle";
            this.ClientHandleB.Name = "ClientHandleB";
            this.ClientHandleB.ReadOnly = true;
            this.ClientHandleB.Visible = false;
            // 
            // IONameB
            // 
            this.IONameB.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.IONameB.DataPropertyName = "ShowMassage";
            this.IONameB.HeaderText = "设置项";
            this.IONameB.Name = "IONameB";
            this.IONameB.ReadOnly = true;
            this.IONameB.Width = 280;
            // 
            // DecimalDigitsB
            // 
            this.DecimalDigitsB.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DecimalDigitsB.DataPropertyName = "DecimalDigit";
            this.DecimalDigitsB.HeaderText = "小数位数";
            this.DecimalDigitsB.Name = "DecimalDigitsB";
            this.DecimalDigitsB.ReadOnly = true;
            this.DecimalDigitsB.Width = 120;
            // 
            // IOValueB
            // 
            this.IOValueB.DataPropertyName = "Value";
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.IOValueB.DefaultCellStyle = dataGridViewCellStyle6;
            this.IOValueB.HeaderText = "设置值";
            this.IOValueB.Name = "IOValueB";
            // 
            // frm_SystemConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(532, 632);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frm_SystemConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "设备参数设置";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_SystemConfig_FormClosed);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvM)).EndInit();
            this.cms1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvA)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvL)).EndInit();
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvR)).EndInit();
            this.tabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvB)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

    }
}
