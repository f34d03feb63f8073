/*
 * Opens the frm_SystemConfig and frm_FactoryConfig windows against a PlcStandIn seeded with known
 * register values. The constructor reads the shipped device settings, points their RemotePort at
 * the plc's free port, and starts the server through Program.StartServer. The windows then talk to
 * the PLC through OPCSystemSetting.IOPCServer. The tests reach the windows' private controls by
 * reflection and wait for asynchronous updates with Until, which pumps the WinForms message loop.
 * Closing a window must remove the groups it opened.
 */
using System;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DriverServiceEx.Device;
using OPC.AutoWeighingSystem.Business;
using OPC.AutoWeighingSystem.Business.Common.SystemManage.SystemClass;
using OPC.AutoWeighingSystem.Business.SystemConfig;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The settings windows as the program starts them, on the shipped settings, against the PLC
    /// stand-in on a free port.
    /// </summary>
    public class WindowTests : IDisposable
    {
        private readonly PlcStandIn.PlcStandIn plc = new PlcStandIn.PlcStandIn(IPAddress.Loopback, 0);

        public WindowTests()
        {
            plc.Start();
            // D100 at 1234 shows as 12.34 in the first main-scale row, and saving writes it back
            // scaled by 100.
            plc["D100"] = 1234;
            // D110 and D111 together show as 123456, which is 1 × 65536 + 0xE240 (57920).
            plc["D110"] = 0xE240;
            plc["D111"] = 1;
            // D200 at 250 shows as 2.5 in the first assistant-scale row.
            plc["D200"] = 250;
            // M100 is the first factory bit, so it reads as True.
            plc["M100"] = 1;
            var device = Program.ReadSetting<Device<Group<Item>>>(Program.DeviceSettingFile);
            // The shipped port is replaced with the port the plc actually bound to, so the server
            // connects to this plc.
            device.RemotePort = plc.Port;
            Program.StartServer(device);
        }

        public void Dispose()
        {
            plc.Stop();
        }

        /// <summary>
        /// Reads the shipped system settings afresh on every call and applies the change before the
        /// window is built, so the window's constructor already sees it.
        /// </summary>
        private static SystemSetting Setting(Action<SystemSetting> change = null)
        {
            var setting = Program.ReadSetting<SystemSetting>(Program.SystemSettingFile);
            if (change != null) change(setting);
            return setting;
        }

        private static T Control<T>(Form form, string name)
        {
            // GetField returns null for an unknown name, so a misspelt control name fails here
            // with a NullReferenceException.
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>
        /// Runs the window's message loop until the condition holds.
        /// </summary>
        private static void Until(Func<bool> condition)
        {
            // The 15-second deadline fails the test instead of hanging it. DoEvents lets queued
            // window messages and PLC updates run on this thread between polls.
            var end = DateTime.Now.AddSeconds(15);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        private static string[] Column(DataGridView grid, string column)
        {
            // Every cell is turned into text, so numbers, booleans and nulls (which give an empty
            // string) can be compared as strings.
            return grid.Rows.Cast<DataGridViewRow>().Select(row => Convert.ToString(row.Cells[column].Value)).ToArray();
        }

        /// <summary>
        /// Commits a value to a cell, then raises CellValidated as leaving the cell does. (Mono's
        /// grid raises it inside EndEdit, before the edit is committed.)
        /// </summary>
        private static void Edit(DataGridView grid, int row, string column, string text)
        {
            // The cell is made current first so its ColumnIndex can be used for the event
            // arguments.
            grid.CurrentCell = grid.Rows[row].Cells[column];
            grid.CurrentCell.Value = text;
            typeof(DataGridView).GetMethod("OnCellValidated", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, row) });
        }

        private static string[] Tabs(Form form)
        {
            return Control<TabControl>(form, "tabControl1").TabPages.Cast<TabPage>().Select(page => page.Text).ToArray();
        }

        [Fact]
        public void EquipmentSettingsShowThePlcValuesWithWordBankLabels()
        {
            var form = new frm_SystemConfig(Setting());
            form.Show();
            var grid = Control<DataGridView>(form, "dgvM");

            // The wait covers all four rows, because the values arrive after the window is shown.
            Until(() => Column(grid, "IOValueM").SequenceEqual(new[] { "12.34", "0", "0", "123456" }));
            Assert.Equal(new[] { "Fast feed", "Slow feed", "Tare", "Total limit" }, Column(grid, "IONameM"));
            Assert.Equal(new[] { "Main scale", "Assistant scale", "Liquid scale", "Rubber scale", "Mixer" }, Tabs(form));

            form.Close();
            // Closing the window must have removed the main and mixer groups it opened.
            Assert.False(OPCSystemSetting.IOPCServer.ExistGroup("Line1_IOConfig_Main"));
            Assert.False(OPCSystemSetting.IOPCServer.ExistGroup("Line1_IOConfig_Banbury"));
        }

        [Fact]
        public void TabsAndRowsFollowTheSystemSettings()
        {
            // With these settings only the main tab remains, and its third row reads Rubber feed
            // instead of Tare.
            var single = new frm_SystemConfig(Setting(s => { s.ScaleType = "U"; s.MachineType = "2"; s.BlankingWay = "N"; s.RubberScaleExist = false; s.UseAutomaticControl = false; }));
            Assert.Equal(new[] { "Main scale" }, Tabs(single));
            Assert.Equal(new[] { "Fast feed", "Slow feed", "Rubber feed", "Total limit" }, Column(Control<DataGridView>(single, "dgvM"), "IONameM"));
            single.Close();

            // With scale type LU, the main grid holds only Liquid feed and the Liquid scale tab
            // disappears.
            var liquid = new frm_SystemConfig(Setting(s => s.ScaleType = "LU"));
            Assert.Equal(new[] { "Main scale", "Assistant scale", "Rubber scale", "Mixer" }, Tabs(liquid));
            Assert.Equal(new[] { "Liquid feed" }, Column(Control<DataGridView>(liquid, "dgvM"), "IONameM"));
            Assert.Equal(new[] { "Fast feed" }, Column(Control<DataGridView>(liquid, "dgvA"), "IONameA"));
            liquid.Close();
        }

        [Fact]
        public void AnEditedValueIsRoundedSavedAsTheScaledIntegerAndReadBack()
        {
            var form = new frm_SystemConfig(Setting());
            form.Show();
            var grid = Control<DataGridView>(form, "dgvM");
            Until(() => Column(grid, "IOValueM")[0] == "12.34");

            Edit(grid, 0, "IOValueM", "12.5");
            // 5.55 is rounded to one decimal as soon as it is committed, so it shows as 5.6.
            Edit(grid, 1, "IOValueM", "5.55");
            Assert.Equal("5.6", Column(grid, "IOValueM")[1]);
            Control<ToolStripMenuItem>(form, "tsmiSave").PerformClick();

            // Saving writes each value as a scaled integer: 12.5 × 100 gives 1250 in D100, and 5.6
            // × 10 gives 56 in D101.
            Until(() => plc["D100"] == 1250 && plc["D101"] == 56);
            // Equals on boxed values passes only if the cells hold the doubles 12.5 and 5.6 read
            // back from the PLC, not text.
            Until(() => Equals(grid.Rows[0].Cells["IOValueM"].Value, 12.5) && Equals(grid.Rows[1].Cells["IOValueM"].Value, 5.6));
            // The first row keeps two decimals, so 1.15 is saved as 115 without being rounded.
            Edit(grid, 0, "IOValueM", "1.15");
            Control<ToolStripMenuItem>(form, "tsmiSave").PerformClick();
            Until(() => plc["D100"] == 115);

            var tabs = Control<TabControl>(form, "tabControl1");
            // The assistant grid is waited on after its tab is selected, and then shows D200 as
            // 2.5.
            tabs.SelectedIndex = 1;
            var assistant = Control<DataGridView>(form, "dgvA");
            Until(() => Column(assistant, "IOValueA")[0] == "2.5");
            // An empty edit is turned into 0.
            Edit(assistant, 0, "IOValueA", "");
            Assert.Equal("0", Column(assistant, "IOValueA")[0]);
            form.Close();
        }

        [Fact]
        public void FactorySettingsShowAndSaveThePlcBits()
        {
            var form = new frm_FactoryConfig(Setting());
            form.Show();
            var grid = Control<DataGridView>(form, "dgvConfig");
            Until(() => Column(grid, "IOValue").SequenceEqual(new[] { "True", "False", "False" }));
            Assert.Equal(2, Tabs(form).Length);

            // Values are set straight on the cells. Saving must then write M100 as 0 and M101 as
            // 1.
            grid.Rows[0].Cells["IOValue"].Value = false;
            grid.Rows[1].Cells["IOValue"].Value = true;
            Control<ToolStripMenuItem>(form, "tsmiSave").PerformClick();

            Until(() => plc["M100"] == 0 && plc["M101"] == 1);
            form.Close();
            // Closing the factory window must remove both of its groups.
            Assert.False(OPCSystemSetting.IOPCServer.ExistGroup("Line1_IOConfig_Factory"));
            Assert.False(OPCSystemSetting.IOPCServer.ExistGroup("Line1_IOConfig_BanburyFactory"));

            // With automatic control off, the window has only one tab.
            var withoutMixer = new frm_FactoryConfig(Setting(s => s.UseAutomaticControl = false));
            Assert.Equal(1, Tabs(withoutMixer).Length);
            withoutMixer.Close();
        }
    }
}
