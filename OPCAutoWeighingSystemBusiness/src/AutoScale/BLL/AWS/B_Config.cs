using System.Data;

namespace AutoScale.BLL.AWS
{
    /// <summary>
    /// 系統配置: the default parameters and the menu levels, read from the data file beside the
    /// program.
    /// </summary>
    public class B_Config
    {
        /// <summary>
        /// 取得預設參數
        /// </summary>
        public DataTable GetDefaultParameter()
        {
            return B_WordBank.ReadTable("DefaultParameter");
        }

        /// <summary>
        /// 取得菜單等級
        /// </summary>
        public DataTable GetMenuLevels()
        {
            return B_WordBank.ReadTable("MenuLevel");
        }
    }
}
