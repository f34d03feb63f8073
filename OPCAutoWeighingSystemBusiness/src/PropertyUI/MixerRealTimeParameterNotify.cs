/*
 * Carries one mixer's live readings (pressure, speed, temperature, current, power and elapsed
 * mixing time) as decimal properties that start at 0 and raise PropertyChanged on every set.
 * OrderRank and OrderRankTimeSpan are plain auto-properties that raise nothing when set.
 * MixerRealTimeValueNotify creates one of these in its constructor and calls its Dispose.
 */
using OPC.AutoWeighingSystem.Business.Common.SystemManage;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace OPC.AutoWeighingSystem.Business.PropertyUI
{
   /// <summary>
   /// Every notifying setter fires unconditionally. A poller that writes the same reading each
   /// cycle therefore raises an event each cycle. A view bound to OrderRank or OrderRankTimeSpan
   /// only sees what it read when the binding was made.
   /// </summary>
   public   class MixerRealTimeParameterNotify : INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// 属性变更通知
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// 属性变更处理
        /// </summary>
        /// <param name="propertyName">属性名</param>
        private void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            // With no subscriber attached, the value is still stored and the change is simply not
            // announced.
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// 密炼机工单间隔
        /// </summary>
        public TimeSpan OrderRankTimeSpan { get; set; }
        /// <summary>
        /// 密炼机工单排名
        /// </summary>
        public int OrderRank { get; set; }

        
        /// <summary>
        /// 密炼机气压
        /// </summary>
        private  decimal _Pressure = 0;
        /// <summary>
        /// 密炼机气压
        /// </summary>
        public  decimal Pressure
        {
            get { return _Pressure; }
            set
            {
                _Pressure = value;
                // The event name is the literal property name. Renaming the property without
                // changing this string breaks bindings without any error.
                OnPropertyChanged("Pressure");
            }
        }
        /// <summary>
        /// 密炼机转速
        /// </summary>
        private  decimal _Speed = 0;
        /// <summary>
        /// 密炼机转速
        /// </summary>
        public  decimal Speed
        {
            get { return _Speed; }
            set
            {
                _Speed = value;
                // The value is stored exactly as written, with no range check or unit conversion,
                // so readers must assume whatever unit the writer used.
                OnPropertyChanged("Speed");
            }
        }
        /// <summary>
        /// 密炼机温度
        /// </summary>
        private  decimal _Temperature = 0;
        /// <summary>
        /// 密炼机温度
        /// </summary>
        public  decimal Temperature
        {
            get { return _Temperature; }
            set
            {
                _Temperature = value;
                OnPropertyChanged("Temperature");
            }
        }
        /// <summary>
        /// 密炼机电流
        /// </summary>
        private  decimal _Current = 0;
        /// <summary>
        /// 密炼机电流
        /// </summary>
        public  decimal Current
        {
            get { return _Current; }
            set
            {
                _Current = value;
                OnPropertyChanged("Current");
            }
        }
        /// <summary>
        /// 密炼机功率
        /// </summary>
        private  decimal _Power = 0;
        /// <summary>
        /// 密炼机功率
        /// </summary>
        public  decimal Power
        {
            get { return _Power; }
            set
            {
                _Power = value;
                OnPropertyChanged("Power");
            }
        }
        /// <summary>
        /// 密炼机已密炼时间
        /// </summary>
        private decimal _Time = 0;

        /// <summary>
        /// 密炼机已密炼时间
        /// </summary>
        public decimal Time
        {
            get { return _Time; }
            set
            {
                _Time = value;
                // Elapsed time is a decimal rather than a TimeSpan, so its unit is set by the
                // writer. It reads 0 until first assigned.
                OnPropertyChanged("Time");
            }
        }
        /// <summary>
        /// 析构函数
        /// </summary>
        public void Dispose()
        {
        }
    }
}
