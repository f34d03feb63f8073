/*
 * A Windows Forms dialog that shows the boolean OPC items of one device channel in two grids, lets
 * the user tick them and writes them back to the device. The constructor picks the channel whose
 * LineNo matches the machine ID, and InitLoad creates one server group per item set, dropping any
 * leftover group first. ShowConfig turns the channel's group definition into SystemConfig rows and
 * starts an asynchronous read. The read-complete handlers copy device values into those rows by
 * client handle and rebind the grid on the UI thread. Saving writes every item as "1" or "0", and
 * each write completion triggers a fresh read so the grid shows what the device now holds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Common;

using DriverServiceEx;
using DriverServiceEx.Device;

using AutoScale.BLL.AWS;
using OPC.AutoWeighingSystem.Business.Common.SystemManage.SystemClass;

namespace OPC.AutoWeighingSystem.Business.SystemConfig
{
    using SystemConfig = OPC.AutoWeighingSystem.Business.Common.SystemManage.SystemClass.SystemConfig;

    public class frm_FactoryConfig : Form
    {

        /// <summary>
        /// Settings passed in by the caller. InitLoad reads MachineID from it through the
        /// constructor, and UseAutomaticControl decides whether the second tab is shown.
        /// </summary>
        SystemSetting systemSetting;

        /// <summary>
        /// OPC server taken from OPCSystemSetting. Groups are checked, created and removed through
        /// it, keyed by the channel name plus a group suffix.
        /// </summary>
        private ISubServer IOPCServer;
        private Channel<Group<Item>> IDeviceChannel;
        /// <summary>
        /// Server groups created in InitLoad. The second one stays null when UseAutomaticControl is
        /// false, because its tab is then removed and nothing reaches it.
        /// </summary>
        private ISubGroup IOPCGroupIOConfigFactory;
        private ISubGroup IOPCGroupIOConfigBanburyFactory;

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.DataGridView dgvConfig;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.DataGridView dgvAC;
        private System.Windows.Forms.ContextMenuStrip cms1;
        private System.Windows.Forms.ToolStripMenuItem tsmiSave;
        private System.Windows.Forms.DataGridViewTextBoxColumn IOName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClientHandle;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IOValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn IONameB;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClientHandleB;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IOValueB;
        private System.Windows.Forms.ContextMenuStrip cms3;
        private System.Windows.Forms.ToolStripMenuItem tsmiSave2;

        /// <summary>
        /// Row models bound to dgvConfig and dgvAC. ShowConfig rebuilds them and the read handlers
        /// update their Value by ClientHandle.
        /// </summary>
        private List<SystemConfig> listIOConfigFactory = new List<SystemConfig>();
        private List<SystemConfig> listIOConfigBanburyFactory = new List<SystemConfig>();
        private DataTable dtPara = new DataTable();
        private DataTable dtMenuLevels = new DataTable();

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Signature of SetDgvDataSource, so it can be re-invoked on the grid's UI thread through
        /// Control.Invoke.
        /// </summary>
        private delegate void dgvDelegate(List<SystemConfig> listConfig, string groupName);

        public frm_FactoryConfig()
        {
            InitializeComponent();
        }

        public frm_FactoryConfig(SystemSetting systemSetting)
        {
            InitializeComponent();

            IOPCServer = OPCSystemSetting.IOPCServer;
            // First channel whose LineNo string equals the machine ID. Every later group operation
            // hangs off this channel's Name and ListItems.
            IDeviceChannel = OPCSystemSetting.IDeviceService.ListItems.Where(line => line.LineNo == systemSetting.MachineID.ToString()).FirstOrDefault();

            this.systemSetting = systemSetting;

            // Runs after the fields above are set, because InitLoad needs both the server and the
            // channel.
            this.InitLoad();
        }

        /// <summary>
        /// 界面初始化
        /// </summary>
        private void InitLoad()
        {
            // Any exception here is only logged, so the form still opens, possibly with empty
            // grids.
            try
            {
                //菜单等级
                this.LoadMenuLevels();


                // Fills dtPara with the default parameters. A failure is shown in a message box,
                // and loading goes on.
                this.BindDefaultParameter();

                //读取系统设置
                if (this.IOPCServer.ExistGroup(this.IDeviceChannel.Name + "_IOConfig_Factory"))
                {
                    // A group with this name left over from an earlier opening is removed before a
                    // new one is created. If RemoveGroup returns false, no group is created and
                    // this tab stays empty.
                    if (this.IOPCServer.RemoveGroup(this.IDeviceChannel.Name + "_IOConfig_Factory"))
                    {
                        // Handlers are attached before ShowConfig, because ShowConfig ends by
                        // starting the first asynchronous read.
                        IOPCGroupIOConfigFactory = this.IOPCServer.CreateGroup(this.IDeviceChannel, "IOConfig_Factory", null);
                        IOPCGroupIOConfigFactory.AsyncReadComplete += new DriverServiceEx.ReceiveEvent.AsyncReadCompleteEventHandler(IOPCGroupIOConfigFactory_AsyncReadComplete);
                        IOPCGroupIOConfigFactory.AsyncWriteComplete += new DriverServiceEx.ReceiveEvent.AsyncWriteCompleteEventHandler(IOPCGroupIOConfigFactory_AsyncWriteComplete);

                        this.ShowConfig(this.IDeviceChannel, "IOConfig_Factory");
                    }
                }
                else
                {
                    IOPCGroupIOConfigFactory = this.IOPCServer.CreateGroup(this.IDeviceChannel, "IOConfig_Factory", null);
                    IOPCGroupIOConfigFactory.AsyncReadComplete += new DriverServiceEx.ReceiveEvent.AsyncReadCompleteEventHandler(IOPCGroupIOConfigFactory_AsyncReadComplete);
                    IOPCGroupIOConfigFactory.AsyncWriteComplete += new DriverServiceEx.ReceiveEvent.AsyncWriteCompleteEventHandler(IOPCGroupIOConfigFactory_AsyncWriteComplete);

                    this.ShowConfig(this.IDeviceChannel, "IOConfig_Factory");
                }

                // The second item set is loaded only when automatic control is enabled.
                if (systemSetting.UseAutomaticControl)
                {
                    //读取密炼机 系统设置
                    if (this.IOPCServer.ExistGroup(this.IDeviceChannel.Name + "_IOConfig_BanburyFactory"))
                    {
                        if (this.IOPCServer.RemoveGroup(this.IDeviceChannel.Name + "_IOConfig_BanburyFactory"))
                        {
                            IOPCGroupIOConfigBanburyFactory = this.IOPCServer.CreateGroup(this.IDeviceChannel, "IOConfig_BanburyFactory", null);
                            IOPCGroupIOConfigBanburyFactory.AsyncReadComplete += new DriverServiceEx.ReceiveEvent.AsyncReadCompleteEventHandler(IOPCGroupIOConfigBanburyFactory_AsyncReadComplete);
                            IOPCGroupIOConfigBanburyFactory.AsyncWriteComplete += new DriverServiceEx.ReceiveEvent.AsyncWriteCompleteEventHandler(IOPCGroupIOConfigBanburyFactory_AsyncWriteComplete);

                            this.ShowConfig(this.IDeviceChannel, "IOConfig_BanburyFactory");
                        }
                    }
                    else
                    {
                        IOPCGroupIOConfigBanburyFactory = this.IOPCServer.CreateGroup(this.IDeviceChannel, "IOConfig_BanburyFactory", null);
                        IOPCGroupIOConfigBanburyFactory.AsyncReadComplete += new DriverServiceEx.ReceiveEvent.AsyncReadCompleteEventHandler(IOPCGroupIOConfigBanburyFactory_AsyncReadComplete);
                        IOPCGroupIOConfigBanburyFactory.AsyncWriteComplete += new DriverServiceEx.ReceiveEvent.AsyncWriteCompleteEventHandler(IOPCGroupIOConfigBanburyFactory_AsyncWriteComplete);

                        this.ShowConfig(this.IDeviceChannel, "IOConfig_BanburyFactory");
                    }
                }
                else
                {
                    // Setting Parent to null takes the page out of the tab control, so the user
                    // cannot reach the unused grid.
                    this.tabPage5.Parent = null;
                }
            }
            catch (Exception exc)
            {
                Log.GetIns().WriteErrorLog(exc, Log.LogType.Machine);
            }
        }

        private void BindDefaultParameter()
        {
            try
            {
                B_Config bl = new B_Config();
                // Kept in dtPara. Nothing else in this form reads that table.
                this.dtPara = bl.GetDefaultParameter();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }


        /// <summary>
        /// After a write finishes, the same group is read again so the grid reflects what the
        /// device accepted.
        /// </summary>
        void IOPCGroupIOConfigBanburyFactory_AsyncWriteComplete(Item[] ItemValues, object requestHandle)
        {
            this.GetSystemParameter("IOConfig_BanburyFactory");
        }


        void IOPCGroupIOConfigBanburyFactory_AsyncReadComplete(Item[] ItemValues, object requestHandle)
        {
            try
            {
                // Values are applied only when no item has a false ResultID and none reports
                // quality "bad", compared case-insensitively. With three items where one has
                // quality "Bad", the whole batch is ignored and the grid keeps its old values. An
                // empty array passes the check and only rebinds the grid.
                if (ItemValues != null && ItemValues.Where(v => !v.ResultID || v.Quality.ToLower() == "bad").Count() == 0)
                {
                    foreach (var sc in this.listIOConfigBanburyFactory)
                    {
                        foreach (var item in ItemValues)
                        {
                            // Matching uses the client handle. The first matching item wins, and a
                            // row with no match keeps its previous Value, which is false after
                            // ShowConfig.
                            if (sc.ClientHandle == item.ClientHandle)
                            {
                                sc.Value = item.BooleanValue;
                                break;
                            }
                        }
                    }

                    // Runs on the thread that raised the event, which is why SetDgvDataSource
                    // marshals to the UI thread itself.
                    this.SetDgvDataSource(this.listIOConfigBanburyFactory, "IOConfig_BanburyFactory");
                }
            }
            catch (Exception exc)
            {
                Log.GetIns().WriteErrorLog(exc, Log.LogType.Machine);
            }
        }


        private void IOPCGroupIOConfigFactory_AsyncWriteComplete(Item[] ItemValues, object requestHandle)
        {
            this.GetSystemParameter("IOConfig_Factory");
        }


        void IOPCGroupIOConfigFactory_AsyncReadComplete(Item[] ItemValues, object requestHandle)
        {
            try
            {
                // Same all-or-nothing quality check as the other group's read handler.
                if (ItemValues != null && ItemValues.Where(v => !v.ResultID || v.Quality.ToLower() == "bad").Count() == 0)
                {
                    foreach (var sc in this.listIOConfigFactory)
                    {
                        foreach (var item in ItemValues)
                        {
                            if (sc.ClientHandle == item.ClientHandle)
                            {
                                sc.Value = item.BooleanValue;
                                break;
                            }
                        }
                    }

                    // Rebinds even if no handle matched, so the grid always shows the list's
                    // current Value fields.
                    this.SetDgvDataSource(this.listIOConfigFactory, "IOConfig_Factory");
                }
            }
            catch (Exception exc)
            {
                Log.GetIns().WriteErrorLog(exc, Log.LogType.Machine);
            }
        }



        /// <summary>
        /// 绑定datagridview数据
        /// </summary>
        private void SetDgvDataSource(List<SystemConfig> listConfig, string groupName)
        {
            try
            {
                // The group name chooses the grid. An unknown name binds nothing.
                switch (groupName)
                {
                    case "IOConfig_Factory":
                        if (this.dgvConfig.InvokeRequired)
                        {
                            // When called from a worker thread, the method calls itself again
                            // through Invoke on the grid's thread with the same arguments, and
                            // this time takes the else branch.
                            this.dgvConfig.Invoke(new dgvDelegate(this.SetDgvDataSource), listConfig, groupName);
                        }
                        else
                        {
                            // With column generation off, only the designer columns appear, bound
                            // through DataPropertyName to ItemName, ClientHandle and Value.
                            this.dgvConfig.AutoGenerateColumns = false;
                            // Binds a fresh array copy of the list, so each call replaces the grid
                            // rows. Later changes to the list show only after another bind.
                            this.dgvConfig.DataSource = listConfig.ToArray();
                        }
                        break;

                    case "IOConfig_BanburyFactory":
                        if (this.dgvAC.InvokeRequired)
                        {
                            this.dgvAC.Invoke(new dgvDelegate(this.SetDgvDataSource), listConfig, groupName);
                        }
                        else
                        {
                            this.dgvAC.AutoGenerateColumns = false;
                            this.dgvAC.DataSource = listConfig.ToArray();
                        }
                        break;

                    default:

                        break;

                }
            }
            catch (Exception exc)
            {
                Log.GetIns().WriteErrorLog(exc, Log.LogType.Machine);
            }
        }
 
        /// <summary>
        /// 获取系统配置
        /// </summary>
        private void GetSystemParameter(string groupName)
        {
            try
            {
                // The read is started on a BackgroundWorker thread so the UI thread does not wait
                // for the call. Its result arrives later through the AsyncReadComplete handlers.
                using (BackgroundWorker bw = new BackgroundWorker())
                {
                    bw.DoWork += (send, args) =>
                    {
                        try
                        {
                            switch (groupName)
                            {
                                case "IOConfig_Factory":

                                    // The group's current TransactionID is passed as the request
                                    // handle.
                                    this.IOPCGroupIOConfigFactory.AsyncRead(null, this.IOPCGroupIOConfigFactory.DeviceGroup.TransactionID);

                                    break;
                                case "IOConfig_BanburyFactory":

                                    this.IOPCGroupIOConfigBanburyFactory.AsyncRead(null, this.IOPCGroupIOConfigBanburyFactory.DeviceGroup.TransactionID);

                                    break;

                                default:

                                    // An unknown group name starts no read.
                                    break;
                            }
                        }
                        catch (Exception exc)
                        {
                            Log.GetIns().WriteErrorLog(exc, Log.LogType.Machine);
                        }
                    };
                    bw.RunWorkerCompleted += (send, args) => 
                    {
                        bw.Dispose();
                    };

                    bw.RunWorkerAsync();
                }
            }
            catch (Exception exc)
            {
                Log.GetIns().WriteErrorLog(exc, Log.LogType.Machine);
            }
        }

        /// <summary>
        /// 配置系统配置参数并订阅指定组
        /// </summary>
        private void ShowConfig(Channel<Group<Item>> channel, string groupName)
        {
            try
            {
                // The group definition is looked up by its bare name in the channel. If it is
                // absent, the method returns before building rows or starting a read.
                Group<Item> iogroup = channel.ListItems.Where(n => n.Name == groupName).FirstOrDefault();
                if (iogroup == null)
                {
                    return;
                }

                switch (groupName)
                {
                    case "IOConfig_Factory":

                        // The list is cleared first, so calling this again does not duplicate
                        // rows.
                        this.listIOConfigFactory.Clear();
                        foreach (Item item in iogroup.ListItems)
                        {
                            // Each row copies the item's identity. Value starts false until the
                            // first read completes.
                            SystemConfig sc = new SystemConfig()
                            {
                                ItemName = item.Name,
                                ClientHandle = item.ClientHandle,
                                ServerHandle = item.ServerHandle,
                                ShowMassage = item.Name,
                                DecimalDigit = item.DecimalDigit,
                                Value = false
                            };

                            this.listIOConfigFactory.Add(sc);
                        }

                        // Binds the placeholder rows at once, so the grid shows item names before
                        // any device value arrives.
                        this.SetDgvDataSource(this.listIOConfigFactory, groupName);

                        break;
                    case "IOConfig_BanburyFactory":

                        this.listIOConfigBanburyFactory.Clear();
                        foreach (Item item in iogroup.ListItems)
                        {
                            SystemConfig sc = new SystemConfig()
                            {
                                ItemName = item.Name,
                                ClientHandle = item.ClientHandle,
                                ServerHandle = item.ServerHandle,
                                ShowMassage = item.Name,
                                DecimalDigit = item.DecimalDigit,
                                Value = false
                            };

                            this.listIOConfigBanburyFactory.Add(sc);
                        }

                        this.SetDgvDataSource(this.listIOConfigBanburyFactory, groupName);

                        break;

                    default:

                        break;

                }

                // Runs for both names, and starts the read whose completion fills in the real
                // values.
                this.GetSystemParameter(groupName);
            }
            catch (Exception exc)
            {
                Log.GetIns().WriteErrorLog(exc, Log.LogType.Machine);
            }
        }


        private void tsmiSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Validate and EndEdit commit a checkbox that is still being edited into its cell
                // value before the save reads the cells.
                this.Validate();

                // The tab is chosen by control Name, so these strings must match the names set in
                // InitializeComponent. Both grids share the cms1 menu, so this handler serves both
                // tabs.
                string tabName = this.tabControl1.SelectedTab.Name;
                switch (tabName)
                {
                    case "tabPage1":
                        this.dgvConfig.EndEdit();

                        this.SaveSystemParameter("IOConfig_Factory");

                        break;
                    case "tabPage5":
                        this.dgvAC.EndEdit();

                        this.SaveSystemParameter("IOConfig_BanburyFactory");

                        break;
                }
            }
            catch (Exception exc)
            {
                Log.GetIns().WriteErrorLog(exc, Log.LogType.Machine);
            }
        }

        private void SaveSystemParameter(string groupName)
        {
            try
            {
                switch (groupName)
                {
                    case "IOConfig_Factory":

                        // The group's values are reset before rows are copied in, so an item with
                        // no matching grid row is written with whatever the reset leaves.
                        this.IOPCGroupIOConfigFactory.ResetDeviceGroupValue();

                        foreach (DataGridViewRow dgvr in this.dgvConfig.Rows)
                        {
                            foreach (Item item in this.IOPCGroupIOConfigFactory.DeviceGroup.ListItems)
                            {
                                // The hidden ClientHandle cell must hold a boxed int. Any other
                                // type throws, and the exception is logged and nothing is written.
                                if ((int)dgvr.Cells["ClientHandle"].Value == item.ClientHandle)
                                {
                                    // A null cell writes "0". Otherwise the cell text is parsed: a
                                    // ticked box gives "True", then true, then "1".
                                    item.Value = (dgvr.Cells["IOValue"].Value == null ? "0" : (bool.Parse(dgvr.Cells["IOValue"].Value.ToString()) ? "1" : "0"));
                                    break;
                                }
                            }
                        }

                        // The whole item list is written, not just the rows that changed.
                        // Completion triggers a re-read through the write handler.
                        this.IOPCGroupIOConfigFactory.AsyncWrite(this.IOPCGroupIOConfigFactory.DeviceGroup.ListItems.ToArray(), this.IOPCGroupIOConfigFactory.DeviceGroup.TransactionID);

                        break;
                    case "IOConfig_BanburyFactory":

                        this.IOPCGroupIOConfigBanburyFactory.ResetDeviceGroupValue();

                        foreach (DataGridViewRow dgvr in this.dgvAC.Rows)
                        {
                            foreach (Item item in this.IOPCGroupIOConfigBanburyFactory.DeviceGroup.ListItems)
                            {
                                // Same matching as the first grid, but the cells are addressed
                                // through the column objects' Name properties.
                                if ((int)dgvr.Cells[ClientHandleB.Name].Value == item.ClientHandle)
                                {
                                    item.Value = (dgvr.Cells[IOValueB.Name].Value == null ? "0" : (bool.Parse(dgvr.Cells[IOValueB.Name].Value.ToString()) ? "1" : "0"));
                                    break;
                                }
                            }
                        }

                        this.IOPCGroupIOConfigBanburyFactory.AsyncWrite(this.IOPCGroupIOConfigBanburyFactory.DeviceGroup.ListItems.ToArray(), this.IOPCGroupIOConfigBanburyFactory.DeviceGroup.TransactionID);

                        break;

                    default:

                        break;
                }
            }
            catch (Exception exc)
            {
                Log.GetIns().WriteErrorLog(exc, Log.LogType.Machine);
            }
        }


        private void frm_FactoryConfig_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Both groups are removed on close if they exist, so the next opening of the form
                // does not find them.
                if (this.IOPCServer.ExistGroup(this.IDeviceChannel.Name + "_IOConfig_Factory"))
                {
                    this.IOPCServer.RemoveGroup(this.IDeviceChannel.Name + "_IOConfig_Factory");
                }

                if (this.IOPCServer.ExistGroup(this.IDeviceChannel.Name + "_IOConfig_BanburyFactory"))
                {
                    this.IOPCServer.RemoveGroup(this.IDeviceChannel.Name + "_IOConfig_BanburyFactory");
                }
            }
            catch (Exception exc)
            {
                Log.GetIns().WriteErrorLog(exc, Log.LogType.Machine);
            }
        }


        private void LoadMenuLevels()
        {
            try
            {
                B_Config bl = new B_Config();
                // Errors are shown to the user rather than logged, unlike the OPC paths.
                this.dtMenuLevels = bl.GetMenuLevels();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        private void tsmiSave2_Click(object sender, EventArgs e)
        {
            try
            {
                this.Validate();

                // Reloads dtMenuLevels after committing pending edits. No grid in this form is
                // bound to that table.
                this.LoadMenuLevels();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }


        private void dgvMenuLevel_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show(e.Exception.Message);
        }

        private void dgvMenuLevel_KeyDown(object sender, KeyEventArgs e)
        {
            // F6 opens the sub-form modally. Its FinishModified callback reloads the menu levels,
            // so changes made there show up here.
            if (e.KeyCode.ToString() == Keys.F6.ToString())
            {
                frm_FactoryConfigSub ss = new frm_FactoryConfigSub();
                ss.FinishModified += () =>
                {
                    this.LoadMenuLevels();
                };
                ss.ShowDialog();
            }
        }


        private void btnAppConfig_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens AppConfig modally. Any exception from creating or showing it goes to a
                // message box.
                AppConfig appconfig = new AppConfig();

                appconfig.ShowDialog();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// Standard form disposal. Only the designer container is disposed here, while the OPC
        /// groups are removed in the FormClosed handler instead.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The ClientHandle columns are hidden but read back when saving, the
        /// checkbox columns use NullValue false so unbound cells show as unticked, and both grids
        /// use the cms1 context menu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dgvConfig = new System.Windows.Forms.DataGridView();
            this.IOName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClientHandle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IOValue = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cms1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiSave = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.dgvAC = new System.Windows.Forms.DataGridView();
            this.IONameB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClientHandleB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IOValueB = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cms3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiSave2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvConfig)).BeginInit();
            this.cms1.SuspendLayout();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAC)).BeginInit();
            this.cms3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(535, 349);
            this.tabControl1.TabIndex = 4;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dgvConfig);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(527, 323);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "设备出厂配置";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dgvConfig
            // 
            this.dgvConfig.AllowUserToAddRows = false;
            this.dgvConfig.AllowUserToDeleteRows = false;
            this.dgvConfig.AllowUserToResizeRows = false;
            this.dgvConfig.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvConfig.BackgroundColor = System.Drawing.Color.White;
            this.dgvConfig.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvConfig.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IOName,
            this.ClientHandle,
            this.IOValue});
            this.dgvConfig.ContextMenuStrip = this.cms1;
            this.dgvConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvConfig.Location = new System.Drawing.Point(3, 3);
            this.dgvConfig.Name = "dgvConfig";
            this.dgvConfig.RowHeadersVisible = false;
            this.dgvConfig.RowTemplate.Height = 23;
            this.dgvConfig.Size = new System.Drawing.Size(521, 317);
            this.dgvConfig.TabIndex = 2;
            // 
            // IOName
            // 
            this.IOName.DataPropertyName = "ItemName";
            this.IOName.HeaderText = "设置项";
            this.IOName.Name = "IOName";
            this.IOName.ReadOnly = true;
            // 
            // ClientHandle
            // 
            this.ClientHandle.DataPropertyName = "ClientHandle";
            this.ClientHandle.HeaderText = "ClientHandle";
            this.ClientHandle.Name = "ClientHandle";
            this.ClientHandle.ReadOnly = true;
            this.ClientHandle.Visible = false;
            // 
            // IOValue
            // 
            this.IOValue.DataPropertyName = "Value";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            dataGridViewCellStyle1.NullValue = false;
            this.IOValue.DefaultCellStyle = dataGridViewCellStyle1;
            this.IOValue.HeaderText = "设置值";
            this.IOValue.Name = "IOValue";
            this.IOValue.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.IOValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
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
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.dgvAC);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(527, 323);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "密炼机配置";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // dgvAC
            // 
            this.dgvAC.AllowUserToAddRows = false;
            this.dgvAC.AllowUserToDeleteRows = false;
            this.dgvAC.AllowUserToResizeRows = false;
            this.dgvAC.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvAC.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAC.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvAC.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAC.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IONameB,
            this.ClientHandleB,
            this.IOValueB});
            this.dgvAC.ContextMenuStrip = this.cms1;
            this.dgvAC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAC.Location = new System.Drawing.Point(3, 3);
            this.dgvAC.Name = "dgvAC";
            this.dgvAC.RowHeadersVisible = false;
            this.dgvAC.RowTemplate.Height = 23;
            this.dgvAC.Size = new System.Drawing.Size(521, 317);
            this.dgvAC.TabIndex = 3;
            // 
            // IONameB
            // 
            this.IONameB.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.IONameB.DataPropertyName = "ItemName";
            this.IONameB.Frozen = true;
            this.IONameB.HeaderText = "设置项";
            this.IONameB.Name = "IONameB";
            this.IONameB.ReadOnly = true;
            this.IONameB.Width = 370;
            // 
            // ClientHandleB
            // 
            this.ClientHandleB.DataPropertyName = "ClientHandle";
            this.ClientHandleB.HeaderText = "ClientHandle";
            this.ClientHandleB.Name = "ClientHandleB";
            this.ClientHandleB.ReadOnly = true;
            this.ClientHandleB.Visible = false;
            // 
            // IOValueB
            // 
            this.IOValueB.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.IOValueB.DataPropertyName = "Value";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            dataGridViewCellStyle3.NullValue = false;
            this.IOValueB.DefaultCellStyle = dataGridViewCellStyle3;
            this.IOValueB.HeaderText = "设置值";
            this.IOValueB.Name = "IOValueB";
            this.IOValueB.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.IOValueB.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // cms3
            // 
            this.cms3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSave2});
            this.cms3.Name = "cms2";
            this.cms3.Size = new System.Drawing.Size(116, 26);
            // 
            // tsmiSave2
            // 
            this.tsmiSave2.Name = "tsmiSave2";
            this.tsmiSave2.Size = new System.Drawing.Size(115, 22);
            this.tsmiSave2.Text = "存档(&S)";
            this.tsmiSave2.Click += new System.EventHandler(this.tsmiSave2_Click);
            // 
            // frm_FactoryConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(535, 349);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frm_FactoryConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "出厂参数设置";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_FactoryConfig_FormClosed);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvConfig)).EndInit();
            this.cms1.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAC)).EndInit();
            this.cms3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
