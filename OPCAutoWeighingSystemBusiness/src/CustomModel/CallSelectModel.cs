/*
 * Holds a single production line number as a plain get/set string, with no validation or default
 * value.
 */
namespace OPC.AutoWeighingSystem.Business.CustomModel
{
    public class CallSelectModel
    {
        private string _LineNo;
        /// <summary>
        /// 产线号
        /// </summary>
        public string LineNo {
            get { return _LineNo; }
            set { _LineNo = value; }
        }
    }
}
