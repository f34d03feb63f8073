/*
 * Wraps one raw-material row for a bound view: its code, its planned and actual values as text,
 * and a metering state. Each setter stores the value and raises PropertyChanged with the
 * property's name, even when the value is unchanged.
 */
using System;
using System.ComponentModel;

namespace OPC.AutoWeighingSystem.Business.PropertyUI
{
    public class RubberMaterialNotify : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(String propertyName)
        {
            // Copying the delegate first means a handler removed after the null check cannot leave
            // a null to invoke.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }


        private string _MaterialNo = "";

        /// <summary>
        /// 原材料编码
        /// </summary>
        public string MaterialNo
        {
            get { return _MaterialNo; }
            set
            {
                _MaterialNo = value;
                OnPropertyChanged("MaterialNo");
            }
        }
        /// <summary>
        /// Plan and actual values are text, so no parsing, rounding or comparison happens here.
        /// </summary>
        private string _PlanValue = "";
        /// <summary>
        /// 理论值
        /// </summary>
        public string PlanValue
        {
            get { return _PlanValue; }
            set
            {
                _PlanValue = value;
                OnPropertyChanged("PlanValue");
            }
        }
        private string _ActualValue = "";
        /// <summary>
        /// 实际值
        /// </summary>
        public string ActualValue
        {
            get { return _ActualValue; }
            set
            {
                _ActualValue = value;
                OnPropertyChanged("ActualValue");
            }
        }
        /// <summary>
        /// Starts at 0, and the class gives its values no meaning.
        /// </summary>
        private int _MeteringState = 0;
        /// <summary>
        /// 计量状态
        /// </summary>
        public int MeteringState
        {
            get { return _MeteringState; }
            set
            {
                _MeteringState = value;
                OnPropertyChanged("MeteringState");
            }
        }

    }
}
