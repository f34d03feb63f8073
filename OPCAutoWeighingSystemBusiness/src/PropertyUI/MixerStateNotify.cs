/*
 * Mirrors the mixer's on/off signals as bool properties for display. These cover position-reached
 * feedback for the feeding door, top ram, discharge door, door lock and main motor, the matching
 * action signals, and flags for control mode, pause, hopper tipping and latch use. Every property
 * starts false. Each setter stores the value and raises PropertyChanged with its own name on every
 * assignment, even if unchanged. There is no reset method, so callers clear a signal by assigning
 * false.
 */
using OPC.AutoWeighingSystem.Business.Common.SystemManage;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace OPC.AutoWeighingSystem.Business.PropertyUI
{
    /// <summary>
    /// Properties ending in Enough hold reached-position feedback, while the same names without
    /// Enough (FeedingDoorOpen, TopRamUp, OpenDischargeDoor, DischargeDoorLock and so on) are
    /// separate fields. Nothing here links an action to its feedback, so the caller must write
    /// both.
    /// </summary>
    public class MixerStateNotify : INotifyPropertyChanged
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
            // If no view has subscribed yet, setting a signal still stores it; the change is just
            // not announced.
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        #region 密炼机状态信号

        /// <summary>
        /// 密炼机加料门开到位
        /// </summary>
        private bool _FeedingDoorOpenEnough = false;
        /// <summary>
        /// 密炼机加料门开到位
        /// </summary>
        public bool FeedingDoorOpenEnough
        {
            get { return _FeedingDoorOpenEnough; }
            set
            {
                _FeedingDoorOpenEnough = value;
                // Open-reached and close-reached are independent fields. Setting one does not
                // clear the other, so both can read true, or both false, depending only on what
                // the writer assigns.
                OnPropertyChanged("FeedingDoorOpenEnough");
            }
        }
        /// <summary>
        /// 密炼机加料门关到位
        /// </summary>
        private bool _FeedingDoorCloseEnough = false;
        /// <summary>
        /// 密炼机加料门关到位
        /// </summary>
        public bool FeedingDoorCloseEnough
        {
            get { return _FeedingDoorCloseEnough; }
            set
            {
                _FeedingDoorCloseEnough = value;
                OnPropertyChanged("FeedingDoorCloseEnough");
            }
        }
        /// <summary>
        /// 密炼机上顶栓上到位
        /// </summary>
        private bool _TopRamUpEnough = false;
        /// <summary>
        /// 密炼机上顶栓上到位
        /// </summary>
        public bool TopRamUpEnough
        {
            get { return _TopRamUpEnough; }
            set
            {
                _TopRamUpEnough = value;
                // TopRamUpEnough and TopRamMiddleEnough are kept apart in the same way; neither
                // setter touches the other flag.
                OnPropertyChanged("TopRamUpEnough");
            }
        }
        /// <summary>
        /// 密炼机上顶栓中位
        /// </summary>
        private bool _TopRamMiddleEnough = false;
        /// <summary>
        /// 密炼机上顶栓中位
        /// </summary>
        public bool TopRamMiddleEnough
        {
            get { return _TopRamMiddleEnough; }
            set
            {
                _TopRamMiddleEnough = value;
                OnPropertyChanged("TopRamMiddleEnough");
            }
        }
        /// <summary>
        /// 密炼机排胶门开到位
        /// </summary>
        private bool _OpenDischargeDoorEnough = false;
        /// <summary>
        /// 密炼机排胶门开到位
        /// </summary>
        public bool OpenDischargeDoorEnough
        {
            get { return _OpenDischargeDoorEnough; }
            set
            {
                _OpenDischargeDoorEnough = value;
                // Discharge-door open-reached and close-reached follow the same pattern: two
                // stored flags with no exclusivity between them.
                OnPropertyChanged("OpenDischargeDoorEnough");
            }
        }
        /// <summary>
        /// 密炼机排胶门关到位
        /// </summary>
        private bool _CloseDischargeDoorEnough = false;
        /// <summary>
        /// 密炼机排胶门关到位
        /// </summary>
        public bool CloseDischargeDoorEnough
        {
            get { return _CloseDischargeDoorEnough; }
            set
            {
                _CloseDischargeDoorEnough = value;
                OnPropertyChanged("CloseDischargeDoorEnough");
            }
        }
        /// <summary>
        /// 密炼机 控制模式
        /// </summary>
        private bool _MixerControlMode = false;
        /// <summary>
        /// 密炼机 控制模式1自动2手动
        /// </summary>
        public bool MixerControlMode
        {
            // This is a bool defaulting to false, so only two modes can be held. Which value means
            // which mode is decided by the code that writes and reads it, not here.
            get { return _MixerControlMode; }
            set
            {
                _MixerControlMode = value;
                OnPropertyChanged("MixerControlMode");
            }
        }
        #region 排胶门锁及主电机到位信号
        /// <summary>
        /// 密炼机排胶门昇锁到位
        /// </summary>
        private bool _DischargeDoorLockEnough = false;
        /// <summary>
        /// 密炼机排胶门昇锁到位
        /// </summary>
        public bool DischargeDoorLockEnough
        {
            // Lock-raised and lock-lowered feedback are separate flags, as are motor-stopped and
            // motor-running below. This class enforces no exclusivity between any of these pairs.
            get { return _DischargeDoorLockEnough; }
            set
            {
                _DischargeDoorLockEnough = value;
                OnPropertyChanged("DischargeDoorLockEnough");
            }
        }
        /// <summary>
        /// 密炼机排胶门降锁到位
        /// </summary>
        private bool _DischargeDoorUnLockEnough = false;
        /// <summary>
        /// 密炼机排胶门降锁到位
        /// </summary>
        public bool DischargeDoorUnLockEnough
        {
            get { return _DischargeDoorUnLockEnough; }
            set
            {
                _DischargeDoorUnLockEnough = value;
                OnPropertyChanged("DischargeDoorUnLockEnough");
            }
        }
        /// <summary>
        /// 密炼机主电机停止到位
        /// </summary>
        private bool _HostMotorStop = false;
        /// <summary>
        /// 密炼机主电机停止到位
        /// </summary>
        public bool HostMotorStop
        {
            // Like HostMotorRun, this starts false, so before the first write both motor flags
            // read false together.
            get { return _HostMotorStop; }
            set
            {
                _HostMotorStop = value;
                OnPropertyChanged("HostMotorStop");
            }
        }
        /// <summary>
        /// 密炼机主电机运行到位
        /// </summary>
        private bool _HostMotorRun = false;
        /// <summary>
        /// 密炼机主电机运行到位
        /// </summary>
        public bool HostMotorRun
        {
            get { return _HostMotorRun; }
            set
            {
                _HostMotorRun = value;
                OnPropertyChanged("HostMotorRun");
            }
        }
        #endregion
        /// <summary>
        /// 密炼机暂停
        /// </summary>
        private bool _MixerPause = false;
        /// <summary>
        /// 密炼机暂停
        /// </summary>
        public bool MixerPause
        {
            get { return _MixerPause; }
            set
            {
                // Pause is one more stored flag. Setting it true does not change any door, ram or
                // motor flag.
                _MixerPause = value;
                OnPropertyChanged("MixerPause");
            }
        }
        /// <summary>
        /// 密炼机加料门开
        /// </summary>
        private bool _FeedingDoorOpen = false;
        /// <summary>
        /// 密炼机加料门开
        /// </summary>
        public bool FeedingDoorOpen
        {
            // From here the properties hold action signals rather than reached-position feedback.
            // Each still notifies on every assignment.
            get { return _FeedingDoorOpen; }
            set
            {
                _FeedingDoorOpen = value;
                OnPropertyChanged("FeedingDoorOpen");
            }
        }
        /// <summary>
        /// 密炼机加料门关
        /// </summary>
        private bool _FeedingDoorClose = false;
        /// <summary>
        /// 密炼机加料门关
        /// </summary>
        public bool FeedingDoorClose
        {
            get { return _FeedingDoorClose; }
            set
            {
                _FeedingDoorClose = value;
                // Open and close action flags are independent fields. Assigning true to one leaves
                // the other as it was.
                OnPropertyChanged("FeedingDoorClose");
            }
        }
        /// <summary>
        /// 密炼机上顶栓上
        /// </summary>
        private bool _TopRamUp = false;
        /// <summary>
        /// 密炼机上顶栓上
        /// </summary>
        public bool TopRamUp
        {
            get { return _TopRamUp; }
            set
            {
                _TopRamUp = value;
                OnPropertyChanged("TopRamUp");
            }
        }
        /// <summary>
        /// 密炼机上顶栓下
        /// </summary>
        private bool _TopRamDown = false;
        /// <summary>
        /// 密炼机上顶栓下
        /// </summary>
        public bool TopRamDown
        {
            get { return _TopRamDown; }
            set
            {
                _TopRamDown = value;
                // TopRamUp and TopRamDown are also independent, so both reading true is possible
                // if the writer sets both.
                OnPropertyChanged("TopRamDown");
            }
        }
        /// <summary>
        /// 密炼机排胶门开
        /// </summary>
        private bool _OpenDischargeDoor = false;
        /// <summary>
        /// 密炼机排胶门开
        /// </summary>
        public bool OpenDischargeDoor
        {
            get { return _OpenDischargeDoor; }
            set
            {
                _OpenDischargeDoor = value;
                OnPropertyChanged("OpenDischargeDoor");
            }
        }
        /// <summary>
        /// 密炼机排胶门关
        /// </summary>
        private bool _CloseDischargeDoor = false;
        /// <summary>
        /// 密炼机排胶门关
        /// </summary>
        public bool CloseDischargeDoor
        {
            get { return _CloseDischargeDoor; }
            set
            {
                _CloseDischargeDoor = value;
                OnPropertyChanged("CloseDischargeDoor");
            }
        }
        /// <summary>
        /// 排胶门昇锁
        /// </summary>
        private bool _DischargeDoorLock = false;
        /// <summary>
        /// 排胶门昇锁
        /// </summary>
        public bool DischargeDoorLock
        {
            get { return _DischargeDoorLock; }
            set
            {
                _DischargeDoorLock = value;
                // Lock and unlock actions are stored separately from DischargeDoorLockEnough and
                // DischargeDoorUnLockEnough. Setting an action never sets its reached flag.
                OnPropertyChanged("DischargeDoorLock");
            }
        }
        /// <summary>
        /// 排胶门降锁
        /// </summary>
        private bool _DischargeDoorUnLock = false;
        /// <summary>
        /// 排胶门降锁
        /// </summary>
        public bool DischargeDoorUnLock
        {
            get { return _DischargeDoorUnLock; }
            set
            {
                _DischargeDoorUnLock = value;
                OnPropertyChanged("DischargeDoorUnLock");
            }
        }
        /// <summary>
        /// 密炼机翻斗倾倒或落下
        /// </summary>
        private bool _ReverseOrFallen = false;
        /// <summary>
        /// 密炼机翻斗倾倒或落下
        /// </summary>
        public bool ReverseOrFallen
        {
            get { return _ReverseOrFallen; }
            set
            {
                _ReverseOrFallen = value;
                // A single bool covers the hopper's tipping-or-lowered state, so this property
                // alone cannot tell the two apart.
                OnPropertyChanged("ReverseOrFallen");
            }
        }
        /// <summary>
        /// 密炼机上栓一次有栓中停，二次无栓
        /// </summary>
        private bool _ExistLatch = false;
         /// <summary>
        /// 密炼机上栓一次有栓中停，二次无栓
        /// </summary>
        public bool ExistLatch
        {
             get { return _ExistLatch; }
            set
            {
                _ExistLatch = value;
                // The class keeps no count of latch passes. Which pass a true value refers to
                // depends entirely on the writer.
                OnPropertyChanged("ExistLatch");
            }
        }
        #endregion
    }
}
