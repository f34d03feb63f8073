using System;
using System.Windows.Forms;

namespace OPC.AutoWeighingSystem.Business.SystemConfig
{
    /// <summary>
    /// 菜單等級修改窗口. FinishModified tells the factory window, when this one closes, that the
    /// menu levels may have changed.
    /// </summary>
    public class frm_FactoryConfigSub : Form
    {
        /// <summary>
        /// 修改完成事件
        /// </summary>
        public event Action FinishModified;

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            if (FinishModified != null)
            {
                FinishModified();
            }
        }
    }
}
