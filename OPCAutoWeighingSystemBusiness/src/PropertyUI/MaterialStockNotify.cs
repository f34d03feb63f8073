/*
 * Holds the bin number and the stock text for three powder bins (A, B, C) as string properties
 * that a bound view can show. Each setter stores the value and raises PropertyChanged with the
 * property's own name every time, even when the value is unchanged. Callers assign the values.
 * Dispose sets all six back to empty strings through the setters, so a bound view sees each one
 * cleared.
 */
using OPC.AutoWeighingSystem.Business.Common;
using OPC.AutoWeighingSystem.Business.Common.SystemManage;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;

namespace OPC.AutoWeighingSystem.Business.PropertyUI
{
    /// <summary>
    /// Stock is kept as text, so any number formatting is done by whoever assigns it. A new
    /// instance holds null in all six fields until the first set.
    /// </summary>
    public class MaterialStockNotify : INotifyPropertyChanged, IDisposable
    {
        /// 属性变更通知
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// 属性变更处理
        /// </summary>
        /// <param name="propertyName">属性名</param>
        private void OnPropertyChanged(string propertyName)
        {
            // Copying the delegate into a local first means a handler removed between the null
            // check and the call cannot leave the invocation calling null.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// A粉料仓编号
        /// </summary>
        private string _BucketNo1;
        /// <summary>
        /// A粉料仓编号
        /// </summary>
        public string BucketNo1
        {
            get { return _BucketNo1; }
            set
            {
                _BucketNo1 = value;
                // The literal must match the property name exactly, or a binding to BucketNo1 will
                // not refresh. The same holds for every setter in this class.
                OnPropertyChanged("BucketNo1");
            }
        }
        /// <summary>
        /// A粉料仓物料库存
        /// </summary>
        private string _MaterialStock1;
        /// <summary>
        /// A粉料仓物料库存
        /// </summary>
        public string MaterialStock1
        {
            get { return _MaterialStock1; }
            set
            {
                _MaterialStock1 = value;
                // There is no equality check, so writing the same stock text twice raises two
                // notifications.
                OnPropertyChanged("MaterialStock1");
            }
        }
        /// <summary>
        /// B粉料仓编号
        /// </summary>
        private string _BucketNo2;
        /// <summary>
        /// B粉料仓编号
        /// </summary>
        public string BucketNo2
        {
            get { return _BucketNo2; }
            set
            {
                _BucketNo2 = value;
                OnPropertyChanged("BucketNo2");
            }
        }
        /// <summary>
        /// B粉料仓物料库存
        /// </summary>
        private string _MaterialStock2;
        /// <summary>
        /// B粉料仓物料库存
        /// </summary>
        public string MaterialStock2
        {
            get { return _MaterialStock2; }
            set
            {
                _MaterialStock2 = value;
                OnPropertyChanged("MaterialStock2");
            }
        }
        /// <summary>
        /// C粉料仓编号
        /// </summary>
        private string _BucketNo3;
        /// <summary>
        /// C粉料仓编号
        /// </summary>
        public string BucketNo3
        {
            get { return _BucketNo3; }
            set
            {
                _BucketNo3 = value;
                OnPropertyChanged("BucketNo3");
            }
        }
        /// <summary>
        /// C粉料仓物料库存
        /// </summary>
        private string _MaterialStock3;
        /// <summary>
        /// C粉料仓物料库存
        /// </summary>
        public string MaterialStock3
        {
            get { return _MaterialStock3; }
            set
            {
                _MaterialStock3 = value;
                OnPropertyChanged("MaterialStock3");
            }
        }
        /// <summary>
        /// 析构函数
        /// </summary>
        public void Dispose()
        {
            // Clearing through the properties rather than the fields raises six PropertyChanged
            // events, one per value and in this order. The instance and its subscribers stay
            // usable afterwards.
            BucketNo1 = "";
            BucketNo2 = "";
            BucketNo3 = "";
            MaterialStock1 = "";
            MaterialStock2 = "";
            MaterialStock3 = "";
        }
    }
}
