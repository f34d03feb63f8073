/*
 * Holds the live readings and current job details of one scale for bound views. These cover
 * bucket, material and barcode strings with a parallel set of old values, a set value and a total,
 * the scale, middle-scale and reweighing readings, alarm, suction and discharge flags, and zero
 * and check values. Every setter compares with the stored value and raises PropertyChanged only on
 * a real change. Dispose returns the job fields to empty or zero through those setters, so views
 * see the reset, while the readings and the zero and check values are left as they are.
 */
using System;
using System.ComponentModel;
using System.Windows.Media.Animation;
using System.Windows;
using System.Windows.Controls;
using OPC.AutoWeighingSystem.Business.Common.SystemManage;

namespace OPC.AutoWeighingSystem.Business.PropertyUI
{
    public class ScaleRealTimeNotify : INotifyPropertyChanged, IDisposable
    {
          
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Copies the handler to a local, so a concurrent unsubscribe between the null test and the
        /// call cannot cause a null invocation.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// The old* strings are stored independently of BucketNo, MaterialNo and MaterialWeight;
        /// nothing in this class copies current values into them.
        /// </summary>
        private string _oldBucketNo;
        public string oldBucketNo
        {
            get
            {
                return _oldBucketNo;
            }
            set
            {
                // String != compares contents, so assigning an equal but separate string instance
                // raises nothing.
                if (_oldBucketNo != value){
                _oldBucketNo = value;
                OnPropertyChanged("oldBucketNo");
                }
            }
        }

        private string _oldMaterialNo;
        public string oldMaterialNo
        {
            get
            {
                return _oldMaterialNo;
            }
            set
            {
                if (this._oldMaterialNo != value)
                {
                    this._oldMaterialNo = value;
                    OnPropertyChanged("oldMaterialNo");
                }
            }
        }

        /// <summary>
        /// Starts as an empty string, while oldBucketNo and oldMaterialNo start null. Null and
        /// empty differ, so assigning an empty string to those two still raises a change.
        /// </summary>
        private string _oldMaterialWeight = "";
        public string oldMaterialWeight
        {
            get
            {
                return _oldMaterialWeight;
            }
            set
            {
                if (_oldMaterialWeight != value)
                {
                    _oldMaterialWeight = value;
                    OnPropertyChanged("oldMaterialWeight");
                }
            }
        }

        private string _BucketNo;
        public string BucketNo
        {
            get
            {
                return _BucketNo;
            }
            set
            {
                if (_BucketNo != value){
                    _BucketNo = value;
                    OnPropertyChanged("BucketNo");
                }
            }
        }

        private string _MaterialNo;
        public string MaterialNo
        {
            get
            {
                return _MaterialNo;
            }
            set
            {
                if (this._MaterialNo != value)
                {
                    this._MaterialNo = value;
                    OnPropertyChanged("MaterialNo");
                }
            }
        }


        /// <summary>
        /// The weight is held as text, so equality is by exact characters: "5" and "5.0" count as
        /// different values and both notify.
        /// </summary>
        private string _MaterialWeight = "";
        public string MaterialWeight
        {
            get
            {
                return _MaterialWeight;
            }
            set
            {
                if (_MaterialWeight != value)
                {
                    _MaterialWeight = value;
                    OnPropertyChanged("MaterialWeight");
                }
            }
        }


        private string _MaterialBarcode;
        public string MaterialBarcode
        {
            get
            {
                return _MaterialBarcode;
            }
            set
            {
                if (_MaterialBarcode != value){
                _MaterialBarcode = value;
                OnPropertyChanged("MaterialBarcode");
                }
            }
        }


        /// <summary>
        /// Decimal equality ignores scale, so going from 10.0 to 10.00 counts as no change, and a
        /// view showing the raw value keeps displaying 10.0.
        /// </summary>
        private decimal _SetValue = 0;       
        public decimal SetValue
        {
            get
            {
                return _SetValue;
            }
            set
            {
                if (_SetValue != value){
                    _SetValue = value;
                    OnPropertyChanged("SetValue");
                }
            }
        }
         
        /// <summary>
        /// Not computed from SetValue or any reading; it changes only when assigned.
        /// </summary>
        private decimal _TotalMeteringValue = 0;
        public decimal TotalMeteringValue
        {
            get
            {
                return _TotalMeteringValue;
            }
            set
            {
                if (_TotalMeteringValue != value){
                    _TotalMeteringValue = value;
                    OnPropertyChanged("TotalMeteringValue");
                }
            }
        }

        /// <summary>
        /// The suction and two discharge flags all start false and, like the readings, raise
        /// PropertyChanged only when toggled.
        /// </summary>
        private bool _isSuction = false;
        public bool isSuction
        {
            get
            {
                return _isSuction;
            }
            set
            {
                if (_isSuction != value)
                {
                    _isSuction = value;
                    OnPropertyChanged("isSuction");
                }
            }
        }
        

        private bool _isDischarge = false;
        public bool isDischarge
        {
            get
            {
                return _isDischarge;
            }
            set
            {
                if (_isDischarge != value)
                {
                    _isDischarge = value;
                    OnPropertyChanged("isDischarge");
                }
            }
        }

        private bool _isMiddleDischarge = false;
        public bool isMiddleDischarge
        {
            get
            {
                return _isMiddleDischarge;
            }
            set
            {
                if (_isMiddleDischarge != value)
                {
                    _isMiddleDischarge = value;
                    OnPropertyChanged("isMiddleDischarge");
                }
            }
        }
        
        
        /// <summary>
        /// Readings start at zero. A reading that stays the same across updates raises no event, so
        /// views refresh only when it moves.
        /// </summary>
        private decimal _ScaleValue = 0;
        public decimal ScaleValue
        {
            get
            {
                return _ScaleValue;
            }
            set
            {
                if (_ScaleValue != value){
                _ScaleValue = value;
                OnPropertyChanged("ScaleValue");
                }
            }
        }

        /// <summary>
        /// The middle-scale reading and alarm parallel ScaleValue and ScaleAlarm but are separate
        /// fields with their own notifications.
        /// </summary>
        private decimal _MiddleScaleValue = 0;
        public decimal MiddleScaleValue
        {
            get
            {
                return _MiddleScaleValue;
            }
            set
            {
                if (_MiddleScaleValue != value){
                _MiddleScaleValue = value;
                OnPropertyChanged("MiddleScaleValue");
                }
            }
        }

        private decimal _ReweighingValue = 0;
        public decimal ReweighingValue
        {
            get
            {
                return _ReweighingValue;
            }
            set
            {
                if (_ReweighingValue != value){
                _ReweighingValue = value;
                OnPropertyChanged("ReweighingValue");
                }
            }
        }

        /// <summary>
        /// Alarm flags are plain values here; setting one raises nothing beyond its own
        /// PropertyChanged.
        /// </summary>
        private bool _ScaleAlarm = false;
        public bool ScaleAlarm
        {
            get
            {
                return _ScaleAlarm;
            }
            set
            {
                if (_ScaleAlarm != value){
               _ScaleAlarm = value;
                OnPropertyChanged("ScaleAlarm");
                }
            }
        }



        private bool _MiddleScaleAlarm = false;
        public bool MiddleScaleAlarm
        {
            get
            {
                return _MiddleScaleAlarm;
            }
            set
            {
                if (_MiddleScaleAlarm != value){
                _MiddleScaleAlarm = value;
                OnPropertyChanged("MiddleScaleAlarm");
                }
            }
        }

        /// <summary>
        /// Zero_AQ, Check_AQ and Check_Value are not touched by Dispose and keep their last values
        /// after it.
        /// </summary>
        private decimal _Zero_AQ = 0;
        public decimal Zero_AQ
        {
            get
            {
                return _Zero_AQ;
            }
            set
            {
                if (_Zero_AQ != value){
                _Zero_AQ = value;
                OnPropertyChanged("Zero_AQ");
                }
            }
        }



        private decimal _Check_AQ = 0;
        public decimal Check_AQ
        {
            get
            {
                return _Check_AQ;
            }
            set
            {
                if (_Check_AQ != value){
                _Check_AQ = value;
                OnPropertyChanged("Check_AQ");
                }
            }
        }



        private decimal _Check_Value = 0;
        public decimal Check_Value
        {
            get
            {
                return _Check_Value;
            }
            set
            {
                if (_Check_Value != value){
                _Check_Value = value;
                OnPropertyChanged("Check_Value");
                }
            }
        }

        /// <summary>
        /// Resets fourteen job fields through their setters, so each one that differs raises
        /// PropertyChanged. Worked case on a fresh instance: oldBucketNo goes from null to empty
        /// and notifies, oldMaterialWeight is already empty and stays silent, and SetValue at 0
        /// stays silent. Strings become empty rather than null, so a disposed instance does not
        /// match a fresh one.
        /// </summary>
        public void Dispose()
        {
            oldBucketNo = "";
            oldMaterialNo = "";
            oldMaterialWeight = "";
            BucketNo = "";
            isDischarge = false;
            isMiddleDischarge = false;
            isSuction = false;
            MaterialBarcode = "";
            MaterialNo = "";
            MaterialWeight = "";
            MiddleScaleAlarm = false;
            ScaleAlarm = false;
            // ScaleValue, MiddleScaleValue and ReweighingValue are not reset. The object stays
            // usable afterwards, and its setters behave as before.
            SetValue = 0;
            TotalMeteringValue = 0;
        }
    }
  
}
