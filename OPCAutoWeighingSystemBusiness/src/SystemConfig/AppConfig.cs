using System.Windows.Forms;

namespace OPC.AutoWeighingSystem.Business.SystemConfig
{
    /// <summary>
    /// 程式配置窗口, opened from the factory window.
    /// </summary>
    public class AppConfig : Form
    {
    }
}
