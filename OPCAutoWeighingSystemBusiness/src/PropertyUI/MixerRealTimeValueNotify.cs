/*
 * Pairs a mixer's live readings with the recipe step it is running. The constructor creates one
 * MixerRealTimeParameterNotify and one ProcessConfigNotify. Dispose passes disposal on to both.
 */
using OPC.AutoWeighingSystem.Business.Common.SystemManage;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace OPC.AutoWeighingSystem.Business.PropertyUI
{
    public class MixerRealTimeValueNotify : INotifyPropertyChanged, IDisposable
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
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// 密炼机实时运行参数
        /// </summary>
        public MixerRealTimeParameterNotify mixerRealTimeParameterNotify { get; set; }
        /// <summary>
        /// 当前段次配方
        /// </summary>
        public ProcessConfigNotify CurrentProcessConfig { get; set; }

        /// <summary>
        /// Both children exist from construction, so readers need no null check unless a caller
        /// assigns null through a public setter.
        /// </summary>
        public MixerRealTimeValueNotify()
        {
            mixerRealTimeParameterNotify = new MixerRealTimeParameterNotify();
            CurrentProcessConfig = new ProcessConfigNotify();
        }
       /// <summary>
       /// 析构函数
       /// </summary>
        public void Dispose()
        {
            // The recipe holder's Dispose resets its values through its setters. Neither child is
            // replaced or set to null here, so bindings to them stay attached.
            this.mixerRealTimeParameterNotify.Dispose();
            this.CurrentProcessConfig.Dispose();
        }
    }
}
