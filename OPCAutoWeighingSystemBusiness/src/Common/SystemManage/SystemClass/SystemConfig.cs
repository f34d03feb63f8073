namespace OPC.AutoWeighingSystem.Business.Common.SystemManage.SystemClass
{
    /// <summary>
    /// 設備參數行, one row of a settings grid, bound by property name
    /// </summary>
    public class SystemConfig
    {
        private string itemName;
        private string showMassage;
        private int clientHandle;
        private int serverHandle;
        private int decimalDigit;
        private object value;

        /// <summary>
        /// 條目名
        /// </summary>
        public string ItemName
        {
            get { return itemName; }
            set { itemName = value; }
        }

        /// <summary>
        /// 顯示文字
        /// </summary>
        public string ShowMassage
        {
            get { return showMassage; }
            set { showMassage = value; }
        }

        /// <summary>
        /// 客戶端句柄
        /// </summary>
        public int ClientHandle
        {
            get { return clientHandle; }
            set { clientHandle = value; }
        }

        /// <summary>
        /// 服務端句柄
        /// </summary>
        public int ServerHandle
        {
            get { return serverHandle; }
            set { serverHandle = value; }
        }

        /// <summary>
        /// 小數位數
        /// </summary>
        public int DecimalDigit
        {
            get { return decimalDigit; }
            set { decimalDigit = value; }
        }

        /// <summary>
        /// 設定值
        /// </summary>
        public object Value
        {
            get { return value; }
            set { this.value = value; }
        }
    }
}
