/*
 * Keeps the on/off state of many equipment alarms and turns each change into three effects: an
 * entry in a shared dictionary of active alarms, a rebuilt ErrorMassage text for data binding,
 * and, for most flags, a callback to ScaleAlarmEvent subscribers. Every boolean alarm property
 * compares the new value with its backing field and does nothing when they match. On a real change
 * it adds or removes an entry keyed by a string, usually its own name, whose value is an alarm
 * code, then calls AlarmChange, then raises the event where it has one, and only then stores the
 * new value. AlarmChange looks up each active code as a WPF application resource and concatenates
 * the results into ErrorMassage, which raises PropertyChanged. OPCConnectionState is the one
 * integer state; it skips the dictionary and reports through ScaleStateEvent instead.
 */
using System;
using System.ComponentModel;
using System.Windows;

namespace OPC.AutoWeighingSystem.Business.PropertyUI
{
    /// <summary>
    /// Implements INotifyPropertyChanged only for ErrorMassage. The boolean alarm properties never
    /// raise PropertyChanged, so a view bound directly to one of them is not refreshed when it
    /// changes. Such a view has to rely on ErrorMassage or on the two events declared below.
    /// </summary>
    public class AlarmNotify : INotifyPropertyChanged
    {
        #region Event的声明和定义
        /// <summary>
        /// Raised with the name ErrorMassage each time that property is assigned. This includes the
        /// reset to an empty string at the start of AlarmChange and every append inside its loop.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Helper used only by the ErrorMassage setter. The handler is copied into a local before
        /// the null test. A subscriber that detaches between the test and the call therefore cannot
        /// leave a null delegate to be invoked.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            // With no subscribers nothing is raised and no PropertyChangedEventArgs is allocated.
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }


        #endregion
        #region 报警委托

        /// <summary>
        /// Signature used by ScaleAlarmEvent. AlarmType is the category, AlarmFlag is the new
        /// on/off state and AlarmNo is the alarm code. Every raise in this class passes 0 for
        /// ChannelNo and null for obj, so only AlarmType, ScaleNo, AlarmFlag and AlarmNo vary
        /// between calls.
        /// </summary>
        public delegate void ScaleAlarmEventArgs(Common.SystemManage.SystemEnum.AlarmEnum AlarmType, int ChannelNo, int ScaleNo, bool AlarmFlag, string AlarmNo, object obj);
        /// <summary>
        /// Signature used by ScaleStateEvent. Unlike the alarm delegate, it adds an
        /// AlarmMessageEnum value and takes an int AlarmFlag, so it can carry states with more than
        /// two values, as OPCConnectionState does.
        /// </summary>
        public delegate void ScaleStateEventArgs(Common.SystemManage.SystemEnum.AlarmEnum AlarmType, Common.SystemManage.SystemEnum.AlarmMessageEnum AlarmMessage, int ChannelNo, int ScaleNo, int AlarmFlag, string AlarmNo, object obj);
        #endregion

        #region 声明报警事件
        /// <summary>
        /// Raised by the alarm setters after ImportantAlarm and ErrorMassage are updated but before
        /// the backing field is written. A handler that reads the property therefore still sees the
        /// previous value. The AlarmFlag argument is the new state.
        /// </summary>
        public event ScaleAlarmEventArgs ScaleAlarmEvent;
        /// <summary>
        /// Raised only by the OPCConnectionState setter, with AlarmType None.
        /// </summary>
        public event ScaleStateEventArgs ScaleStateEvent;

        #endregion

        /// <summary>
        /// Concatenated resource text of every active alarm. AlarmChange rebuilds it from scratch
        /// on each call, and it starts empty before any alarm is raised.
        /// </summary>
        private string _ErrorMassage = "";
        /// <summary>
        /// Bindable text of the active alarms. The setter raises PropertyChanged on every
        /// assignment, even when the value does not change. One AlarmChange call with n active
        /// alarms therefore produces n + 1 notifications.
        /// </summary>
        public string ErrorMassage
        {
            set
            {
                _ErrorMassage = value;
                // Notifies unconditionally, so a binding sees each intermediate string while
                // AlarmChange builds the full text.
                OnPropertyChanged("ErrorMassage");
            }
            get
            {
                return this._ErrorMassage;
            }
        }
        #region 公共报警

        /// <summary>
        /// 记录重要报警
        /// </summary>
        private System.Collections.Generic.Dictionary<string, string> ImportantAlarm = new System.Collections.Generic.Dictionary<string, string>();  


        /// <summary>
        /// 上料仓电子称主机下料超时
        /// </summary>
        private bool _HostTimeout = false;
        /// <summary>
        /// First of the alarm flags; the boolean alarms below repeat this shape with their own key,
        /// code, category and ScaleNo. ImportantAlarm, declared just above, maps the key
        /// HostTimeout to code A085 while the alarm is on. AlarmChange reads only the dictionary
        /// values, so the dictionary, not the backing fields, decides what text ErrorMassage shows.
        /// </summary>
        public bool HostTimeout
        {
            // Example: assigning true while the field is false adds HostTimeout→A085, rebuilds
            // ErrorMassage, raises ScaleAlarmEvent(TimeOut, 0, 1, true, "A085", null) and then
            // stores true. Assigning true a second time stops at the comparison and produces no
            // event.
            set
            {
                // Change detection: writing the value already held causes no dictionary edit, no
                // text rebuild and no event.
                if (_HostTimeout != value)
                {
                    // True means the alarm has become active and false that it has cleared. Both
                    // directions continue to the same rebuild and event call below.
                    if (value)
                    {
                        // Dictionary.Add throws ArgumentException on a duplicate key, so the key
                        // is tested first. This keeps the setter from throwing if the entry is
                        // somehow already present.
                        if (!ImportantAlarm.ContainsKey("HostTimeout"))
                        {
                            // The value stored is the alarm code, and AlarmChange later uses it as
                            // a resource key. The dictionary key is only used to find the entry
                            // again on clear.
                            ImportantAlarm.Add("HostTimeout", "A085");
                        }
                    }
                    else
                    {
                        // Dictionary.Remove on a missing key returns false without throwing, so
                        // this test only skips a redundant call.
                        if (ImportantAlarm.ContainsKey("HostTimeout"))
                        {
                            ImportantAlarm.Remove("HostTimeout");
                        }
                    }
                    // Runs after the dictionary edit, so the rebuilt ErrorMassage already includes
                    // or omits the A085 text. Calling it before the edit would leave the text one
                    // change behind.
                    AlarmChange();
                    // Subscribers are optional. With none attached, the change is still reflected
                    // in ImportantAlarm and ErrorMassage.
                    if (ScaleAlarmEvent != null)
                    {
                        // Category TimeOut, ChannelNo 0, ScaleNo 1 and the new state are passed
                        // with code A085. The same code goes out on raise and on clear, so a
                        // subscriber can pair the two by AlarmNo and AlarmFlag.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.TimeOut, 0, 1, value, "A085", null);
                    }
                    // Written last. An exception from a subscriber leaves the field at its old
                    // value while the dictionary entry has already changed, and the next
                    // assignment of the same value then runs the whole sequence again.
                    _HostTimeout = value;
                }
            }
            // Returns the stored flag only; ImportantAlarm is not consulted. During the
            // AlarmChange and event calls above, this value lags the dictionary.
            get
            {
                return this._HostTimeout;
            }
        }

        /// <summary>
        /// 上料仓电子称排气风机过载
        /// </summary>
        private bool _HostBlowerOverload = false;
        /// <summary>
        /// Key HostBlowerOverload maps to code A086 while the alarm is on. The sequence matches
        /// HostTimeout; only the key, the code and the category differ: Overload here, TimeOut
        /// there. ScaleNo stays 1.
        /// </summary>
        public bool HostBlowerOverload
        {
            set
            {
                // Skips everything when the incoming value equals _HostBlowerOverload, so repeated
                // true writes raise only one event.
                if (_HostBlowerOverload != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("HostBlowerOverload"))
                        {
                            ImportantAlarm.Add("HostBlowerOverload", "A086");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("HostBlowerOverload"))
                        {
                            ImportantAlarm.Remove("HostBlowerOverload");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // Clearing later sends (Overload, 0, 1, false, "A086") after the entry is
                        // gone. By the time a subscriber runs, ErrorMassage no longer holds the
                        // A086 text.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.Overload, 0, 1, value, "A086", null);
                    }
                    _HostBlowerOverload = value;
                }
            }
            get
            {
                return this._HostBlowerOverload;
            }
        }

        /// <summary>
        /// 上料仓电子称振动称马达过载
        /// </summary>
        private bool _HostVibrationMotorOverload = false;
        /// <summary>
        /// Holds code A087 under key HostVibrationMotorOverload. The key literal appears four
        /// times: both ContainsKey tests, Add and Remove. All four must match, or a raised alarm
        /// would never leave the message text.
        /// </summary>
        public bool HostVibrationMotorOverload
        {
            set
            {
                if (_HostVibrationMotorOverload != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("HostVibrationMotorOverload"))
                        {
                            ImportantAlarm.Add("HostVibrationMotorOverload", "A087");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("HostVibrationMotorOverload"))
                        {
                            ImportantAlarm.Remove("HostVibrationMotorOverload");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // Category Overload, ScaleNo 1, code A087. The flag argument is value
                        // rather than the field, because the field is written only after this call
                        // returns.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.Overload, 0, 1, value, "A087", null);
                    }
                    _HostVibrationMotorOverload = value;
                }
            }
            get
            {
                return this._HostVibrationMotorOverload;
            }
        }

        /// <summary>
        /// 机子线主机称读值超量程
        /// </summary>
        private bool _HostSaidReadValueOverRange = false;
        /// <summary>
        /// Code A088 under key HostSaidReadValueOverRange, reported as OtherAlarm with ScaleNo 1.
        /// Reading the property returns the backing field; whether the alarm's text is shown is
        /// decided by the dictionary entry.
        /// </summary>
        public bool HostSaidReadValueOverRange
        {
            set
            {
                if (_HostSaidReadValueOverRange != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("HostSaidReadValueOverRange"))
                        {
                            ImportantAlarm.Add("HostSaidReadValueOverRange", "A088");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("HostSaidReadValueOverRange"))
                        {
                            ImportantAlarm.Remove("HostSaidReadValueOverRange");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // Example: a true write followed by a false write yields two events,
                        // (OtherAlarm, 0, 1, true, A088) and (OtherAlarm, 0, 1, false, A088). The
                        // entry exists in ImportantAlarm only between them.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 1, value, "A088", null);
                    }
                    _HostSaidReadValueOverRange = value;
                }
            }
            get
            {
                return this._HostSaidReadValueOverRange;
            }
        }




        /// <summary>
        /// 上料仓电子称主机电子称通讯异常
        /// </summary>
        private bool _HostCommunicationAnomaly = false;
        /// <summary>
        /// Code A089, category OtherAlarm, ScaleNo 1. Several alarms can be active at once, and
        /// this one's text is appended wherever its entry falls in the dictionary's enumeration
        /// when AlarmChange runs.
        /// </summary>
        public bool HostCommunicationAnomaly
        {
            set
            {
                if (_HostCommunicationAnomaly != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("HostCommunicationAnomaly"))
                        {
                            ImportantAlarm.Add("HostCommunicationAnomaly", "A089");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("HostCommunicationAnomaly"))
                        {
                            ImportantAlarm.Remove("HostCommunicationAnomaly");
                        }
                    }
                    // Rebuilding the whole text, rather than appending or cutting out one piece,
                    // keeps ErrorMassage consistent however many alarms rise and clear in between.
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 1, value, "A089", null);
                    }
                    _HostCommunicationAnomaly = value;
                }
            }
            get
            {
                return this._HostCommunicationAnomaly;
            }
        }

        /// <summary>
        /// 上料仓电子称中间缓冲仓电机过载
        /// </summary>
        private bool _HostMiddleBucketMotionMotorOverload = false;
        /// <summary>
        /// Code A090 with the property name as key; category Overload, ScaleNo 1.
        /// </summary>
        public bool HostMiddleBucketMotionMotorOverload
        {
            set
            {
                if (_HostMiddleBucketMotionMotorOverload != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("HostMiddleBucketMotionMotorOverload"))
                        {
                            ImportantAlarm.Add("HostMiddleBucketMotionMotorOverload", "A090");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("HostMiddleBucketMotionMotorOverload"))
                        {
                            ImportantAlarm.Remove("HostMiddleBucketMotionMotorOverload");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // Raised after AlarmChange, so a subscriber that reads ErrorMassage here
                        // gets text that already reflects this change.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.Overload, 0, 1, value, "A090", null);
                    }
                    _HostMiddleBucketMotionMotorOverload = value;
                }
            }
            get
            {
                return this._HostMiddleBucketMotionMotorOverload;
            }
        }

        /// <summary>
        /// 机子线投料电机过载
        /// </summary>
        private bool _HostMotorOverload = false;
        /// <summary>
        /// Code A091, category Overload, ScaleNo 1. Assigning false while the flag is still at its
        /// initial false does nothing. Clearing an alarm that was never raised therefore produces
        /// no event.
        /// </summary>
        public bool HostMotorOverload
        {
            set
            {
                if (_HostMotorOverload != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("HostMotorOverload"))
                        {
                            ImportantAlarm.Add("HostMotorOverload", "A091");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("HostMotorOverload"))
                        {
                            ImportantAlarm.Remove("HostMotorOverload");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // The AlarmNo A091 sent here equals the dictionary value added above;
                        // keeping the two literals identical lets a subscriber relate an event to
                        // the text shown.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.Overload, 0, 1, value, "A091", null);
                    }
                    _HostMotorOverload = value;
                }
            }
            get
            {
                return this._HostMotorOverload;
            }
        }

        /// <summary>
        /// 机子线下料超差
        /// </summary>
        private bool _HostScrap = false;
        /// <summary>
        /// Key HostScrap holds code A092. Reported with category Overload and ScaleNo 1.
        /// </summary>
        public bool HostScrap
        {
            set
            {
                if (_HostScrap != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("HostScrap"))
                        {
                            ImportantAlarm.Add("HostScrap", "A092");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("HostScrap"))
                        {
                            ImportantAlarm.Remove("HostScrap");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.Overload, 0, 1, value, "A092", null);
                    }
                    // Once this runs, a later write of the same value returns at the comparison
                    // and the subscriber sees nothing further until the state flips.
                    _HostScrap = value;
                }
            }
            get
            {
                return this._HostScrap;
            }
        }


        /// <summary>
        /// 电子称主机下料超差
        /// </summary>
        private bool _HostmiddleBucketScrap = false;
        /// <summary>
        /// The key keeps the lower-case m of the property name, HostmiddleBucketScrap. The default
        /// string comparer is case-sensitive, so this key is distinct from any HostMiddleBucket
        /// key. Code A093, category OtherAlarm, ScaleNo 1.
        /// </summary>
        public bool HostmiddleBucketScrap
        {
            set
            {
                if (_HostmiddleBucketScrap != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("HostmiddleBucketScrap"))
                        {
                            ImportantAlarm.Add("HostmiddleBucketScrap", "A093");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("HostmiddleBucketScrap"))
                        {
                            ImportantAlarm.Remove("HostmiddleBucketScrap");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // Category here is OtherAlarm, while HostScrap just above reports
                        // Overload; subscribers grouping by category will place the two in
                        // different groups.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 1, value, "A093", null);
                    }
                    _HostmiddleBucketScrap = value;
                }
            }
            get
            {
                return this._HostmiddleBucketScrap;
            }
        }

        /// <summary>
        /// 下料仓电子称主机下料超时
        /// </summary>
        private bool _DeputyTimeout = false;
        /// <summary>
        /// First of the Deputy alarms, which report ScaleNo 2 instead of 1. Key DeputyTimeout, code
        /// A119, category TimeOut.
        /// </summary>
        public bool DeputyTimeout
        {
            set
            {
                if (_DeputyTimeout != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("DeputyTimeout"))
                        {
                            ImportantAlarm.Add("DeputyTimeout", "A119");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("DeputyTimeout"))
                        {
                            ImportantAlarm.Remove("DeputyTimeout");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // Same argument layout as HostTimeout. Only ScaleNo and AlarmNo differ, so
                        // a subscriber tells the two timeouts apart by those two values.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.TimeOut, 0, 2, value, "A119", null);
                    }
                    _DeputyTimeout = value;
                }
            }
            get
            {
                return this._DeputyTimeout;
            }
        }

        /// <summary>
        /// 下料仓电子称排气风机过载
        /// </summary>
        private bool _DeputyBlowerOverload = false;
        /// <summary>
        /// Code A120, Overload, ScaleNo 2.
        /// </summary>
        public bool DeputyBlowerOverload
        {
            // Runs only on a real change. It adds or removes the DeputyBlowerOverload key,
            // rebuilds ErrorMassage, notifies subscribers, then writes _DeputyBlowerOverload.
            set
            {
                if (_DeputyBlowerOverload != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("DeputyBlowerOverload"))
                        {
                            ImportantAlarm.Add("DeputyBlowerOverload", "A120");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("DeputyBlowerOverload"))
                        {
                            ImportantAlarm.Remove("DeputyBlowerOverload");
                        }
                    }
                    // Even when no subscriber is attached, this rebuild still runs, so the A120
                    // text appears in ErrorMassage as soon as the flag turns on.
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.Overload, 0, 2, value, "A120", null);
                    }
                    _DeputyBlowerOverload = value;
                }
            }
            get
            {
                return this._DeputyBlowerOverload;
            }
        }

        /// <summary>
        /// 下料仓电子称振动称马达过载
        /// </summary>
        private bool _DeputyVibrationMotorOverload = false;
        /// <summary>
        /// Code A121 under the property's own name; category Overload, ScaleNo 2.
        /// </summary>
        public bool DeputyVibrationMotorOverload
        {
            set
            {
                if (_DeputyVibrationMotorOverload != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("DeputyVibrationMotorOverload"))
                        {
                            ImportantAlarm.Add("DeputyVibrationMotorOverload", "A121");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("DeputyVibrationMotorOverload"))
                        {
                            ImportantAlarm.Remove("DeputyVibrationMotorOverload");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // A handler receives true on the rising change and false on the falling
                        // one. No event is raised while the state holds.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.Overload, 0, 2, value, "A121", null);
                    }
                    _DeputyVibrationMotorOverload = value;
                }
            }
            get
            {
                return this._DeputyVibrationMotorOverload;
            }
        }

        /// <summary>
        /// 下料仓电子称读值超量程
        /// </summary>
        private bool _DeputySaidReadValueOverRange = false;
        /// <summary>
        /// Code A122, category OtherAlarm, ScaleNo 2. Mirrors HostSaidReadValueOverRange with a
        /// different ScaleNo and code.
        /// </summary>
        public bool DeputySaidReadValueOverRange
        {
            set
            {
                if (_DeputySaidReadValueOverRange != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("DeputySaidReadValueOverRange"))
                        {
                            ImportantAlarm.Add("DeputySaidReadValueOverRange", "A122");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("DeputySaidReadValueOverRange"))
                        {
                            ImportantAlarm.Remove("DeputySaidReadValueOverRange");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 2, value, "A122", null);
                    }
                    // Stored after notification, like every alarm flag here; a getter call from
                    // within the handler above returns the previous state.
                    _DeputySaidReadValueOverRange = value;
                }
            }
            get
            {
                return this._DeputySaidReadValueOverRange;
            }
        }




        /// <summary>
        /// 下料仓电子称主机电子称通讯异常
        /// </summary>
        private bool _DeputyCommunicationAnomaly = false;
        /// <summary>
        /// Code A123, category OtherAlarm, ScaleNo 2. Mirrors HostCommunicationAnomaly.
        /// </summary>
        public bool DeputyCommunicationAnomaly
        {
            set
            {
                if (_DeputyCommunicationAnomaly != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("DeputyCommunicationAnomaly"))
                        {
                            ImportantAlarm.Add("DeputyCommunicationAnomaly", "A123");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("DeputyCommunicationAnomaly"))
                        {
                            ImportantAlarm.Remove("DeputyCommunicationAnomaly");
                        }
                    }
                    // ErrorMassage goes through one reset plus one append per active alarm during
                    // this call, so bound views may redraw several times for a single flag change.
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 2, value, "A123", null);
                    }
                    _DeputyCommunicationAnomaly = value;
                }
            }
            get
            {
                return this._DeputyCommunicationAnomaly;
            }
        }

        /// <summary>
        /// 下料仓电子称中间缓冲仓电机过载
        /// </summary>
        private bool _DeputyMiddleBucketMotionMotorOverload = false;
        /// <summary>
        /// Code A124, category Overload, ScaleNo 2. The key is the full property name,
        /// DeputyMiddleBucketMotionMotorOverload.
        /// </summary>
        public bool DeputyMiddleBucketMotionMotorOverload
        {
            set
            {
                if (_DeputyMiddleBucketMotionMotorOverload != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("DeputyMiddleBucketMotionMotorOverload"))
                        {
                            ImportantAlarm.Add("DeputyMiddleBucketMotionMotorOverload", "A124");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("DeputyMiddleBucketMotionMotorOverload"))
                        {
                            ImportantAlarm.Remove("DeputyMiddleBucketMotionMotorOverload");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.Overload, 0, 2, value, "A124", null);
                    }
                    // Until this assignment, _DeputyMiddleBucketMotionMotorOverload still holds
                    // the old state, although the dictionary and text are already updated.
                    _DeputyMiddleBucketMotionMotorOverload = value;
                }
            }
            get
            {
                return this._DeputyMiddleBucketMotionMotorOverload;
            }
        }

        /// <summary>
        /// 下料仓电子称投料电机过载
        /// </summary>
        private bool _DeputyHostMotorOverload = false;
        /// <summary>
        /// The backing field is named _DeputyHostMotorOverload, but the dictionary key is the
        /// property name DeputyMotorOverload. The key literal is what add and remove must agree on;
        /// the field name plays no part in it. Code A125, category Overload, ScaleNo 2.
        /// </summary>
        public bool DeputyMotorOverload
        {
            set
            {
                // The comparison reads _DeputyHostMotorOverload, the same field written at the
                // end, so change detection works despite the differing names.
                if (_DeputyHostMotorOverload != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("DeputyMotorOverload"))
                        {
                            ImportantAlarm.Add("DeputyMotorOverload", "A125");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("DeputyMotorOverload"))
                        {
                            ImportantAlarm.Remove("DeputyMotorOverload");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // AlarmNo A125 matches the dictionary value; ScaleNo 2 groups it with the
                        // other Deputy alarms.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.Overload, 0, 2, value, "A125", null);
                    }
                    _DeputyHostMotorOverload = value;
                }
            }
            get
            {
                return this._DeputyHostMotorOverload;
            }
        }

        /// <summary>
        /// 下料仓电子称下料超差
        /// </summary>
        private bool _DeputyScrap = false;
        /// <summary>
        /// Code A126 under key DeputyScrap; category Overload, ScaleNo 2, the Deputy counterpart of
        /// HostScrap.
        /// </summary>
        public bool DeputyScrap
        {
            set
            {
                if (_DeputyScrap != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("DeputyScrap"))
                        {
                            ImportantAlarm.Add("DeputyScrap", "A126");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("DeputyScrap"))
                        {
                            ImportantAlarm.Remove("DeputyScrap");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // Overload, 0, 2, value, A126: the same category HostScrap uses, with the
                        // Deputy ScaleNo.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.Overload, 0, 2, value, "A126", null);
                    }
                    _DeputyScrap = value;
                }
            }
            get
            {
                return this._DeputyScrap;
            }
        }


        /// <summary>
        /// 中间缓仓电子称下料超差
        /// </summary>
        private bool _DeputymiddleBucketScrap = false;
        /// <summary>
        /// The key keeps the lower-case m, DeputymiddleBucketScrap. Code A127 is reported as
        /// Overload with ScaleNo 2, whereas HostmiddleBucketScrap uses OtherAlarm.
        /// </summary>
        public bool DeputymiddleBucketScrap
        {
            set
            {
                if (_DeputymiddleBucketScrap != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("DeputymiddleBucketScrap"))
                        {
                            ImportantAlarm.Add("DeputymiddleBucketScrap", "A127");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("DeputymiddleBucketScrap"))
                        {
                            ImportantAlarm.Remove("DeputymiddleBucketScrap");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.Overload, 0, 2, value, "A127", null);
                    }
                    // Last step of the change; after it, the getter and the dictionary agree
                    // again.
                    _DeputymiddleBucketScrap = value;
                }
            }
            get
            {
                return this._DeputymiddleBucketScrap;
            }
        }


        /// <summary>
        /// 液体配料系统称液体超时
        /// </summary>
        private bool _LiquidTimeout = false;
        /// <summary>
        /// Start of the Liquid alarms, most of which report ScaleNo 3. Key LiquidTimeout, code
        /// A153, category TimeOut.
        /// </summary>
        public bool LiquidTimeout
        {
            set
            {
                if (_LiquidTimeout != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("LiquidTimeout"))
                        {
                            ImportantAlarm.Add("LiquidTimeout", "A153");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("LiquidTimeout"))
                        {
                            ImportantAlarm.Remove("LiquidTimeout");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // Third TimeOut alarm in the class, distinguished from HostTimeout and
                        // DeputyTimeout by ScaleNo 3 and AlarmNo A153.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.TimeOut, 0, 3, value, "A153", null);
                    }
                    _LiquidTimeout = value;
                }
            }
            get
            {
                return this._LiquidTimeout;
            }
        }


        /// <summary>
        /// 液体配料称过载
        /// </summary>
        private bool _LiquidMotorOverload = false;
        /// <summary>
        /// Code A154, category Overload, ScaleNo 3. Key LiquidMotorOverload.
        /// </summary>
        public bool LiquidMotorOverload
        {
            set
            {
                if (_LiquidMotorOverload != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("LiquidMotorOverload"))
                        {
                            ImportantAlarm.Add("LiquidMotorOverload", "A154");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("LiquidMotorOverload"))
                        {
                            ImportantAlarm.Remove("LiquidMotorOverload");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // Raise and clear both carry A154 and ScaleNo 3; only AlarmFlag tells them
                        // apart.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.Overload, 0, 3, value, "A154", null);
                    }
                    _LiquidMotorOverload = value;
                }
            }
            get
            {
                return this._LiquidMotorOverload;
            }
        }


        /// <summary>
        /// 液体配料压料不足
        /// </summary>
        private bool _StressShortage = false;
        /// <summary>
        /// Code A155 with category Overload, but ScaleNo 100 rather than the 3 used by its Liquid
        /// neighbours. Subscribers that filter on ScaleNo 3 will not see it.
        /// </summary>
        public bool StressShortage
        {
            set
            {
                if (_StressShortage != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("StressShortage"))
                        {
                            ImportantAlarm.Add("StressShortage", "A155");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("StressShortage"))
                        {
                            ImportantAlarm.Remove("StressShortage");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // ScaleNo 100 is the same value many area-wide alarms further down pass.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.Overload, 0, 100, value, "A155", null);
                    }
                    _StressShortage = value;
                }
            }
            get
            {
                return this._StressShortage;
            }
        }



        /// <summary>
        /// 液体配料读值超量程
        /// </summary>
        private bool _LiquidSaidReadValueOverRange = false;
        /// <summary>
        /// Code A156, ScaleNo 3, reported as Overload. The Host and Deputy read-over-range alarms
        /// use OtherAlarm instead.
        /// </summary>
        public bool LiquidSaidReadValueOverRange
        {
            set
            {
                if (_LiquidSaidReadValueOverRange != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("LiquidSaidReadValueOverRange"))
                        {
                            ImportantAlarm.Add("LiquidSaidReadValueOverRange", "A156");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("LiquidSaidReadValueOverRange"))
                        {
                            ImportantAlarm.Remove("LiquidSaidReadValueOverRange");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // Overload, 0, 3, value, A156. A subscriber that buckets by category
                        // places this with the motor overloads.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.Overload, 0, 3, value, "A156", null);
                    }
                    _LiquidSaidReadValueOverRange = value;
                }
            }
            get
            {
                return this._LiquidSaidReadValueOverRange;
            }
        }




        /// <summary>
        /// 液体配料称电子称通讯异常
        /// </summary>
        private bool _LiquidCommunicationAnomaly = false;
        /// <summary>
        /// Code A157, category OtherAlarm, ScaleNo 3. Liquid counterpart of the two
        /// communication-anomaly flags above.
        /// </summary>
        public bool LiquidCommunicationAnomaly
        {
            set
            {
                if (_LiquidCommunicationAnomaly != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("LiquidCommunicationAnomaly"))
                        {
                            ImportantAlarm.Add("LiquidCommunicationAnomaly", "A157");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("LiquidCommunicationAnomaly"))
                        {
                            ImportantAlarm.Remove("LiquidCommunicationAnomaly");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // Raised for both transitions; AlarmFlag carries which one.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 3, value, "A157", null);
                    }
                    _LiquidCommunicationAnomaly = value;
                }
            }
            get
            {
                return this._LiquidCommunicationAnomaly;
            }
        }


        /// <summary>
        /// 液体配料急停报警
        /// </summary>
        private bool _EmergencyStop = false;
        /// <summary>
        /// Code A158, category OtherAlarm, ScaleNo 100. The key EmergencyStop is distinct from
        /// RubberEmergencyStop, so the two can be active together and both texts then appear in
        /// ErrorMassage.
        /// </summary>
        public bool EmergencyStop
        {
            set
            {
                if (_EmergencyStop != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("EmergencyStop"))
                        {
                            ImportantAlarm.Add("EmergencyStop", "A158");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("EmergencyStop"))
                        {
                            ImportantAlarm.Remove("EmergencyStop");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // ScaleNo 100 rather than 3, even though the flag sits among the Liquid
                        // alarms.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 100, value, "A158", null);
                    }
                    _EmergencyStop = value;
                }
            }
            get
            {
                return this._EmergencyStop;
            }
        }

        /// <summary>
        /// 液体配料称下料超差
        /// </summary>
        private bool _LiquidScrap = false;
        /// <summary>
        /// Code A159, category OtherAlarm, ScaleNo 3. Key LiquidScrap.
        /// </summary>
        public bool LiquidScrap
        {
            set
            {
                if (_LiquidScrap != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("LiquidScrap"))
                        {
                            ImportantAlarm.Add("LiquidScrap", "A159");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("LiquidScrap"))
                        {
                            ImportantAlarm.Remove("LiquidScrap");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // Notification follows the text rebuild, so ErrorMassage already includes
                        // or excludes the A159 text here.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 3, value, "A159", null);
                    }
                    _LiquidScrap = value;
                }
            }
            get
            {
                return this._LiquidScrap;
            }
        }


        /// <summary>
        /// 液体配料中间缓仓电子称下料超差
        /// </summary>
        private bool _LiquidmiddleBucketScrap = false;
        /// <summary>
        /// The key keeps the lower-case m, LiquidmiddleBucketScrap. Code A160, category OtherAlarm,
        /// ScaleNo 3.
        /// </summary>
        public bool LiquidmiddleBucketScrap
        {
            set
            {
                if (_LiquidmiddleBucketScrap != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("LiquidmiddleBucketScrap"))
                        {
                            ImportantAlarm.Add("LiquidmiddleBucketScrap", "A160");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("LiquidmiddleBucketScrap"))
                        {
                            ImportantAlarm.Remove("LiquidmiddleBucketScrap");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 3, value, "A160", null);
                    }
                    // Final write; a getter call made inside the handler above returns the old
                    // value.
                    _LiquidmiddleBucketScrap = value;
                }
            }
            get
            {
                return this._LiquidmiddleBucketScrap;
            }
        }


        /// <summary>
        /// 上料仓电子称计量超差（超转失误）
        /// </summary>
        private bool _HostMeteringOverproof_NO_1 = false;
        /// <summary>
        /// First of twelve HostMeteringOverproof flags, numbered _NO_1 to _NO_12, with codes A095
        /// to A106 in the same order. All report category MeasuringSurplus and ScaleNo 1. Each
        /// number is an independent flag with its own key, so several can be on at once.
        /// </summary>
        public bool HostMeteringOverproof_NO_1
        {
            set
            {
                if (_HostMeteringOverproof_NO_1 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("HostMeteringOverproof_NO_1"))
                        {
                            ImportantAlarm.Add("HostMeteringOverproof_NO_1", "A095");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("HostMeteringOverproof_NO_1"))
                        {
                            ImportantAlarm.Remove("HostMeteringOverproof_NO_1");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // Example: NO_1 true, then NO_2 true, leaves two entries. AlarmChange then
                        // appends both texts, and each setter raises its own event with its own
                        // code.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.MeasuringSurplus, 0, 1, value, "A095", null);
                    }
                    _HostMeteringOverproof_NO_1 = value;
                }
            }
            get
            {
                return this._HostMeteringOverproof_NO_1;
            }
        }

        /// <summary>
        /// 上料仓电子称计量超差（复秤超差）
        /// </summary>
        private bool _HostMeteringOverproof_NO_2 = false;
        /// <summary>
        /// Number 2 of the set, code A096. Its key differs from NO_1 only in the suffix. A typo in
        /// one of the four literals would make the setter add under one key and try to remove under
        /// another.
        /// </summary>
        public bool HostMeteringOverproof_NO_2
        {
            set
            {
                if (_HostMeteringOverproof_NO_2 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("HostMeteringOverproof_NO_2"))
                        {
                            ImportantAlarm.Add("HostMeteringOverproof_NO_2", "A096");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("HostMeteringOverproof_NO_2"))
                        {
                            ImportantAlarm.Remove("HostMeteringOverproof_NO_2");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // MeasuringSurplus, 0, 1, value, A096. The category and ScaleNo are
                        // identical across the set, so subscribers tell the numbers apart only by
                        // AlarmNo.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.MeasuringSurplus, 0, 1, value, "A096", null);
                    }
                    _HostMeteringOverproof_NO_2 = value;
                }
            }
            get
            {
                return this._HostMeteringOverproof_NO_2;
            }
        }

        /// <summary>
        /// 上料仓电子称计量超差（本配超下一配才满）
        /// </summary>
        private bool _HostMeteringOverproof_NO_3 = false;
        /// <summary>
        /// Number 3, code A097, category MeasuringSurplus, ScaleNo 1. Independent of the other
        /// numbers: setting it false does not clear NO_1 or NO_2.
        /// </summary>
        public bool HostMeteringOverproof_NO_3
        {
            set
            {
                if (_HostMeteringOverproof_NO_3 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("HostMeteringOverproof_NO_3"))
                        {
                            ImportantAlarm.Add("HostMeteringOverproof_NO_3", "A097");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("HostMeteringOverproof_NO_3"))
                        {
                            ImportantAlarm.Remove("HostMeteringOverproof_NO_3");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // Sent with A097 after the dictionary edit; the other metering entries are
                        // untouched by this call.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.MeasuringSurplus, 0, 1, value, "A097", null);
                    }
                    _HostMeteringOverproof_NO_3 = value;
                }
            }
            get
            {
                return this._HostMeteringOverproof_NO_3;
            }
        }

        /// <summary>
        /// 上料仓电子称计量超差（算术差错，主机给的称重物理量没有得到执行）
        /// </summary>
        private bool _HostMeteringOverproof_NO_4 = false;
        /// <summary>
        /// Number 4, code A098. Clearing it removes only its own entry; ErrorMassage is then
        /// rebuilt from whatever entries remain.
        /// </summary>
        public bool HostMeteringOverproof_NO_4
        {
            set
            {
                if (_HostMeteringOverproof_NO_4 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("HostMeteringOverproof_NO_4"))
                        {
                            ImportantAlarm.Add("HostMeteringOverproof_NO_4", "A098");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("HostMeteringOverproof_NO_4"))
                        {
                            ImportantAlarm.Remove("HostMeteringOverproof_NO_4");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // Example: with NO_3 and NO_4 on, clearing NO_4 sends (MeasuringSurplus,
                        // 0, 1, false, A098), and ErrorMassage now shows only the A097 text.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.MeasuringSurplus, 0, 1, value, "A098", null);
                    }
                    _HostMeteringOverproof_NO_4 = value;
                }
            }
            get
            {
                return this._HostMeteringOverproof_NO_4;
            }
        }

        /// <summary>
        /// 上料仓电子称计量超差（电子称SS10）
        /// </summary>
        private bool _HostMeteringOverproof_NO_5 = false;
        /// <summary>
        /// Number 5, code A099. Writing the current value repeatedly never re-raises the event;
        /// only a flip does.
        /// </summary>
        public bool HostMeteringOverproof_NO_5
        {
            set
            {
                if (_HostMeteringOverproof_NO_5 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("HostMeteringOverproof_NO_5"))
                        {
                            ImportantAlarm.Add("HostMeteringOverproof_NO_5", "A099");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("HostMeteringOverproof_NO_5"))
                        {
                            ImportantAlarm.Remove("HostMeteringOverproof_NO_5");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // A099 is carried both in the dictionary and here, so resource lookup and
                        // subscriber handling use the same identifier.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.MeasuringSurplus, 0, 1, value, "A099", null);
                    }
                    _HostMeteringOverproof_NO_5 = value;
                }
            }
            get
            {
                return this._HostMeteringOverproof_NO_5;
            }
        }

        /// <summary>
        /// 上料仓电子称计量超差（上一缸剩料大于等于本缸称重物料的一半）
        /// </summary>
        private bool _HostMeteringOverproof_NO_6 = false;
        /// <summary>
        /// Number 6, code A100. Raised with MeasuringSurplus and ScaleNo 1 like the rest of the
        /// set.
        /// </summary>
        public bool HostMeteringOverproof_NO_6
        {
            set
            {
                if (_HostMeteringOverproof_NO_6 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("HostMeteringOverproof_NO_6"))
                        {
                            ImportantAlarm.Add("HostMeteringOverproof_NO_6", "A100");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("HostMeteringOverproof_NO_6"))
                        {
                            ImportantAlarm.Remove("HostMeteringOverproof_NO_6");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.MeasuringSurplus, 0, 1, value, "A100", null);
                    }
                    // Stored after the event; if a subscriber throws, this line is skipped and the
                    // field keeps its old value.
                    _HostMeteringOverproof_NO_6 = value;
                }
            }
            get
            {
                return this._HostMeteringOverproof_NO_6;
            }
        }

        /// <summary>
        /// 上料仓电子称计量超差（超过配方配称最小重量）
        /// </summary>
        private bool _HostMeteringOverproof_NO_7 = false;
        /// <summary>
        /// Number 7, code A101, key HostMeteringOverproof_NO_7. Follows the same raise, rebuild,
        /// notify, store order.
        /// </summary>
        public bool HostMeteringOverproof_NO_7
        {
            set
            {
                if (_HostMeteringOverproof_NO_7 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("HostMeteringOverproof_NO_7"))
                        {
                            ImportantAlarm.Add("HostMeteringOverproof_NO_7", "A101");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("HostMeteringOverproof_NO_7"))
                        {
                            ImportantAlarm.Remove("HostMeteringOverproof_NO_7");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // MeasuringSurplus, 0, 1, value, A101.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.MeasuringSurplus, 0, 1, value, "A101", null);
                    }
                    _HostMeteringOverproof_NO_7 = value;
                }
            }
            get
            {
                return this._HostMeteringOverproof_NO_7;
            }
        }

        /// <summary>
        /// 上料仓电子称计量超差（超过缸称最大重量）
        /// </summary>
        private bool _HostMeteringOverproof_NO_8 = false;
        /// <summary>
        /// Number 8, code A102. Its text is included in ErrorMassage only while the key
        /// HostMeteringOverproof_NO_8 is present.
        /// </summary>
        public bool HostMeteringOverproof_NO_8
        {
            set
            {
                if (_HostMeteringOverproof_NO_8 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("HostMeteringOverproof_NO_8"))
                        {
                            ImportantAlarm.Add("HostMeteringOverproof_NO_8", "A102");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("HostMeteringOverproof_NO_8"))
                        {
                            ImportantAlarm.Remove("HostMeteringOverproof_NO_8");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // The event fires on both the rising and the falling change; no repeat
                        // occurs while the state is held.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.MeasuringSurplus, 0, 1, value, "A102", null);
                    }
                    _HostMeteringOverproof_NO_8 = value;
                }
            }
            get
            {
                return this._HostMeteringOverproof_NO_8;
            }
        }

        /// <summary>
        /// 上料仓电子称计量超差（电子称主机重量为零）
        /// </summary>
        private bool _HostMeteringOverproof_NO_9 = false;
        /// <summary>
        /// Number 9, code A103, category MeasuringSurplus, ScaleNo 1.
        /// </summary>
        public bool HostMeteringOverproof_NO_9
        {
            set
            {
                if (_HostMeteringOverproof_NO_9 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("HostMeteringOverproof_NO_9"))
                        {
                            ImportantAlarm.Add("HostMeteringOverproof_NO_9", "A103");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("HostMeteringOverproof_NO_9"))
                        {
                            ImportantAlarm.Remove("HostMeteringOverproof_NO_9");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // AlarmNo A103 pairs raise and clear for this number.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.MeasuringSurplus, 0, 1, value, "A103", null);
                    }
                    _HostMeteringOverproof_NO_9 = value;
                }
            }
            get
            {
                return this._HostMeteringOverproof_NO_9;
            }
        }

        /// <summary>
        /// 上料仓电子称计量超差（中间仓最小称量大于上料仓称量）
        /// </summary>
        private bool _HostMeteringOverproof_NO_10 = false;
        /// <summary>
        /// Number 10, code A104. The two-digit suffix is part of the key string,
        /// HostMeteringOverproof_NO_10, and is unrelated to NO_1 despite the shared prefix.
        /// </summary>
        public bool HostMeteringOverproof_NO_10
        {
            set
            {
                if (_HostMeteringOverproof_NO_10 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("HostMeteringOverproof_NO_10"))
                        {
                            ImportantAlarm.Add("HostMeteringOverproof_NO_10", "A104");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("HostMeteringOverproof_NO_10"))
                        {
                            ImportantAlarm.Remove("HostMeteringOverproof_NO_10");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // Sent with A104; dictionary keys are matched exactly, so NO_1 and NO_10
                        // never collide.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.MeasuringSurplus, 0, 1, value, "A104", null);
                    }
                    _HostMeteringOverproof_NO_10 = value;
                }
            }
            get
            {
                return this._HostMeteringOverproof_NO_10;
            }
        }

        /// <summary>
        /// 上料仓电子称计量超差（1#电子称主机称重最小量不能少于0.5MT）
        /// </summary>
        private bool _HostMeteringOverproof_NO_11 = false;
        /// <summary>
        /// Number 11, code A105, category MeasuringSurplus, ScaleNo 1.
        /// </summary>
        public bool HostMeteringOverproof_NO_11
        {
            set
            {
                if (_HostMeteringOverproof_NO_11 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("HostMeteringOverproof_NO_11"))
                        {
                            ImportantAlarm.Add("HostMeteringOverproof_NO_11", "A105");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("HostMeteringOverproof_NO_11"))
                        {
                            ImportantAlarm.Remove("HostMeteringOverproof_NO_11");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // The change reaches subscribers only after ErrorMassage reflects it.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.MeasuringSurplus, 0, 1, value, "A105", null);
                    }
                    _HostMeteringOverproof_NO_11 = value;
                }
            }
            get
            {
                return this._HostMeteringOverproof_NO_11;
            }
        }

        /// <summary>
        /// 上料仓电子称计量超差（1#电子称主机称重最小量大于等于0.5MT）
        /// </summary>
        private bool _HostMeteringOverproof_NO_12 = false;
        /// <summary>
        /// Number 12 and last of the Host metering set, code A106.
        /// </summary>
        public bool HostMeteringOverproof_NO_12
        {
            set
            {
                if (_HostMeteringOverproof_NO_12 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("HostMeteringOverproof_NO_12"))
                        {
                            ImportantAlarm.Add("HostMeteringOverproof_NO_12", "A106");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("HostMeteringOverproof_NO_12"))
                        {
                            ImportantAlarm.Remove("HostMeteringOverproof_NO_12");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // MeasuringSurplus, 0, 1, value, A106. This completes the ScaleNo 1
                        // metering codes A095 to A106.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.MeasuringSurplus, 0, 1, value, "A106", null);
                    }
                    _HostMeteringOverproof_NO_12 = value;
                }
            }
            get
            {
                return this._HostMeteringOverproof_NO_12;
            }
        }


        /// <summary>
        /// 下料仓电子称计量超差（超转失误）
        /// </summary>
        private bool _DeputyMeteringOverproof_NO_1 = false;
        /// <summary>
        /// First of twelve DeputyMeteringOverproof flags, _NO_1 to _NO_12, with codes A129 to A140
        /// in order. All report MeasuringSurplus with ScaleNo 2, the Deputy counterpart of the Host
        /// metering set.
        /// </summary>
        public bool DeputyMeteringOverproof_NO_1
        {
            set
            {
                if (_DeputyMeteringOverproof_NO_1 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("DeputyMeteringOverproof_NO_1"))
                        {
                            ImportantAlarm.Add("DeputyMeteringOverproof_NO_1", "A129");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("DeputyMeteringOverproof_NO_1"))
                        {
                            ImportantAlarm.Remove("DeputyMeteringOverproof_NO_1");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // Example: writing true sends (MeasuringSurplus, 0, 2, true, A129), and a
                        // later false sends the same tuple with false.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.MeasuringSurplus, 0, 2, value, "A129", null);
                    }
                    _DeputyMeteringOverproof_NO_1 = value;
                }
            }
            get
            {
                return this._DeputyMeteringOverproof_NO_1;
            }
        }

        /// <summary>
        /// 下料仓电子称计量超差（复秤超差）
        /// </summary>
        private bool _DeputyMeteringOverproof_NO_2 = false;
        /// <summary>
        /// Number 2, code A130. Independent key DeputyMeteringOverproof_NO_2, so it can be active
        /// alongside any other number.
        /// </summary>
        public bool DeputyMeteringOverproof_NO_2
        {
            set
            {
                if (_DeputyMeteringOverproof_NO_2 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("DeputyMeteringOverproof_NO_2"))
                        {
                            ImportantAlarm.Add("DeputyMeteringOverproof_NO_2", "A130");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("DeputyMeteringOverproof_NO_2"))
                        {
                            ImportantAlarm.Remove("DeputyMeteringOverproof_NO_2");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // Same category as the Host set; only ScaleNo 2 and the code mark this as
                        // the Deputy alarm.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.MeasuringSurplus, 0, 2, value, "A130", null);
                    }
                    _DeputyMeteringOverproof_NO_2 = value;
                }
            }
            get
            {
                return this._DeputyMeteringOverproof_NO_2;
            }
        }

        /// <summary>
        /// 下料仓电子称计量超差（本配超下一配才满）
        /// </summary>
        private bool _DeputyMeteringOverproof_NO_3 = false;
        /// <summary>
        /// Number 3, code A131, category MeasuringSurplus, ScaleNo 2.
        /// </summary>
        public bool DeputyMeteringOverproof_NO_3
        {
            set
            {
                if (_DeputyMeteringOverproof_NO_3 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("DeputyMeteringOverproof_NO_3"))
                        {
                            ImportantAlarm.Add("DeputyMeteringOverproof_NO_3", "A131");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("DeputyMeteringOverproof_NO_3"))
                        {
                            ImportantAlarm.Remove("DeputyMeteringOverproof_NO_3");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // Raised after the rebuild and before the field write.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.MeasuringSurplus, 0, 2, value, "A131", null);
                    }
                    _DeputyMeteringOverproof_NO_3 = value;
                }
            }
            get
            {
                return this._DeputyMeteringOverproof_NO_3;
            }
        }

        /// <summary>
        /// 下料仓电子称计量超差（算术差错，主机给的称重物理量没有得到执行）
        /// </summary>
        private bool _DeputyMeteringOverproof_NO_4 = false;
        /// <summary>
        /// Number 4, code A132. Clearing it leaves the other Deputy metering entries and their
        /// texts in place.
        /// </summary>
        public bool DeputyMeteringOverproof_NO_4
        {
            set
            {
                if (_DeputyMeteringOverproof_NO_4 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("DeputyMeteringOverproof_NO_4"))
                        {
                            ImportantAlarm.Add("DeputyMeteringOverproof_NO_4", "A132");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("DeputyMeteringOverproof_NO_4"))
                        {
                            ImportantAlarm.Remove("DeputyMeteringOverproof_NO_4");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // AlarmNo A132 matches the dictionary value set above.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.MeasuringSurplus, 0, 2, value, "A132", null);
                    }
                    _DeputyMeteringOverproof_NO_4 = value;
                }
            }
            get
            {
                return this._DeputyMeteringOverproof_NO_4;
            }
        }

        /// <summary>
        /// 下料仓电子称计量超差（电子称SS10）
        /// </summary>
        private bool _DeputyMeteringOverproof_NO_5 = false;
        /// <summary>
        /// Number 5, code A133, key DeputyMeteringOverproof_NO_5.
        /// </summary>
        public bool DeputyMeteringOverproof_NO_5
        {
            set
            {
                if (_DeputyMeteringOverproof_NO_5 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("DeputyMeteringOverproof_NO_5"))
                        {
                            ImportantAlarm.Add("DeputyMeteringOverproof_NO_5", "A133");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("DeputyMeteringOverproof_NO_5"))
                        {
                            ImportantAlarm.Remove("DeputyMeteringOverproof_NO_5");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // Only a flip of the flag reaches this call; repeated writes of one value
                        // do not.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.MeasuringSurplus, 0, 2, value, "A133", null);
                    }
                    _DeputyMeteringOverproof_NO_5 = value;
                }
            }
            get
            {
                return this._DeputyMeteringOverproof_NO_5;
            }
        }

        /// <summary>
        /// 下料仓电子称计量超差（上一缸剩料大于等于本缸称重物料的一半）
        /// </summary>
        private bool _DeputyMeteringOverproof_NO_6 = false;
        /// <summary>
        /// Number 6, code A134. Like every alarm flag here, it starts false, so the first true
        /// write always raises the event.
        /// </summary>
        public bool DeputyMeteringOverproof_NO_6
        {
            set
            {
                if (_DeputyMeteringOverproof_NO_6 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("DeputyMeteringOverproof_NO_6"))
                        {
                            ImportantAlarm.Add("DeputyMeteringOverproof_NO_6", "A134");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("DeputyMeteringOverproof_NO_6"))
                        {
                            ImportantAlarm.Remove("DeputyMeteringOverproof_NO_6");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // MeasuringSurplus, 0, 2, value, A134.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.MeasuringSurplus, 0, 2, value, "A134", null);
                    }
                    _DeputyMeteringOverproof_NO_6 = value;
                }
            }
            get
            {
                return this._DeputyMeteringOverproof_NO_6;
            }
        }

        /// <summary>
        /// 下料仓电子称计量超差（超过配方配称最小重量）
        /// </summary>
        private bool _DeputyMeteringOverproof_NO_7 = false;
        /// <summary>
        /// Number 7, code A135, category MeasuringSurplus, ScaleNo 2.
        /// </summary>
        public bool DeputyMeteringOverproof_NO_7
        {
            set
            {
                if (_DeputyMeteringOverproof_NO_7 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("DeputyMeteringOverproof_NO_7"))
                        {
                            ImportantAlarm.Add("DeputyMeteringOverproof_NO_7", "A135");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("DeputyMeteringOverproof_NO_7"))
                        {
                            ImportantAlarm.Remove("DeputyMeteringOverproof_NO_7");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // When cleared, the event still carries A135 so a subscriber can match it
                        // to the earlier raise.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.MeasuringSurplus, 0, 2, value, "A135", null);
                    }
                    _DeputyMeteringOverproof_NO_7 = value;
                }
            }
            get
            {
                return this._DeputyMeteringOverproof_NO_7;
            }
        }

        /// <summary>
        /// 下料仓电子称计量超差（超过缸称最大重量）
        /// </summary>
        private bool _DeputyMeteringOverproof_NO_8 = false;
        /// <summary>
        /// Number 8, code A136. Key DeputyMeteringOverproof_NO_8 is used for both the add and the
        /// remove.
        /// </summary>
        public bool DeputyMeteringOverproof_NO_8
        {
            set
            {
                if (_DeputyMeteringOverproof_NO_8 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("DeputyMeteringOverproof_NO_8"))
                        {
                            ImportantAlarm.Add("DeputyMeteringOverproof_NO_8", "A136");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("DeputyMeteringOverproof_NO_8"))
                        {
                            ImportantAlarm.Remove("DeputyMeteringOverproof_NO_8");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // Sent with AlarmNo A136 and ScaleNo 2.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.MeasuringSurplus, 0, 2, value, "A136", null);
                    }
                    _DeputyMeteringOverproof_NO_8 = value;
                }
            }
            get
            {
                return this._DeputyMeteringOverproof_NO_8;
            }
        }

        /// <summary>
        /// 下料仓电子称计量超差（电子称主机重量为零）
        /// </summary>
        private bool _DeputyMeteringOverproof_NO_9 = false;
        /// <summary>
        /// Number 9, code A137, category MeasuringSurplus, ScaleNo 2.
        /// </summary>
        public bool DeputyMeteringOverproof_NO_9
        {
            set
            {
                if (_DeputyMeteringOverproof_NO_9 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("DeputyMeteringOverproof_NO_9"))
                        {
                            ImportantAlarm.Add("DeputyMeteringOverproof_NO_9", "A137");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("DeputyMeteringOverproof_NO_9"))
                        {
                            ImportantAlarm.Remove("DeputyMeteringOverproof_NO_9");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // ErrorMassage already reflects this change when subscribers run.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.MeasuringSurplus, 0, 2, value, "A137", null);
                    }
                    _DeputyMeteringOverproof_NO_9 = value;
                }
            }
            get
            {
                return this._DeputyMeteringOverproof_NO_9;
            }
        }

        /// <summary>
        /// 下料仓电子称计量超差（中间仓最小称量大于下料仓称量）
        /// </summary>
        private bool _DeputyMeteringOverproof_NO_10 = false;
        /// <summary>
        /// Number 10, code A138. The key DeputyMeteringOverproof_NO_10 is exact-matched, so it does
        /// not clash with NO_1.
        /// </summary>
        public bool DeputyMeteringOverproof_NO_10
        {
            set
            {
                if (_DeputyMeteringOverproof_NO_10 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("DeputyMeteringOverproof_NO_10"))
                        {
                            ImportantAlarm.Add("DeputyMeteringOverproof_NO_10", "A138");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("DeputyMeteringOverproof_NO_10"))
                        {
                            ImportantAlarm.Remove("DeputyMeteringOverproof_NO_10");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // MeasuringSurplus, 0, 2, value, A138.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.MeasuringSurplus, 0, 2, value, "A138", null);
                    }
                    _DeputyMeteringOverproof_NO_10 = value;
                }
            }
            get
            {
                return this._DeputyMeteringOverproof_NO_10;
            }
        }

        /// <summary>
        /// 下料仓电子称计量超差（1#电子称主机称重最小量不能少于0.5MT）
        /// </summary>
        private bool _DeputyMeteringOverproof_NO_11 = false;
        /// <summary>
        /// Number 11, code A139, category MeasuringSurplus, ScaleNo 2.
        /// </summary>
        public bool DeputyMeteringOverproof_NO_11
        {
            set
            {
                if (_DeputyMeteringOverproof_NO_11 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("DeputyMeteringOverproof_NO_11"))
                        {
                            ImportantAlarm.Add("DeputyMeteringOverproof_NO_11", "A139");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("DeputyMeteringOverproof_NO_11"))
                        {
                            ImportantAlarm.Remove("DeputyMeteringOverproof_NO_11");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // A subscriber that throws here leaves _DeputyMeteringOverproof_NO_11
                        // unchanged while the dictionary entry has already changed.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.MeasuringSurplus, 0, 2, value, "A139", null);
                    }
                    _DeputyMeteringOverproof_NO_11 = value;
                }
            }
            get
            {
                return this._DeputyMeteringOverproof_NO_11;
            }
        }

        /// <summary>
        /// 下料仓电子称计量超差（1#电子称主机称重最小量大于等于0.5MT）
        /// </summary>
        private bool _DeputyMeteringOverproof_NO_12 = false;
        /// <summary>
        /// Number 12 and last of the Deputy metering set, code A140.
        /// </summary>
        public bool DeputyMeteringOverproof_NO_12
        {
            set
            {
                if (_DeputyMeteringOverproof_NO_12 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("DeputyMeteringOverproof_NO_12"))
                        {
                            ImportantAlarm.Add("DeputyMeteringOverproof_NO_12", "A140");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("DeputyMeteringOverproof_NO_12"))
                        {
                            ImportantAlarm.Remove("DeputyMeteringOverproof_NO_12");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // Closes the ScaleNo 2 metering range A129 to A140.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.MeasuringSurplus, 0, 2, value, "A140", null);
                    }
                    _DeputyMeteringOverproof_NO_12 = value;
                }
            }
            get
            {
                return this._DeputyMeteringOverproof_NO_12;
            }
        }



        /// <summary>
        /// 液体配料称计量超差（超转失误）
        /// </summary>
        private bool _LiquidMeteringOverproof_NO_1 = false;
        /// <summary>
        /// First of twelve LiquidMeteringOverproof flags, _NO_1 to _NO_12, with codes A162 to A173
        /// in order. All report MeasuringSurplus with ScaleNo 3.
        /// </summary>
        public bool LiquidMeteringOverproof_NO_1
        {
            set
            {
                if (_LiquidMeteringOverproof_NO_1 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("LiquidMeteringOverproof_NO_1"))
                        {
                            ImportantAlarm.Add("LiquidMeteringOverproof_NO_1", "A162");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("LiquidMeteringOverproof_NO_1"))
                        {
                            ImportantAlarm.Remove("LiquidMeteringOverproof_NO_1");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // Example: (MeasuringSurplus, 0, 3, true, A162) on raise, then the same
                        // tuple with false on clear.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.MeasuringSurplus, 0, 3, value, "A162", null);
                    }
                    _LiquidMeteringOverproof_NO_1 = value;
                }
            }
            get
            {
                return this._LiquidMeteringOverproof_NO_1;
            }
        }

        /// <summary>
        /// 液体配料称计量超差（复秤超差）
        /// </summary>
        private bool _LiquidMeteringOverproof_NO_2 = false;
        /// <summary>
        /// Number 2, code A163. Key LiquidMeteringOverproof_NO_2, independent of the other numbers.
        /// </summary>
        public bool LiquidMeteringOverproof_NO_2
        {
            set
            {
                if (_LiquidMeteringOverproof_NO_2 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("LiquidMeteringOverproof_NO_2"))
                        {
                            ImportantAlarm.Add("LiquidMeteringOverproof_NO_2", "A163");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("LiquidMeteringOverproof_NO_2"))
                        {
                            ImportantAlarm.Remove("LiquidMeteringOverproof_NO_2");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // ScaleNo 3 separates this from the Host and Deputy metering alarms, which
                        // share its category.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.MeasuringSurplus, 0, 3, value, "A163", null);
                    }
                    _LiquidMeteringOverproof_NO_2 = value;
                }
            }
            get
            {
                return this._LiquidMeteringOverproof_NO_2;
            }
        }

        /// <summary>
        /// 液体配料称计量超差（本配超下一配才满）
        /// </summary>
        private bool _LiquidMeteringOverproof_NO_3 = false;
        /// <summary>
        /// Number 3, code A164, category MeasuringSurplus, ScaleNo 3.
        /// </summary>
        public bool LiquidMeteringOverproof_NO_3
        {
            set
            {
                if (_LiquidMeteringOverproof_NO_3 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("LiquidMeteringOverproof_NO_3"))
                        {
                            ImportantAlarm.Add("LiquidMeteringOverproof_NO_3", "A164");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("LiquidMeteringOverproof_NO_3"))
                        {
                            ImportantAlarm.Remove("LiquidMeteringOverproof_NO_3");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // Raised once per real change of LiquidMeteringOverproof_NO_3.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.MeasuringSurplus, 0, 3, value, "A164", null);
                    }
                    _LiquidMeteringOverproof_NO_3 = value;
                }
            }
            get
            {
                return this._LiquidMeteringOverproof_NO_3;
            }
        }

        /// <summary>
        /// 液体配料称计量超差（算术差错，主机给的称重物理量没有得到执行）
        /// </summary>
        private bool _LiquidMeteringOverproof_NO_4 = false;
        /// <summary>
        /// Number 4, code A165. Its text appears in ErrorMassage while its key is present and
        /// disappears on the rebuild after removal.
        /// </summary>
        public bool LiquidMeteringOverproof_NO_4
        {
            set
            {
                if (_LiquidMeteringOverproof_NO_4 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("LiquidMeteringOverproof_NO_4"))
                        {
                            ImportantAlarm.Add("LiquidMeteringOverproof_NO_4", "A165");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("LiquidMeteringOverproof_NO_4"))
                        {
                            ImportantAlarm.Remove("LiquidMeteringOverproof_NO_4");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // AlarmNo A165 equals the dictionary value, the resource key AlarmChange
                        // looks up.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.MeasuringSurplus, 0, 3, value, "A165", null);
                    }
                    _LiquidMeteringOverproof_NO_4 = value;
                }
            }
            get
            {
                return this._LiquidMeteringOverproof_NO_4;
            }
        }

        /// <summary>
        /// 液体配料称计量超差（电子称SS10）
        /// </summary>
        private bool _LiquidMeteringOverproof_NO_5 = false;
        /// <summary>
        /// Number 5, code A166, key LiquidMeteringOverproof_NO_5.
        /// </summary>
        public bool LiquidMeteringOverproof_NO_5
        {
            set
            {
                if (_LiquidMeteringOverproof_NO_5 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("LiquidMeteringOverproof_NO_5"))
                        {
                            ImportantAlarm.Add("LiquidMeteringOverproof_NO_5", "A166");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("LiquidMeteringOverproof_NO_5"))
                        {
                            ImportantAlarm.Remove("LiquidMeteringOverproof_NO_5");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // MeasuringSurplus, 0, 3, value, A166.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.MeasuringSurplus, 0, 3, value, "A166", null);
                    }
                    _LiquidMeteringOverproof_NO_5 = value;
                }
            }
            get
            {
                return this._LiquidMeteringOverproof_NO_5;
            }
        }

        /// <summary>
        /// 液体配料称计量超差（上一液没校完或者上一液大于等于本液体称重液体的一半）
        /// </summary>
        private bool _LiquidMeteringOverproof_NO_6 = false;
        /// <summary>
        /// Number 6, code A167. Same change-only pattern; writing false while false does nothing.
        /// </summary>
        public bool LiquidMeteringOverproof_NO_6
        {
            set
            {
                if (_LiquidMeteringOverproof_NO_6 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("LiquidMeteringOverproof_NO_6"))
                        {
                            ImportantAlarm.Add("LiquidMeteringOverproof_NO_6", "A167");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("LiquidMeteringOverproof_NO_6"))
                        {
                            ImportantAlarm.Remove("LiquidMeteringOverproof_NO_6");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // Sent only after ErrorMassage has been rebuilt.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.MeasuringSurplus, 0, 3, value, "A167", null);
                    }
                    _LiquidMeteringOverproof_NO_6 = value;
                }
            }
            get
            {
                return this._LiquidMeteringOverproof_NO_6;
            }
        }

        /// <summary>
        /// 液体配料称计量超差（超过配方配称最小重量）
        /// </summary>
        private bool _LiquidMeteringOverproof_NO_7 = false;
        /// <summary>
        /// Number 7, code A168, category MeasuringSurplus, ScaleNo 3.
        /// </summary>
        public bool LiquidMeteringOverproof_NO_7
        {
            set
            {
                if (_LiquidMeteringOverproof_NO_7 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("LiquidMeteringOverproof_NO_7"))
                        {
                            ImportantAlarm.Add("LiquidMeteringOverproof_NO_7", "A168");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("LiquidMeteringOverproof_NO_7"))
                        {
                            ImportantAlarm.Remove("LiquidMeteringOverproof_NO_7");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // The new state goes out as value; _LiquidMeteringOverproof_NO_7 is still
                        // the old one at this point.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.MeasuringSurplus, 0, 3, value, "A168", null);
                    }
                    _LiquidMeteringOverproof_NO_7 = value;
                }
            }
            get
            {
                return this._LiquidMeteringOverproof_NO_7;
            }
        }

        /// <summary>
        /// 液体配料称计量超差（超过缸称最大重量）
        /// </summary>
        private bool _LiquidMeteringOverproof_NO_8 = false;
        /// <summary>
        /// Number 8, code A169, key LiquidMeteringOverproof_NO_8.
        /// </summary>
        public bool LiquidMeteringOverproof_NO_8
        {
            set
            {
                if (_LiquidMeteringOverproof_NO_8 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("LiquidMeteringOverproof_NO_8"))
                        {
                            ImportantAlarm.Add("LiquidMeteringOverproof_NO_8", "A169");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("LiquidMeteringOverproof_NO_8"))
                        {
                            ImportantAlarm.Remove("LiquidMeteringOverproof_NO_8");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // MeasuringSurplus, 0, 3, value, A169.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.MeasuringSurplus, 0, 3, value, "A169", null);
                    }
                    _LiquidMeteringOverproof_NO_8 = value;
                }
            }
            get
            {
                return this._LiquidMeteringOverproof_NO_8;
            }
        }

        /// <summary>
        /// 液体配料称计量超差（电子称主机重量为零）
        /// </summary>
        private bool _LiquidMeteringOverproof_NO_9 = false;
        /// <summary>
        /// Number 9, code A170, category MeasuringSurplus, ScaleNo 3.
        /// </summary>
        public bool LiquidMeteringOverproof_NO_9
        {
            set
            {
                if (_LiquidMeteringOverproof_NO_9 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("LiquidMeteringOverproof_NO_9"))
                        {
                            ImportantAlarm.Add("LiquidMeteringOverproof_NO_9", "A170");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("LiquidMeteringOverproof_NO_9"))
                        {
                            ImportantAlarm.Remove("LiquidMeteringOverproof_NO_9");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // Paired raise and clear both carry A170.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.MeasuringSurplus, 0, 3, value, "A170", null);
                    }
                    _LiquidMeteringOverproof_NO_9 = value;
                }
            }
            get
            {
                return this._LiquidMeteringOverproof_NO_9;
            }
        }

        /// <summary>
        /// 液体配料称计量超差（中间仓最小称量大于下料仓称量）
        /// </summary>
        private bool _LiquidMeteringOverproof_NO_10 = false;
        /// <summary>
        /// Number 10, code A171. The key's two-digit suffix keeps it distinct from NO_1 under exact
        /// string matching.
        /// </summary>
        public bool LiquidMeteringOverproof_NO_10
        {
            set
            {
                if (_LiquidMeteringOverproof_NO_10 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("LiquidMeteringOverproof_NO_10"))
                        {
                            ImportantAlarm.Add("LiquidMeteringOverproof_NO_10", "A171");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("LiquidMeteringOverproof_NO_10"))
                        {
                            ImportantAlarm.Remove("LiquidMeteringOverproof_NO_10");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // Sent with AlarmNo A171 and ScaleNo 3.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.MeasuringSurplus, 0, 3, value, "A171", null);
                    }
                    _LiquidMeteringOverproof_NO_10 = value;
                }
            }
            get
            {
                return this._LiquidMeteringOverproof_NO_10;
            }
        }

        /// <summary>
        /// 液体配料称计量超差（1#电子称主机称重最小量不能少于0.5MT）
        /// </summary>
        private bool _LiquidMeteringOverproof_NO_11 = false;
        /// <summary>
        /// Number 11, code A172, category MeasuringSurplus, ScaleNo 3.
        /// </summary>
        public bool LiquidMeteringOverproof_NO_11
        {
            set
            {
                if (_LiquidMeteringOverproof_NO_11 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("LiquidMeteringOverproof_NO_11"))
                        {
                            ImportantAlarm.Add("LiquidMeteringOverproof_NO_11", "A172");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("LiquidMeteringOverproof_NO_11"))
                        {
                            ImportantAlarm.Remove("LiquidMeteringOverproof_NO_11");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // Raised after the text rebuild, before the backing field is written.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.MeasuringSurplus, 0, 3, value, "A172", null);
                    }
                    _LiquidMeteringOverproof_NO_11 = value;
                }
            }
            get
            {
                return this._LiquidMeteringOverproof_NO_11;
            }
        }

        /// <summary>
        /// 液体配料称计量超差（1#电子称主机称重最小量大于等于0.5MT）
        /// </summary>
        private bool _LiquidMeteringOverproof_NO_12 = false;
        /// <summary>
        /// Number 12 and last of the Liquid metering set, code A173.
        /// </summary>
        public bool LiquidMeteringOverproof_NO_12
        {
            set
            {
                if (_LiquidMeteringOverproof_NO_12 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("LiquidMeteringOverproof_NO_12"))
                        {
                            ImportantAlarm.Add("LiquidMeteringOverproof_NO_12", "A173");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("LiquidMeteringOverproof_NO_12"))
                        {
                            ImportantAlarm.Remove("LiquidMeteringOverproof_NO_12");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // Closes the ScaleNo 3 metering range A162 to A173.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.MeasuringSurplus, 0, 3, value, "A173", null);
                    }
                    _LiquidMeteringOverproof_NO_12 = value;
                }
            }
            get
            {
                return this._LiquidMeteringOverproof_NO_12;
            }
        }



        /// <summary>
        /// 区1第1个料低于最低投料（料为0）
        /// </summary>
        private bool _OneAreaLowDataLevel_NO_1 = false;
        /// <summary>
        /// First of twelve OneAreaLowDataLevel flags, _NO_1 to _NO_12, with codes A107 to A118 in
        /// order. All report MeasuringSurplus with ScaleNo 100 rather than a per-scale number.
        /// </summary>
        public bool OneAreaLowDataLevel_NO_1
        {
            set
            {
                if (_OneAreaLowDataLevel_NO_1 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("OneAreaLowDataLevel_NO_1"))
                        {
                            ImportantAlarm.Add("OneAreaLowDataLevel_NO_1", "A107");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("OneAreaLowDataLevel_NO_1"))
                        {
                            ImportantAlarm.Remove("OneAreaLowDataLevel_NO_1");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // Example: (MeasuringSurplus, 0, 100, true, A107) on raise. ScaleNo 100
                        // groups these with the other area-wide alarms.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.MeasuringSurplus, 0, 100, value, "A107", null);
                    }
                    _OneAreaLowDataLevel_NO_1 = value;
                }
            }
            get
            {
                return this._OneAreaLowDataLevel_NO_1;
            }
        }

        /// <summary>
        /// 区1第2个料低于最低投料（料为0）
        /// </summary>
        private bool _OneAreaLowDataLevel_NO_2 = false;
        /// <summary>
        /// Number 2, code A108, key OneAreaLowDataLevel_NO_2.
        /// </summary>
        public bool OneAreaLowDataLevel_NO_2
        {
            set
            {
                if (_OneAreaLowDataLevel_NO_2 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("OneAreaLowDataLevel_NO_2"))
                        {
                            ImportantAlarm.Add("OneAreaLowDataLevel_NO_2", "A108");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("OneAreaLowDataLevel_NO_2"))
                        {
                            ImportantAlarm.Remove("OneAreaLowDataLevel_NO_2");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // MeasuringSurplus, 0, 100, value, A108.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.MeasuringSurplus, 0, 100, value, "A108", null);
                    }
                    _OneAreaLowDataLevel_NO_2 = value;
                }
            }
            get
            {
                return this._OneAreaLowDataLevel_NO_2;
            }
        }

        /// <summary>
        /// 区1第3个料低于最低投料（料为0）
        /// </summary>
        private bool _OneAreaLowDataLevel_NO_3 = false;
        /// <summary>
        /// Number 3, code A109. Each number is tracked separately, so any subset of the twelve can
        /// be active at once.
        /// </summary>
        public bool OneAreaLowDataLevel_NO_3
        {
            set
            {
                if (_OneAreaLowDataLevel_NO_3 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("OneAreaLowDataLevel_NO_3"))
                        {
                            ImportantAlarm.Add("OneAreaLowDataLevel_NO_3", "A109");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("OneAreaLowDataLevel_NO_3"))
                        {
                            ImportantAlarm.Remove("OneAreaLowDataLevel_NO_3");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // Sent with AlarmNo A109 after ImportantAlarm and ErrorMassage are
                        // updated.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.MeasuringSurplus, 0, 100, value, "A109", null);
                    }
                    _OneAreaLowDataLevel_NO_3 = value;
                }
            }
            get
            {
                return this._OneAreaLowDataLevel_NO_3;
            }
        }

        /// <summary>
        /// 区1第4个料低于最低投料（料为0）
        /// </summary>
        private bool _OneAreaLowDataLevel_NO_4 = false;
        /// <summary>
        /// Number 4, code A110, category MeasuringSurplus, ScaleNo 100.
        /// </summary>
        public bool OneAreaLowDataLevel_NO_4
        {
            set
            {
                if (_OneAreaLowDataLevel_NO_4 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("OneAreaLowDataLevel_NO_4"))
                        {
                            ImportantAlarm.Add("OneAreaLowDataLevel_NO_4", "A110");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("OneAreaLowDataLevel_NO_4"))
                        {
                            ImportantAlarm.Remove("OneAreaLowDataLevel_NO_4");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // Only a change of state reaches this call.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.MeasuringSurplus, 0, 100, value, "A110", null);
                    }
                    _OneAreaLowDataLevel_NO_4 = value;
                }
            }
            get
            {
                return this._OneAreaLowDataLevel_NO_4;
            }
        }

        /// <summary>
        /// 区1第5个料低于最低投料（料为0）
        /// </summary>
        private bool _OneAreaLowDataLevel_NO_5 = false;
        /// <summary>
        /// Number 5, code A111. Clearing removes the OneAreaLowDataLevel_NO_5 entry; other entries
        /// stay.
        /// </summary>
        public bool OneAreaLowDataLevel_NO_5
        {
            set
            {
                if (_OneAreaLowDataLevel_NO_5 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("OneAreaLowDataLevel_NO_5"))
                        {
                            ImportantAlarm.Add("OneAreaLowDataLevel_NO_5", "A111");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("OneAreaLowDataLevel_NO_5"))
                        {
                            ImportantAlarm.Remove("OneAreaLowDataLevel_NO_5");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // MeasuringSurplus, 0, 100, value, A111.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.MeasuringSurplus, 0, 100, value, "A111", null);
                    }
                    _OneAreaLowDataLevel_NO_5 = value;
                }
            }
            get
            {
                return this._OneAreaLowDataLevel_NO_5;
            }
        }

        /// <summary>
        /// 区1第6个料低于最低投料（料为0）
        /// </summary>
        private bool _OneAreaLowDataLevel_NO_6 = false;
        /// <summary>
        /// Number 6, code A112, key OneAreaLowDataLevel_NO_6.
        /// </summary>
        public bool OneAreaLowDataLevel_NO_6
        {
            set
            {
                if (_OneAreaLowDataLevel_NO_6 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("OneAreaLowDataLevel_NO_6"))
                        {
                            ImportantAlarm.Add("OneAreaLowDataLevel_NO_6", "A112");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("OneAreaLowDataLevel_NO_6"))
                        {
                            ImportantAlarm.Remove("OneAreaLowDataLevel_NO_6");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // The raise and the clear share A112; AlarmFlag distinguishes them.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.MeasuringSurplus, 0, 100, value, "A112", null);
                    }
                    _OneAreaLowDataLevel_NO_6 = value;
                }
            }
            get
            {
                return this._OneAreaLowDataLevel_NO_6;
            }
        }

        /// <summary>
        /// 区1第7个料低于最低投料（料为0）
        /// </summary>
        private bool _OneAreaLowDataLevel_NO_7 = false;
        /// <summary>
        /// Number 7, code A113, category MeasuringSurplus, ScaleNo 100.
        /// </summary>
        public bool OneAreaLowDataLevel_NO_7
        {
            set
            {
                if (_OneAreaLowDataLevel_NO_7 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("OneAreaLowDataLevel_NO_7"))
                        {
                            ImportantAlarm.Add("OneAreaLowDataLevel_NO_7", "A113");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("OneAreaLowDataLevel_NO_7"))
                        {
                            ImportantAlarm.Remove("OneAreaLowDataLevel_NO_7");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // Raised before _OneAreaLowDataLevel_NO_7 is updated.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.MeasuringSurplus, 0, 100, value, "A113", null);
                    }
                    _OneAreaLowDataLevel_NO_7 = value;
                }
            }
            get
            {
                return this._OneAreaLowDataLevel_NO_7;
            }
        }

        /// <summary>
        /// 区1第8个料低于最低投料（料为0）
        /// </summary>
        private bool _OneAreaLowDataLevel_NO_8 = false;
        /// <summary>
        /// Number 8, code A114. While active, its text is part of the concatenated ErrorMassage.
        /// </summary>
        public bool OneAreaLowDataLevel_NO_8
        {
            set
            {
                if (_OneAreaLowDataLevel_NO_8 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("OneAreaLowDataLevel_NO_8"))
                        {
                            ImportantAlarm.Add("OneAreaLowDataLevel_NO_8", "A114");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("OneAreaLowDataLevel_NO_8"))
                        {
                            ImportantAlarm.Remove("OneAreaLowDataLevel_NO_8");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // MeasuringSurplus, 0, 100, value, A114.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.MeasuringSurplus, 0, 100, value, "A114", null);
                    }
                    _OneAreaLowDataLevel_NO_8 = value;
                }
            }
            get
            {
                return this._OneAreaLowDataLevel_NO_8;
            }
        }

        /// <summary>
        /// 区1第9个料低于最低投料（料为0）
        /// </summary>
        private bool _OneAreaLowDataLevel_NO_9 = false;
        /// <summary>
        /// Number 9, code A115, key OneAreaLowDataLevel_NO_9.
        /// </summary>
        public bool OneAreaLowDataLevel_NO_9
        {
            set
            {
                if (_OneAreaLowDataLevel_NO_9 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("OneAreaLowDataLevel_NO_9"))
                        {
                            ImportantAlarm.Add("OneAreaLowDataLevel_NO_9", "A115");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("OneAreaLowDataLevel_NO_9"))
                        {
                            ImportantAlarm.Remove("OneAreaLowDataLevel_NO_9");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // Sent once per real flip of this flag.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.MeasuringSurplus, 0, 100, value, "A115", null);
                    }
                    _OneAreaLowDataLevel_NO_9 = value;
                }
            }
            get
            {
                return this._OneAreaLowDataLevel_NO_9;
            }
        }

        /// <summary>
        /// 区1第10个料低于最低投料（料为0）
        /// </summary>
        private bool _OneAreaLowDataLevel_NO_10 = false;
        /// <summary>
        /// Number 10, code A116. The key suffix _NO_10 keeps it distinct from _NO_1.
        /// </summary>
        public bool OneAreaLowDataLevel_NO_10
        {
            set
            {
                if (_OneAreaLowDataLevel_NO_10 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("OneAreaLowDataLevel_NO_10"))
                        {
                            ImportantAlarm.Add("OneAreaLowDataLevel_NO_10", "A116");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("OneAreaLowDataLevel_NO_10"))
                        {
                            ImportantAlarm.Remove("OneAreaLowDataLevel_NO_10");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // MeasuringSurplus, 0, 100, value, A116.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.MeasuringSurplus, 0, 100, value, "A116", null);
                    }
                    _OneAreaLowDataLevel_NO_10 = value;
                }
            }
            get
            {
                return this._OneAreaLowDataLevel_NO_10;
            }
        }

        /// <summary>
        /// 区1第11个料低于最低投料（料为0）
        /// </summary>
        private bool _OneAreaLowDataLevel_NO_11 = false;
        /// <summary>
        /// Number 11, code A117, category MeasuringSurplus, ScaleNo 100.
        /// </summary>
        public bool OneAreaLowDataLevel_NO_11
        {
            set
            {
                if (_OneAreaLowDataLevel_NO_11 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("OneAreaLowDataLevel_NO_11"))
                        {
                            ImportantAlarm.Add("OneAreaLowDataLevel_NO_11", "A117");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("OneAreaLowDataLevel_NO_11"))
                        {
                            ImportantAlarm.Remove("OneAreaLowDataLevel_NO_11");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // ErrorMassage is already current when subscribers run.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.MeasuringSurplus, 0, 100, value, "A117", null);
                    }
                    _OneAreaLowDataLevel_NO_11 = value;
                }
            }
            get
            {
                return this._OneAreaLowDataLevel_NO_11;
            }
        }

        /// <summary>
        /// 区1第12个料低于最低投料（料为0）
        /// </summary>
        private bool _OneAreaLowDataLevel_NO_12 = false;
        /// <summary>
        /// Number 12 and last of this set, code A118.
        /// </summary>
        public bool OneAreaLowDataLevel_NO_12
        {
            set
            {
                if (_OneAreaLowDataLevel_NO_12 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("OneAreaLowDataLevel_NO_12"))
                        {
                            ImportantAlarm.Add("OneAreaLowDataLevel_NO_12", "A118");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("OneAreaLowDataLevel_NO_12"))
                        {
                            ImportantAlarm.Remove("OneAreaLowDataLevel_NO_12");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // Closes the range A107 to A118.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.MeasuringSurplus, 0, 100, value, "A118", null);
                    }
                    _OneAreaLowDataLevel_NO_12 = value;
                }
            }
            get
            {
                return this._OneAreaLowDataLevel_NO_12;
            }
        }


        /// <summary>
        /// 区1液体第1个料低于最低投料（料为0）
        /// </summary>
        private bool _OneAreaLiquidLowDataLevel_NO_1 = false;
        /// <summary>
        /// First of eight OneAreaLiquidLowDataLevel flags, _NO_1 to _NO_8, with codes A174 to A181
        /// in order. All report MeasuringSurplus with ScaleNo 100.
        /// </summary>
        public bool OneAreaLiquidLowDataLevel_NO_1
        {
            set
            {
                if (_OneAreaLiquidLowDataLevel_NO_1 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("OneAreaLiquidLowDataLevel_NO_1"))
                        {
                            ImportantAlarm.Add("OneAreaLiquidLowDataLevel_NO_1", "A174");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("OneAreaLiquidLowDataLevel_NO_1"))
                        {
                            ImportantAlarm.Remove("OneAreaLiquidLowDataLevel_NO_1");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // Example: (MeasuringSurplus, 0, 100, true, A174) when the flag rises.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.MeasuringSurplus, 0, 100, value, "A174", null);
                    }
                    _OneAreaLiquidLowDataLevel_NO_1 = value;
                }
            }
            get
            {
                return this._OneAreaLiquidLowDataLevel_NO_1;
            }
        }

        /// <summary>
        /// 区1液体第2个料低于最低投料（料为0）
        /// </summary>
        private bool _OneAreaLiquidLowDataLevel_NO_2 = false;
        /// <summary>
        /// Number 2, code A175, key OneAreaLiquidLowDataLevel_NO_2.
        /// </summary>
        public bool OneAreaLiquidLowDataLevel_NO_2
        {
            set
            {
                if (_OneAreaLiquidLowDataLevel_NO_2 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("OneAreaLiquidLowDataLevel_NO_2"))
                        {
                            ImportantAlarm.Add("OneAreaLiquidLowDataLevel_NO_2", "A175");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("OneAreaLiquidLowDataLevel_NO_2"))
                        {
                            ImportantAlarm.Remove("OneAreaLiquidLowDataLevel_NO_2");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // MeasuringSurplus, 0, 100, value, A175.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.MeasuringSurplus, 0, 100, value, "A175", null);
                    }
                    _OneAreaLiquidLowDataLevel_NO_2 = value;
                }
            }
            get
            {
                return this._OneAreaLiquidLowDataLevel_NO_2;
            }
        }

        /// <summary>
        /// 区1液体第3个料低于最低投料（料为0）
        /// </summary>
        private bool _OneAreaLiquidLowDataLevel_NO_3 = false;
        /// <summary>
        /// Number 3, code A176. Independent of the solid-material set above, which uses different
        /// keys and codes.
        /// </summary>
        public bool OneAreaLiquidLowDataLevel_NO_3
        {
            set
            {
                if (_OneAreaLiquidLowDataLevel_NO_3 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("OneAreaLiquidLowDataLevel_NO_3"))
                        {
                            ImportantAlarm.Add("OneAreaLiquidLowDataLevel_NO_3", "A176");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("OneAreaLiquidLowDataLevel_NO_3"))
                        {
                            ImportantAlarm.Remove("OneAreaLiquidLowDataLevel_NO_3");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // Sent after the text rebuild.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.MeasuringSurplus, 0, 100, value, "A176", null);
                    }
                    _OneAreaLiquidLowDataLevel_NO_3 = value;
                }
            }
            get
            {
                return this._OneAreaLiquidLowDataLevel_NO_3;
            }
        }

        /// <summary>
        /// 区1液体第4个料低于最低投料（料为0）
        /// </summary>
        private bool _OneAreaLiquidLowDataLevel_NO_4 = false;
        /// <summary>
        /// Number 4, code A177, category MeasuringSurplus, ScaleNo 100.
        /// </summary>
        public bool OneAreaLiquidLowDataLevel_NO_4
        {
            set
            {
                if (_OneAreaLiquidLowDataLevel_NO_4 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("OneAreaLiquidLowDataLevel_NO_4"))
                        {
                            ImportantAlarm.Add("OneAreaLiquidLowDataLevel_NO_4", "A177");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("OneAreaLiquidLowDataLevel_NO_4"))
                        {
                            ImportantAlarm.Remove("OneAreaLiquidLowDataLevel_NO_4");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // Raise and clear both carry A177.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.MeasuringSurplus, 0, 100, value, "A177", null);
                    }
                    _OneAreaLiquidLowDataLevel_NO_4 = value;
                }
            }
            get
            {
                return this._OneAreaLiquidLowDataLevel_NO_4;
            }
        }

        /// <summary>
        /// 区1液体第5个料低于最低投料（料为0）
        /// </summary>
        private bool _OneAreaLiquidLowDataLevel_NO_5 = false;
        /// <summary>
        /// Number 5, code A178, key OneAreaLiquidLowDataLevel_NO_5.
        /// </summary>
        public bool OneAreaLiquidLowDataLevel_NO_5
        {
            set
            {
                if (_OneAreaLiquidLowDataLevel_NO_5 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("OneAreaLiquidLowDataLevel_NO_5"))
                        {
                            ImportantAlarm.Add("OneAreaLiquidLowDataLevel_NO_5", "A178");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("OneAreaLiquidLowDataLevel_NO_5"))
                        {
                            ImportantAlarm.Remove("OneAreaLiquidLowDataLevel_NO_5");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // MeasuringSurplus, 0, 100, value, A178.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.MeasuringSurplus, 0, 100, value, "A178", null);
                    }
                    _OneAreaLiquidLowDataLevel_NO_5 = value;
                }
            }
            get
            {
                return this._OneAreaLiquidLowDataLevel_NO_5;
            }
        }

        /// <summary>
        /// 区1液体第6个料低于最低投料（料为0）
        /// </summary>
        private bool _OneAreaLiquidLowDataLevel_NO_6 = false;
        /// <summary>
        /// Number 6, code A179. Writing the current value again causes no event.
        /// </summary>
        public bool OneAreaLiquidLowDataLevel_NO_6
        {
            set
            {
                if (_OneAreaLiquidLowDataLevel_NO_6 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("OneAreaLiquidLowDataLevel_NO_6"))
                        {
                            ImportantAlarm.Add("OneAreaLiquidLowDataLevel_NO_6", "A179");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("OneAreaLiquidLowDataLevel_NO_6"))
                        {
                            ImportantAlarm.Remove("OneAreaLiquidLowDataLevel_NO_6");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // Sent before the backing field changes.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.MeasuringSurplus, 0, 100, value, "A179", null);
                    }
                    _OneAreaLiquidLowDataLevel_NO_6 = value;
                }
            }
            get
            {
                return this._OneAreaLiquidLowDataLevel_NO_6;
            }
        }

        /// <summary>
        /// 区1液体第7个料低于最低投料（料为0）
        /// </summary>
        private bool _OneAreaLiquidLowDataLevel_NO_7 = false;
        /// <summary>
        /// Number 7, code A180, category MeasuringSurplus, ScaleNo 100.
        /// </summary>
        public bool OneAreaLiquidLowDataLevel_NO_7
        {
            set
            {
                if (_OneAreaLiquidLowDataLevel_NO_7 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("OneAreaLiquidLowDataLevel_NO_7"))
                        {
                            ImportantAlarm.Add("OneAreaLiquidLowDataLevel_NO_7", "A180");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("OneAreaLiquidLowDataLevel_NO_7"))
                        {
                            ImportantAlarm.Remove("OneAreaLiquidLowDataLevel_NO_7");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // MeasuringSurplus, 0, 100, value, A180.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.MeasuringSurplus, 0, 100, value, "A180", null);
                    }
                    _OneAreaLiquidLowDataLevel_NO_7 = value;
                }
            }
            get
            {
                return this._OneAreaLiquidLowDataLevel_NO_7;
            }
        }

        /// <summary>
        /// 区1液体第8个料低于最低投料（料为0）
        /// </summary>
        private bool _OneAreaLiquidLowDataLevel_NO_8 = false;
        /// <summary>
        /// Number 8 and last of this set, code A181.
        /// </summary>
        public bool OneAreaLiquidLowDataLevel_NO_8
        {
            set
            {
                if (_OneAreaLiquidLowDataLevel_NO_8 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("OneAreaLiquidLowDataLevel_NO_8"))
                        {
                            ImportantAlarm.Add("OneAreaLiquidLowDataLevel_NO_8", "A181");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("OneAreaLiquidLowDataLevel_NO_8"))
                        {
                            ImportantAlarm.Remove("OneAreaLiquidLowDataLevel_NO_8");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // Closes the range A174 to A181.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.MeasuringSurplus, 0, 100, value, "A181", null);
                    }
                    _OneAreaLiquidLowDataLevel_NO_8 = value;
                }
            }
            get
            {
                return this._OneAreaLiquidLowDataLevel_NO_8;
            }
        }


        /// <summary>
        /// 区2第1个料低于最低投料（料为0）
        /// </summary>
        private bool _TwoAreaLowDataLevel_NO_1 = false;
        /// <summary>
        /// First of twelve TwoAreaLowDataLevel flags, _NO_1 to _NO_12, with codes A141 to A152 in
        /// order, all with ScaleNo 100. Numbers 1 to 3 report category MeasuringSurplus and numbers
        /// 4 to 12 report OtherAlarm, so subscribers filtering by category see the set split.
        /// </summary>
        public bool TwoAreaLowDataLevel_NO_1
        {
            set
            {
                if (_TwoAreaLowDataLevel_NO_1 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("TwoAreaLowDataLevel_NO_1"))
                        {
                            ImportantAlarm.Add("TwoAreaLowDataLevel_NO_1", "A141");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("TwoAreaLowDataLevel_NO_1"))
                        {
                            ImportantAlarm.Remove("TwoAreaLowDataLevel_NO_1");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // MeasuringSurplus, 0, 100, value, A141; matches the category used by the
                        // OneArea set.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.MeasuringSurplus, 0, 100, value, "A141", null);
                    }
                    _TwoAreaLowDataLevel_NO_1 = value;
                }
            }
            get
            {
                return this._TwoAreaLowDataLevel_NO_1;
            }
        }

        /// <summary>
        /// 区2第2个料低于最低投料（料为0）
        /// </summary>
        private bool _TwoAreaLowDataLevel_NO_2 = false;
        /// <summary>
        /// Number 2, code A142, category MeasuringSurplus.
        /// </summary>
        public bool TwoAreaLowDataLevel_NO_2
        {
            set
            {
                if (_TwoAreaLowDataLevel_NO_2 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("TwoAreaLowDataLevel_NO_2"))
                        {
                            ImportantAlarm.Add("TwoAreaLowDataLevel_NO_2", "A142");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("TwoAreaLowDataLevel_NO_2"))
                        {
                            ImportantAlarm.Remove("TwoAreaLowDataLevel_NO_2");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // Raise and clear share A142.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.MeasuringSurplus, 0, 100, value, "A142", null);
                    }
                    _TwoAreaLowDataLevel_NO_2 = value;
                }
            }
            get
            {
                return this._TwoAreaLowDataLevel_NO_2;
            }
        }

        /// <summary>
        /// 区2第3个料低于最低投料（料为0）
        /// </summary>
        private bool _TwoAreaLowDataLevel_NO_3 = false;
        /// <summary>
        /// Number 3, code A143, the last in this set to use MeasuringSurplus.
        /// </summary>
        public bool TwoAreaLowDataLevel_NO_3
        {
            set
            {
                if (_TwoAreaLowDataLevel_NO_3 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("TwoAreaLowDataLevel_NO_3"))
                        {
                            ImportantAlarm.Add("TwoAreaLowDataLevel_NO_3", "A143");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("TwoAreaLowDataLevel_NO_3"))
                        {
                            ImportantAlarm.Remove("TwoAreaLowDataLevel_NO_3");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // MeasuringSurplus, 0, 100, value, A143.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.MeasuringSurplus, 0, 100, value, "A143", null);
                    }
                    _TwoAreaLowDataLevel_NO_3 = value;
                }
            }
            get
            {
                return this._TwoAreaLowDataLevel_NO_3;
            }
        }

        /// <summary>
        /// 区2第4个料低于最低投料（料为0）
        /// </summary>
        private bool _TwoAreaLowDataLevel_NO_4 = false;
        /// <summary>
        /// Number 4, code A144. From here on, the set reports category OtherAlarm.
        /// </summary>
        public bool TwoAreaLowDataLevel_NO_4
        {
            set
            {
                if (_TwoAreaLowDataLevel_NO_4 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("TwoAreaLowDataLevel_NO_4"))
                        {
                            ImportantAlarm.Add("TwoAreaLowDataLevel_NO_4", "A144");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("TwoAreaLowDataLevel_NO_4"))
                        {
                            ImportantAlarm.Remove("TwoAreaLowDataLevel_NO_4");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 100, value, A144; the category differs from numbers 1 to
                        // 3 of the same set.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 100, value, "A144", null);
                    }
                    _TwoAreaLowDataLevel_NO_4 = value;
                }
            }
            get
            {
                return this._TwoAreaLowDataLevel_NO_4;
            }
        }

        /// <summary>
        /// 区2第5个料低于最低投料（料为0）
        /// </summary>
        private bool _TwoAreaLowDataLevel_NO_5 = false;
        /// <summary>
        /// Number 5, code A145, category OtherAlarm, ScaleNo 100.
        /// </summary>
        public bool TwoAreaLowDataLevel_NO_5
        {
            set
            {
                if (_TwoAreaLowDataLevel_NO_5 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("TwoAreaLowDataLevel_NO_5"))
                        {
                            ImportantAlarm.Add("TwoAreaLowDataLevel_NO_5", "A145");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("TwoAreaLowDataLevel_NO_5"))
                        {
                            ImportantAlarm.Remove("TwoAreaLowDataLevel_NO_5");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // Sent after ErrorMassage is rebuilt.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 100, value, "A145", null);
                    }
                    _TwoAreaLowDataLevel_NO_5 = value;
                }
            }
            get
            {
                return this._TwoAreaLowDataLevel_NO_5;
            }
        }

        /// <summary>
        /// 区2第6个料低于最低投料（料为0）
        /// </summary>
        private bool _TwoAreaLowDataLevel_NO_6 = false;
        /// <summary>
        /// Number 6, code A146, key TwoAreaLowDataLevel_NO_6.
        /// </summary>
        public bool TwoAreaLowDataLevel_NO_6
        {
            set
            {
                if (_TwoAreaLowDataLevel_NO_6 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("TwoAreaLowDataLevel_NO_6"))
                        {
                            ImportantAlarm.Add("TwoAreaLowDataLevel_NO_6", "A146");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("TwoAreaLowDataLevel_NO_6"))
                        {
                            ImportantAlarm.Remove("TwoAreaLowDataLevel_NO_6");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 100, value, A146.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 100, value, "A146", null);
                    }
                    _TwoAreaLowDataLevel_NO_6 = value;
                }
            }
            get
            {
                return this._TwoAreaLowDataLevel_NO_6;
            }
        }

        /// <summary>
        /// 区2第7个料低于最低投料（料为0）
        /// </summary>
        private bool _TwoAreaLowDataLevel_NO_7 = false;
        /// <summary>
        /// Number 7, code A147, category OtherAlarm.
        /// </summary>
        public bool TwoAreaLowDataLevel_NO_7
        {
            set
            {
                if (_TwoAreaLowDataLevel_NO_7 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("TwoAreaLowDataLevel_NO_7"))
                        {
                            ImportantAlarm.Add("TwoAreaLowDataLevel_NO_7", "A147");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("TwoAreaLowDataLevel_NO_7"))
                        {
                            ImportantAlarm.Remove("TwoAreaLowDataLevel_NO_7");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // Only a real change reaches this call.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 100, value, "A147", null);
                    }
                    _TwoAreaLowDataLevel_NO_7 = value;
                }
            }
            get
            {
                return this._TwoAreaLowDataLevel_NO_7;
            }
        }

        /// <summary>
        /// 区2第8个料低于最低投料（料为0）
        /// </summary>
        private bool _TwoAreaLowDataLevel_NO_8 = false;
        /// <summary>
        /// Number 8, code A148, key TwoAreaLowDataLevel_NO_8.
        /// </summary>
        public bool TwoAreaLowDataLevel_NO_8
        {
            set
            {
                if (_TwoAreaLowDataLevel_NO_8 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("TwoAreaLowDataLevel_NO_8"))
                        {
                            ImportantAlarm.Add("TwoAreaLowDataLevel_NO_8", "A148");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("TwoAreaLowDataLevel_NO_8"))
                        {
                            ImportantAlarm.Remove("TwoAreaLowDataLevel_NO_8");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 100, value, A148.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 100, value, "A148", null);
                    }
                    _TwoAreaLowDataLevel_NO_8 = value;
                }
            }
            get
            {
                return this._TwoAreaLowDataLevel_NO_8;
            }
        }

        /// <summary>
        /// 区2第9个料低于最低投料（料为0）
        /// </summary>
        private bool _TwoAreaLowDataLevel_NO_9 = false;
        /// <summary>
        /// Number 9, code A149, category OtherAlarm, ScaleNo 100.
        /// </summary>
        public bool TwoAreaLowDataLevel_NO_9
        {
            set
            {
                if (_TwoAreaLowDataLevel_NO_9 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("TwoAreaLowDataLevel_NO_9"))
                        {
                            ImportantAlarm.Add("TwoAreaLowDataLevel_NO_9", "A149");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("TwoAreaLowDataLevel_NO_9"))
                        {
                            ImportantAlarm.Remove("TwoAreaLowDataLevel_NO_9");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // Raised before the backing field is written.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 100, value, "A149", null);
                    }
                    _TwoAreaLowDataLevel_NO_9 = value;
                }
            }
            get
            {
                return this._TwoAreaLowDataLevel_NO_9;
            }
        }

        /// <summary>
        /// 区2第10个料低于最低投料（料为0）
        /// </summary>
        private bool _TwoAreaLowDataLevel_NO_10 = false;
        /// <summary>
        /// Number 10, code A150; the _NO_10 suffix keeps its key apart from _NO_1.
        /// </summary>
        public bool TwoAreaLowDataLevel_NO_10
        {
            set
            {
                if (_TwoAreaLowDataLevel_NO_10 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("TwoAreaLowDataLevel_NO_10"))
                        {
                            ImportantAlarm.Add("TwoAreaLowDataLevel_NO_10", "A150");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("TwoAreaLowDataLevel_NO_10"))
                        {
                            ImportantAlarm.Remove("TwoAreaLowDataLevel_NO_10");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 100, value, A150.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 100, value, "A150", null);
                    }
                    _TwoAreaLowDataLevel_NO_10 = value;
                }
            }
            get
            {
                return this._TwoAreaLowDataLevel_NO_10;
            }
        }

        /// <summary>
        /// 区2第11个料低于最低投料（料为0）
        /// </summary>
        private bool _TwoAreaLowDataLevel_NO_11 = false;
        /// <summary>
        /// Number 11, code A151, category OtherAlarm.
        /// </summary>
        public bool TwoAreaLowDataLevel_NO_11
        {
            set
            {
                if (_TwoAreaLowDataLevel_NO_11 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("TwoAreaLowDataLevel_NO_11"))
                        {
                            ImportantAlarm.Add("TwoAreaLowDataLevel_NO_11", "A151");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("TwoAreaLowDataLevel_NO_11"))
                        {
                            ImportantAlarm.Remove("TwoAreaLowDataLevel_NO_11");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // Raise and clear share A151.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 100, value, "A151", null);
                    }
                    _TwoAreaLowDataLevel_NO_11 = value;
                }
            }
            get
            {
                return this._TwoAreaLowDataLevel_NO_11;
            }
        }

        /// <summary>
        /// 区2第12个料低于最低投料（料为0）
        /// </summary>
        private bool _TwoAreaLowDataLevel_NO_12 = false;
        /// <summary>
        /// Number 12 and last of this set, code A152.
        /// </summary>
        public bool TwoAreaLowDataLevel_NO_12
        {
            set
            {
                if (_TwoAreaLowDataLevel_NO_12 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("TwoAreaLowDataLevel_NO_12"))
                        {
                            ImportantAlarm.Add("TwoAreaLowDataLevel_NO_12", "A152");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("TwoAreaLowDataLevel_NO_12"))
                        {
                            ImportantAlarm.Remove("TwoAreaLowDataLevel_NO_12");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // Closes the range A141 to A152.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 100, value, "A152", null);
                    }
                    _TwoAreaLowDataLevel_NO_12 = value;
                }
            }
            get
            {
                return this._TwoAreaLowDataLevel_NO_12;
            }
        }



        /// <summary>
        /// 区2第1个液体料低于最低投料（料为0）
        /// </summary>
        private bool _TwoAreaLiquidLowDataLevel_NO_1 = false;
        /// <summary>
        /// First of eight TwoAreaLiquidLowDataLevel flags, _NO_1 to _NO_8, with codes A207 to A214
        /// in order. All report OtherAlarm with ScaleNo 100, unlike the OneArea liquid set, which
        /// uses MeasuringSurplus.
        /// </summary>
        public bool TwoAreaLiquidLowDataLevel_NO_1
        {
            set
            {
                if (_TwoAreaLiquidLowDataLevel_NO_1 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("TwoAreaLiquidLowDataLevel_NO_1"))
                        {
                            ImportantAlarm.Add("TwoAreaLiquidLowDataLevel_NO_1", "A207");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("TwoAreaLiquidLowDataLevel_NO_1"))
                        {
                            ImportantAlarm.Remove("TwoAreaLiquidLowDataLevel_NO_1");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 100, value, A207.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 100, value, "A207", null);
                    }
                    _TwoAreaLiquidLowDataLevel_NO_1 = value;
                }
            }
            get
            {
                return this._TwoAreaLiquidLowDataLevel_NO_1;
            }
        }

        /// <summary>
        /// 区2第2个液体料低于最低投料（料为0）
        /// </summary>
        private bool _TwoAreaLiquidLowDataLevel_NO_2 = false;
        /// <summary>
        /// Number 2, code A208, key TwoAreaLiquidLowDataLevel_NO_2.
        /// </summary>
        public bool TwoAreaLiquidLowDataLevel_NO_2
        {
            set
            {
                if (_TwoAreaLiquidLowDataLevel_NO_2 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("TwoAreaLiquidLowDataLevel_NO_2"))
                        {
                            ImportantAlarm.Add("TwoAreaLiquidLowDataLevel_NO_2", "A208");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("TwoAreaLiquidLowDataLevel_NO_2"))
                        {
                            ImportantAlarm.Remove("TwoAreaLiquidLowDataLevel_NO_2");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // Sent after the dictionary and text are updated.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 100, value, "A208", null);
                    }
                    _TwoAreaLiquidLowDataLevel_NO_2 = value;
                }
            }
            get
            {
                return this._TwoAreaLiquidLowDataLevel_NO_2;
            }
        }

        /// <summary>
        /// 区2第3个液体料低于最低投料（料为0）
        /// </summary>
        private bool _TwoAreaLiquidLowDataLevel_NO_3 = false;
        /// <summary>
        /// Number 3, code A209, category OtherAlarm.
        /// </summary>
        public bool TwoAreaLiquidLowDataLevel_NO_3
        {
            set
            {
                if (_TwoAreaLiquidLowDataLevel_NO_3 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("TwoAreaLiquidLowDataLevel_NO_3"))
                        {
                            ImportantAlarm.Add("TwoAreaLiquidLowDataLevel_NO_3", "A209");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("TwoAreaLiquidLowDataLevel_NO_3"))
                        {
                            ImportantAlarm.Remove("TwoAreaLiquidLowDataLevel_NO_3");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 100, value, A209.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 100, value, "A209", null);
                    }
                    _TwoAreaLiquidLowDataLevel_NO_3 = value;
                }
            }
            get
            {
                return this._TwoAreaLiquidLowDataLevel_NO_3;
            }
        }

        /// <summary>
        /// 区2第4个液体料低于最低投料（料为0）
        /// </summary>
        private bool _TwoAreaLiquidLowDataLevel_NO_4 = false;
        /// <summary>
        /// Number 4, code A210. Each of the eight keys is separate, so any combination can be
        /// active.
        /// </summary>
        public bool TwoAreaLiquidLowDataLevel_NO_4
        {
            set
            {
                if (_TwoAreaLiquidLowDataLevel_NO_4 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("TwoAreaLiquidLowDataLevel_NO_4"))
                        {
                            ImportantAlarm.Add("TwoAreaLiquidLowDataLevel_NO_4", "A210");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("TwoAreaLiquidLowDataLevel_NO_4"))
                        {
                            ImportantAlarm.Remove("TwoAreaLiquidLowDataLevel_NO_4");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // Raise and clear share A210.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 100, value, "A210", null);
                    }
                    _TwoAreaLiquidLowDataLevel_NO_4 = value;
                }
            }
            get
            {
                return this._TwoAreaLiquidLowDataLevel_NO_4;
            }
        }

        /// <summary>
        /// 区2第5个液体料低于最低投料（料为0）
        /// </summary>
        private bool _TwoAreaLiquidLowDataLevel_NO_5 = false;
        /// <summary>
        /// Number 5, code A211, category OtherAlarm, ScaleNo 100.
        /// </summary>
        public bool TwoAreaLiquidLowDataLevel_NO_5
        {
            set
            {
                if (_TwoAreaLiquidLowDataLevel_NO_5 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("TwoAreaLiquidLowDataLevel_NO_5"))
                        {
                            ImportantAlarm.Add("TwoAreaLiquidLowDataLevel_NO_5", "A211");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("TwoAreaLiquidLowDataLevel_NO_5"))
                        {
                            ImportantAlarm.Remove("TwoAreaLiquidLowDataLevel_NO_5");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 100, value, A211.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 100, value, "A211", null);
                    }
                    _TwoAreaLiquidLowDataLevel_NO_5 = value;
                }
            }
            get
            {
                return this._TwoAreaLiquidLowDataLevel_NO_5;
            }
        }

        /// <summary>
        /// 区2第6个液体料低于最低投料（料为0）
        /// </summary>
        private bool _TwoAreaLiquidLowDataLevel_NO_6 = false;
        /// <summary>
        /// Number 6, code A212, key TwoAreaLiquidLowDataLevel_NO_6.
        /// </summary>
        public bool TwoAreaLiquidLowDataLevel_NO_6
        {
            set
            {
                if (_TwoAreaLiquidLowDataLevel_NO_6 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("TwoAreaLiquidLowDataLevel_NO_6"))
                        {
                            ImportantAlarm.Add("TwoAreaLiquidLowDataLevel_NO_6", "A212");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("TwoAreaLiquidLowDataLevel_NO_6"))
                        {
                            ImportantAlarm.Remove("TwoAreaLiquidLowDataLevel_NO_6");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // Raised once per flip of this flag.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 100, value, "A212", null);
                    }
                    _TwoAreaLiquidLowDataLevel_NO_6 = value;
                }
            }
            get
            {
                return this._TwoAreaLiquidLowDataLevel_NO_6;
            }
        }

        /// <summary>
        /// 区2第7个液体料低于最低投料（料为0）
        /// </summary>
        private bool _TwoAreaLiquidLowDataLevel_NO_7 = false;
        /// <summary>
        /// Number 7, code A213, category OtherAlarm.
        /// </summary>
        public bool TwoAreaLiquidLowDataLevel_NO_7
        {
            set
            {
                if (_TwoAreaLiquidLowDataLevel_NO_7 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("TwoAreaLiquidLowDataLevel_NO_7"))
                        {
                            ImportantAlarm.Add("TwoAreaLiquidLowDataLevel_NO_7", "A213");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("TwoAreaLiquidLowDataLevel_NO_7"))
                        {
                            ImportantAlarm.Remove("TwoAreaLiquidLowDataLevel_NO_7");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 100, value, A213.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 100, value, "A213", null);
                    }
                    _TwoAreaLiquidLowDataLevel_NO_7 = value;
                }
            }
            get
            {
                return this._TwoAreaLiquidLowDataLevel_NO_7;
            }
        }

        /// <summary>
        /// 区2第8个液体料低于最低投料（料为0）
        /// </summary>
        private bool _TwoAreaLiquidLowDataLevel_NO_8 = false;
        /// <summary>
        /// Number 8 and last of this set, code A214.
        /// </summary>
        public bool TwoAreaLiquidLowDataLevel_NO_8
        {
            set
            {
                if (_TwoAreaLiquidLowDataLevel_NO_8 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("TwoAreaLiquidLowDataLevel_NO_8"))
                        {
                            ImportantAlarm.Add("TwoAreaLiquidLowDataLevel_NO_8", "A214");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("TwoAreaLiquidLowDataLevel_NO_8"))
                        {
                            ImportantAlarm.Remove("TwoAreaLiquidLowDataLevel_NO_8");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // Closes the range A207 to A214.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 100, value, "A214", null);
                    }
                    _TwoAreaLiquidLowDataLevel_NO_8 = value;
                }
            }
            get
            {
                return this._TwoAreaLiquidLowDataLevel_NO_8;
            }
        }


        /// <summary>
        /// 区1断电
        /// </summary>
        private bool _OneAreaControlBoxError = false;
        /// <summary>
        /// Key OneAreaControlBoxError, code A182, category OtherAlarm, ScaleNo 100. Start of a run
        /// of area equipment alarms that all report OtherAlarm with ScaleNo 100.
        /// </summary>
        public bool OneAreaControlBoxError
        {
            set
            {
                if (_OneAreaControlBoxError != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("OneAreaControlBoxError"))
                        {
                            ImportantAlarm.Add("OneAreaControlBoxError", "A182");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("OneAreaControlBoxError"))
                        {
                            ImportantAlarm.Remove("OneAreaControlBoxError");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 100, value, A182.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 100, value, "A182", null);
                    }
                    _OneAreaControlBoxError = value;
                }
            }
            get
            {
                return this._OneAreaControlBoxError;
            }
        }

        /// <summary>
        /// 区1振动电机过载
        /// </summary>
        private bool _OneAreaVibrationMotorOverload = false;
        /// <summary>
        /// Code A183, key OneAreaVibrationMotorOverload. Although the name mentions overload, it
        /// reports category OtherAlarm, not Overload.
        /// </summary>
        public bool OneAreaVibrationMotorOverload
        {
            set
            {
                if (_OneAreaVibrationMotorOverload != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("OneAreaVibrationMotorOverload"))
                        {
                            ImportantAlarm.Add("OneAreaVibrationMotorOverload", "A183");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("OneAreaVibrationMotorOverload"))
                        {
                            ImportantAlarm.Remove("OneAreaVibrationMotorOverload");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 100, value, A183.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 100, value, "A183", null);
                    }
                    _OneAreaVibrationMotorOverload = value;
                }
            }
            get
            {
                return this._OneAreaVibrationMotorOverload;
            }
        }

        /// <summary>
        /// 区1搅拌电机过载
        /// </summary>
        private bool _OneAreaStirMotorOverload = false;
        /// <summary>
        /// Code A184, key OneAreaStirMotorOverload, category OtherAlarm, ScaleNo 100.
        /// </summary>
        public bool OneAreaStirMotorOverload
        {
            set
            {
                if (_OneAreaStirMotorOverload != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("OneAreaStirMotorOverload"))
                        {
                            ImportantAlarm.Add("OneAreaStirMotorOverload", "A184");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("OneAreaStirMotorOverload"))
                        {
                            ImportantAlarm.Remove("OneAreaStirMotorOverload");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // Raised after the text rebuild.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 100, value, "A184", null);
                    }
                    _OneAreaStirMotorOverload = value;
                }
            }
            get
            {
                return this._OneAreaStirMotorOverload;
            }
        }

        /// <summary>
        /// 区1加油电机过载
        /// </summary>
        private bool _OneAreaOilingMotorOverload = false;
        /// <summary>
        /// Code A185, key OneAreaOilingMotorOverload, category OtherAlarm, ScaleNo 100.
        /// </summary>
        public bool OneAreaOilingMotorOverload
        {
            set
            {
                if (_OneAreaOilingMotorOverload != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("OneAreaOilingMotorOverload"))
                        {
                            ImportantAlarm.Add("OneAreaOilingMotorOverload", "A185");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("OneAreaOilingMotorOverload"))
                        {
                            ImportantAlarm.Remove("OneAreaOilingMotorOverload");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // Raise and clear share A185.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 100, value, "A185", null);
                    }
                    _OneAreaOilingMotorOverload = value;
                }
            }
            get
            {
                return this._OneAreaOilingMotorOverload;
            }
        }


        /// <summary>
        /// 一区除尘电机（区1除尘风机过载）
        /// </summary>
        private bool _DustCollectorMotorOfZoneOneOverload = false;
        /// <summary>
        /// Code A226, key DustCollectorMotorOfZoneOneOverload, category OtherAlarm, ScaleNo 100.
        /// </summary>
        public bool DustCollectorMotorOfZoneOneOverload
        {
            set
            {
                if (_DustCollectorMotorOfZoneOneOverload != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("DustCollectorMotorOfZoneOneOverload"))
                        {
                            ImportantAlarm.Add("DustCollectorMotorOfZoneOneOverload", "A226");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("DustCollectorMotorOfZoneOneOverload"))
                        {
                            ImportantAlarm.Remove("DustCollectorMotorOfZoneOneOverload");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 100, value, A226.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 100, value, "A226", null);
                    }
                    _DustCollectorMotorOfZoneOneOverload = value;
                }
            }
            get
            {
                return this._DustCollectorMotorOfZoneOneOverload;
            }
        }

        /// <summary>
        /// 二区除尘电机（区2除尘风机过载）
        /// </summary>
        private bool _DustCollectorMotorOfZoneTwoOverload = false;
        /// <summary>
        /// Code A227, key DustCollectorMotorOfZoneTwoOverload; the zone-two counterpart of the flag
        /// above.
        /// </summary>
        public bool DustCollectorMotorOfZoneTwoOverload
        {
            set
            {
                if (_DustCollectorMotorOfZoneTwoOverload != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("DustCollectorMotorOfZoneTwoOverload"))
                        {
                            ImportantAlarm.Add("DustCollectorMotorOfZoneTwoOverload", "A227");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("DustCollectorMotorOfZoneTwoOverload"))
                        {
                            ImportantAlarm.Remove("DustCollectorMotorOfZoneTwoOverload");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 100, value, A227.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 100, value, "A227", null);
                    }
                    _DustCollectorMotorOfZoneTwoOverload = value;
                }
            }
            get
            {
                return this._DustCollectorMotorOfZoneTwoOverload;
            }
        }


        /// <summary>
        /// 区2断电
        /// </summary>
        private bool _TwoAreaControlBoxError = false;
        /// <summary>
        /// Code A215, key TwoAreaControlBoxError, category OtherAlarm, ScaleNo 100. Area-two
        /// counterpart of OneAreaControlBoxError.
        /// </summary>
        public bool TwoAreaControlBoxError
        {
            set
            {
                if (_TwoAreaControlBoxError != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("TwoAreaControlBoxError"))
                        {
                            ImportantAlarm.Add("TwoAreaControlBoxError", "A215");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("TwoAreaControlBoxError"))
                        {
                            ImportantAlarm.Remove("TwoAreaControlBoxError");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 100, value, A215.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 100, value, "A215", null);
                    }
                    _TwoAreaControlBoxError = value;
                }
            }
            get
            {
                return this._TwoAreaControlBoxError;
            }
        }

        /// <summary>
        /// 区2振动电机过载
        /// </summary>
        private bool _TwoAreaVibrationMotorOverload = false;
        /// <summary>
        /// Code A216, key TwoAreaVibrationMotorOverload, category OtherAlarm.
        /// </summary>
        public bool TwoAreaVibrationMotorOverload
        {
            set
            {
                if (_TwoAreaVibrationMotorOverload != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("TwoAreaVibrationMotorOverload"))
                        {
                            ImportantAlarm.Add("TwoAreaVibrationMotorOverload", "A216");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("TwoAreaVibrationMotorOverload"))
                        {
                            ImportantAlarm.Remove("TwoAreaVibrationMotorOverload");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // Sent after ImportantAlarm and ErrorMassage are updated.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 100, value, "A216", null);
                    }
                    _TwoAreaVibrationMotorOverload = value;
                }
            }
            get
            {
                return this._TwoAreaVibrationMotorOverload;
            }
        }

        /// <summary>
        /// 区2搅拌电机过载
        /// </summary>
        private bool _TwoAreaStirMotorOverload = false;
        /// <summary>
        /// Code A217, key TwoAreaStirMotorOverload, category OtherAlarm, ScaleNo 100.
        /// </summary>
        public bool TwoAreaStirMotorOverload
        {
            set
            {
                if (_TwoAreaStirMotorOverload != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("TwoAreaStirMotorOverload"))
                        {
                            ImportantAlarm.Add("TwoAreaStirMotorOverload", "A217");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("TwoAreaStirMotorOverload"))
                        {
                            ImportantAlarm.Remove("TwoAreaStirMotorOverload");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 100, value, A217.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 100, value, "A217", null);
                    }
                    _TwoAreaStirMotorOverload = value;
                }
            }
            get
            {
                return this._TwoAreaStirMotorOverload;
            }
        }

        /// <summary>
        /// 区2加油电机过载
        /// </summary>
        private bool _TwoAreaOilingMotorOverload = false;
        /// <summary>
        /// Code A218, key TwoAreaOilingMotorOverload, category OtherAlarm, ScaleNo 100.
        /// </summary>
        public bool TwoAreaOilingMotorOverload
        {
            set
            {
                if (_TwoAreaOilingMotorOverload != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("TwoAreaOilingMotorOverload"))
                        {
                            ImportantAlarm.Add("TwoAreaOilingMotorOverload", "A218");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("TwoAreaOilingMotorOverload"))
                        {
                            ImportantAlarm.Remove("TwoAreaOilingMotorOverload");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // Raise and clear share A218.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 100, value, "A218", null);
                    }
                    _TwoAreaOilingMotorOverload = value;
                }
            }
            get
            {
                return this._TwoAreaOilingMotorOverload;
            }
        }


        /// <summary>
        /// 区1集粉装置满
        /// </summary>
        private bool _OneAreaPrecipitronFull = false;
        /// <summary>
        /// Code A186, key OneAreaPrecipitronFull, category OtherAlarm, ScaleNo 100.
        /// </summary>
        public bool OneAreaPrecipitronFull
        {
            set
            {
                if (_OneAreaPrecipitronFull != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("OneAreaPrecipitronFull"))
                        {
                            ImportantAlarm.Add("OneAreaPrecipitronFull", "A186");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("OneAreaPrecipitronFull"))
                        {
                            ImportantAlarm.Remove("OneAreaPrecipitronFull");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 100, value, A186.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 100, value, "A186", null);
                    }
                    _OneAreaPrecipitronFull = value;
                }
            }
            get
            {
                return this._OneAreaPrecipitronFull;
            }
        }

        /// <summary>
        /// 区2集粉装置满
        /// </summary>
        private bool _TwoAreaPrecipitronFull = false;
        /// <summary>
        /// Code A187, key TwoAreaPrecipitronFull; area-two counterpart of the flag above.
        /// </summary>
        public bool TwoAreaPrecipitronFull
        {
            set
            {
                if (_TwoAreaPrecipitronFull != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("TwoAreaPrecipitronFull"))
                        {
                            ImportantAlarm.Add("TwoAreaPrecipitronFull", "A187");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("TwoAreaPrecipitronFull"))
                        {
                            ImportantAlarm.Remove("TwoAreaPrecipitronFull");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 100, value, A187.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 100, value, "A187", null);
                    }
                    _TwoAreaPrecipitronFull = value;
                }
            }
            get
            {
                return this._TwoAreaPrecipitronFull;
            }
        }


        /// <summary>
        /// A生产线给料超时
        /// </summary>
        private bool _A_LineFeedOverload = false;
        /// <summary>
        /// Code A188, key A_LineFeedOverload, category OtherAlarm, ScaleNo 100.
        /// </summary>
        public bool A_LineFeedOverload
        {
            set
            {
                if (_A_LineFeedOverload != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("A_LineFeedOverload"))
                        {
                            ImportantAlarm.Add("A_LineFeedOverload", "A188");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("A_LineFeedOverload"))
                        {
                            ImportantAlarm.Remove("A_LineFeedOverload");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 100, value, A188.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 100, value, "A188", null);
                    }
                    _A_LineFeedOverload = value;
                }
            }
            get
            {
                return this._A_LineFeedOverload;
            }
        }

        /// <summary>
        /// B生产线给料超时
        /// </summary>
        private bool _B_LineFeedOverload = false;
        /// <summary>
        /// Code A189, key B_LineFeedOverload; B-line counterpart of the flag above.
        /// </summary>
        public bool B_LineFeedOverload
        {
            set
            {
                if (_B_LineFeedOverload != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("B_LineFeedOverload"))
                        {
                            ImportantAlarm.Add("B_LineFeedOverload", "A189");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("B_LineFeedOverload"))
                        {
                            ImportantAlarm.Remove("B_LineFeedOverload");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 100, value, A189.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 100, value, "A189", null);
                    }
                    _B_LineFeedOverload = value;
                }
            }
            get
            {
                return this._B_LineFeedOverload;
            }
        }


        /// <summary>
        /// A生产线投粉不足
        /// </summary>
        private bool _A_LinePowderPartialError = false;
        /// <summary>
        /// Code A190, key A_LinePowderPartialError, category OtherAlarm, ScaleNo 100.
        /// </summary>
        public bool A_LinePowderPartialError
        {
            set
            {
                if (_A_LinePowderPartialError != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("A_LinePowderPartialError"))
                        {
                            ImportantAlarm.Add("A_LinePowderPartialError", "A190");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("A_LinePowderPartialError"))
                        {
                            ImportantAlarm.Remove("A_LinePowderPartialError");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 100, value, A190.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 100, value, "A190", null);
                    }
                    _A_LinePowderPartialError = value;
                }
            }
            get
            {
                return this._A_LinePowderPartialError;
            }
        }

        /// <summary>
        /// B生产线投粉不足
        /// </summary>
        private bool _B_LinePowderPartialError = false;
        /// <summary>
        /// Code A192, key B_LinePowderPartialError. The codes are not in declaration order here:
        /// A191 belongs to A_LineLiquidPartialError below.
        /// </summary>
        public bool B_LinePowderPartialError
        {
            set
            {
                if (_B_LinePowderPartialError != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("B_LinePowderPartialError"))
                        {
                            ImportantAlarm.Add("B_LinePowderPartialError", "A192");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("B_LinePowderPartialError"))
                        {
                            ImportantAlarm.Remove("B_LinePowderPartialError");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 100, value, A192.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 100, value, "A192", null);
                    }
                    _B_LinePowderPartialError = value;
                }
            }
            get
            {
                return this._B_LinePowderPartialError;
            }
        }



        /// <summary>
        /// A生产线投液不足
        /// </summary>
        private bool _A_LineLiquidPartialError = false;
        /// <summary>
        /// Code A191, key A_LineLiquidPartialError, category OtherAlarm, ScaleNo 100.
        /// </summary>
        public bool A_LineLiquidPartialError
        {
            set
            {
                if (_A_LineLiquidPartialError != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("A_LineLiquidPartialError"))
                        {
                            ImportantAlarm.Add("A_LineLiquidPartialError", "A191");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("A_LineLiquidPartialError"))
                        {
                            ImportantAlarm.Remove("A_LineLiquidPartialError");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 100, value, A191.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 100, value, "A191", null);
                    }
                    _A_LineLiquidPartialError = value;
                }
            }
            get
            {
                return this._A_LineLiquidPartialError;
            }
        }

        /// <summary>
        /// B生产线投液不足
        /// </summary>
        private bool _B_LineLiquidPartialError = false;
        /// <summary>
        /// Code A193, key B_LineLiquidPartialError; B-line counterpart of the flag above.
        /// </summary>
        public bool B_LineLiquidPartialError
        {
            set
            {
                if (_B_LineLiquidPartialError != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("B_LineLiquidPartialError"))
                        {
                            ImportantAlarm.Add("B_LineLiquidPartialError", "A193");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("B_LineLiquidPartialError"))
                        {
                            ImportantAlarm.Remove("B_LineLiquidPartialError");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 100, value, A193.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 100, value, "A193", null);
                    }
                    _B_LineLiquidPartialError = value;
                }
            }
            get
            {
                return this._B_LineLiquidPartialError;
            }
        }


        /// <summary>
        /// 机子线下料风机异常
        /// </summary>
        private bool _HostFanOverload = false;
        /// <summary>
        /// Code A194, key HostFanOverload, category OtherAlarm. Despite the Host prefix it reports
        /// ScaleNo 100, not 1.
        /// </summary>
        public bool HostFanOverload
        {
            set
            {
                if (_HostFanOverload != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("HostFanOverload"))
                        {
                            ImportantAlarm.Add("HostFanOverload", "A194");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("HostFanOverload"))
                        {
                            ImportantAlarm.Remove("HostFanOverload");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 100, value, A194.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 100, value, "A194", null);
                    }
                    _HostFanOverload = value;
                }
            }
            get
            {
                return this._HostFanOverload;
            }
        }

        /// <summary>
        /// 下料风机异常
        /// </summary>
        private bool _DeputyFanOverload = false;
        /// <summary>
        /// Code A195, key DeputyFanOverload, category OtherAlarm. Reports ScaleNo 100, not 2.
        /// </summary>
        public bool DeputyFanOverload
        {
            set
            {
                if (_DeputyFanOverload != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("DeputyFanOverload"))
                        {
                            ImportantAlarm.Add("DeputyFanOverload", "A195");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("DeputyFanOverload"))
                        {
                            ImportantAlarm.Remove("DeputyFanOverload");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 100, value, A195.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 100, value, "A195", null);
                    }
                    _DeputyFanOverload = value;
                }
            }
            get
            {
                return this._DeputyFanOverload;
            }
        }

        /// <summary>
        /// 机子线排料异常
        /// </summary>
        private bool _HostDischargeError = false;
        /// <summary>
        /// Code A196, key HostDischargeError, category OtherAlarm. Unlike HostFanOverload, this one
        /// reports ScaleNo 1.
        /// </summary>
        public bool HostDischargeError
        {
            set
            {
                if (_HostDischargeError != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("HostDischargeError"))
                        {
                            ImportantAlarm.Add("HostDischargeError", "A196");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("HostDischargeError"))
                        {
                            ImportantAlarm.Remove("HostDischargeError");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 1, value, A196.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 1, value, "A196", null);
                    }
                    _HostDischargeError = value;
                }
            }
            get
            {
                return this._HostDischargeError;
            }
        }


        /// <summary>
        /// 机子线中间仓排料异常
        /// </summary>
        private bool _HostMiddleBucketDischargeError = false;
        /// <summary>
        /// Code A197, key HostMiddleBucketDischargeError, category OtherAlarm, ScaleNo 1.
        /// </summary>
        public bool HostMiddleBucketDischargeError
        {
            set
            {
                if (_HostMiddleBucketDischargeError != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("HostMiddleBucketDischargeError"))
                        {
                            ImportantAlarm.Add("HostMiddleBucketDischargeError", "A197");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("HostMiddleBucketDischargeError"))
                        {
                            ImportantAlarm.Remove("HostMiddleBucketDischargeError");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 1, value, A197.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 1, value, "A197", null);
                    }
                    _HostMiddleBucketDischargeError = value;
                }
            }
            get
            {
                return this._HostMiddleBucketDischargeError;
            }
        }



        /// <summary>
        /// 下料仓电子称排料异常
        /// </summary>
        private bool _DeputyDischargeError = false;
        /// <summary>
        /// Code A198, key DeputyDischargeError, category OtherAlarm, ScaleNo 2.
        /// </summary>
        public bool DeputyDischargeError
        {
            set
            {
                if (_DeputyDischargeError != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("DeputyDischargeError"))
                        {
                            ImportantAlarm.Add("DeputyDischargeError", "A198");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("DeputyDischargeError"))
                        {
                            ImportantAlarm.Remove("DeputyDischargeError");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 2, value, A198.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 2, value, "A198", null);
                    }
                    _DeputyDischargeError = value;
                }
            }
            get
            {
                return this._DeputyDischargeError;
            }
        }


        /// <summary>
        /// 中间缓仓电子称下排料异常
        /// </summary>
        private bool _DeputyMiddleBucketDischargeError = false;
        /// <summary>
        /// Code A199, key DeputyMiddleBucketDischargeError, category OtherAlarm, ScaleNo 2.
        /// </summary>
        public bool DeputyMiddleBucketDischargeError
        {
            set
            {
                if (_DeputyMiddleBucketDischargeError != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("DeputyMiddleBucketDischargeError"))
                        {
                            ImportantAlarm.Add("DeputyMiddleBucketDischargeError", "A199");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("DeputyMiddleBucketDischargeError"))
                        {
                            ImportantAlarm.Remove("DeputyMiddleBucketDischargeError");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 2, value, A199.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 2, value, "A199", null);
                    }
                    _DeputyMiddleBucketDischargeError = value;
                }
            }
            get
            {
                return this._DeputyMiddleBucketDischargeError;
            }
        }





        /// <summary>
        /// 液体配料称排料异常
        /// </summary>
        private bool _LiquidDischargeError = false;
        /// <summary>
        /// Code A200, key LiquidDischargeError, category OtherAlarm, ScaleNo 3.
        /// </summary>
        public bool LiquidDischargeError
        {
            set
            {
                if (_LiquidDischargeError != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("LiquidDischargeError"))
                        {
                            ImportantAlarm.Add("LiquidDischargeError", "A200");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("LiquidDischargeError"))
                        {
                            ImportantAlarm.Remove("LiquidDischargeError");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 3, value, A200.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 3, value, "A200", null);
                    }
                    _LiquidDischargeError = value;
                }
            }
            get
            {
                return this._LiquidDischargeError;
            }
        }


        /// <summary>
        /// 液体配料中间仓排料异常
        /// </summary>
        private bool _LiquidMiddleBucketDischargeError = false;
        /// <summary>
        /// Code A201, key LiquidMiddleBucketDischargeError, category OtherAlarm, ScaleNo 3.
        /// </summary>
        public bool LiquidMiddleBucketDischargeError
        {
            set
            {
                if (_LiquidMiddleBucketDischargeError != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("LiquidMiddleBucketDischargeError"))
                        {
                            ImportantAlarm.Add("LiquidMiddleBucketDischargeError", "A201");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("LiquidMiddleBucketDischargeError"))
                        {
                            ImportantAlarm.Remove("LiquidMiddleBucketDischargeError");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 3, value, A201.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 3, value, "A201", null);
                    }
                    _LiquidMiddleBucketDischargeError = value;
                }
            }
            get
            {
                return this._LiquidMiddleBucketDischargeError;
            }
        }




        /// <summary>
        /// 一区上下料料箱通讯错误
        /// </summary>
        private bool _OneAreaMaterialBoxCommunicationError = false;
        /// <summary>
        /// Code A202, key OneAreaMaterialBoxCommunicationError, category OtherAlarm, ScaleNo 100.
        /// </summary>
        public bool OneAreaMaterialBoxCommunicationError
        {
            set
            {
                if (_OneAreaMaterialBoxCommunicationError != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("OneAreaMaterialBoxCommunicationError"))
                        {
                            ImportantAlarm.Add("OneAreaMaterialBoxCommunicationError", "A202");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("OneAreaMaterialBoxCommunicationError"))
                        {
                            ImportantAlarm.Remove("OneAreaMaterialBoxCommunicationError");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 100, value, A202.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 100, value, "A202", null);
                    }
                    _OneAreaMaterialBoxCommunicationError = value;
                }
            }
            get
            {
                return this._OneAreaMaterialBoxCommunicationError;
            }
        }

        /// <summary>
        /// 二区上下料料箱通讯错误
        /// </summary>
        private bool _TwoAreaMaterialBoxCommunicationError = false;
        /// <summary>
        /// Code A204, key TwoAreaMaterialBoxCommunicationError. A203 belongs to
        /// OneAreaValveBoxCommunicationError, declared next.
        /// </summary>
        public bool TwoAreaMaterialBoxCommunicationError
        {
            set
            {
                if (_TwoAreaMaterialBoxCommunicationError != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("TwoAreaMaterialBoxCommunicationError"))
                        {
                            ImportantAlarm.Add("TwoAreaMaterialBoxCommunicationError", "A204");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("TwoAreaMaterialBoxCommunicationError"))
                        {
                            ImportantAlarm.Remove("TwoAreaMaterialBoxCommunicationError");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 100, value, A204.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 100, value, "A204", null);
                    }
                    _TwoAreaMaterialBoxCommunicationError = value;
                }
            }
            get
            {
                return this._TwoAreaMaterialBoxCommunicationError;
            }
        }

        /// <summary>
        /// 一区阀箱通讯错误
        /// </summary>
        private bool _OneAreaValveBoxCommunicationError = false;
        /// <summary>
        /// Code A203, key OneAreaValveBoxCommunicationError, category OtherAlarm, ScaleNo 100.
        /// </summary>
        public bool OneAreaValveBoxCommunicationError
        {
            set
            {
                if (_OneAreaValveBoxCommunicationError != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("OneAreaValveBoxCommunicationError"))
                        {
                            ImportantAlarm.Add("OneAreaValveBoxCommunicationError", "A203");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("OneAreaValveBoxCommunicationError"))
                        {
                            ImportantAlarm.Remove("OneAreaValveBoxCommunicationError");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 100, value, A203.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 100, value, "A203", null);
                    }
                    _OneAreaValveBoxCommunicationError = value;
                }
            }
            get
            {
                return this._OneAreaValveBoxCommunicationError;
            }
        }

        /// <summary>
        /// 二区阀箱通讯错误
        /// </summary>
        private bool _TwoAreaValveBoxCommunicationError = false;
        /// <summary>
        /// Code A205, key TwoAreaValveBoxCommunicationError; area-two counterpart of the flag
        /// above.
        /// </summary>
        public bool TwoAreaValveBoxCommunicationError
        {
            set
            {
                if (_TwoAreaValveBoxCommunicationError != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("TwoAreaValveBoxCommunicationError"))
                        {
                            ImportantAlarm.Add("TwoAreaValveBoxCommunicationError", "A205");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("TwoAreaValveBoxCommunicationError"))
                        {
                            ImportantAlarm.Remove("TwoAreaValveBoxCommunicationError");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 100, value, A205.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 100, value, "A205", null);
                    }
                    _TwoAreaValveBoxCommunicationError = value;
                }
            }
            get
            {
                return this._TwoAreaValveBoxCommunicationError;
            }
        }



        /// <summary>
        /// 机子线呼叫就地
        /// </summary>
        private bool _HostCallLocal = false;
        /// <summary>
        /// Records A228 under key HostCallLocal and refreshes ErrorMassage, but raises no
        /// ScaleAlarmEvent. Subscribers are never told of this state; only the text exposed through
        /// ErrorMassage changes.
        /// </summary>
        public bool HostCallLocal
        {
            set
            {
                if (_HostCallLocal != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("HostCallLocal"))
                        {
                            ImportantAlarm.Add("HostCallLocal", "A228");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("HostCallLocal"))
                        {
                            ImportantAlarm.Remove("HostCallLocal");
                        }
                    }
                    // The rebuild is the only notification this flag produces, through
                    // PropertyChanged on ErrorMassage.
                    AlarmChange();
                    // Stored straight after the rebuild, since there is no event call in between.
                    _HostCallLocal = value;
                }
            }
            get
            {
                return this._HostCallLocal;
            }
        }



        #endregion
        #region 橡胶称报警

        /// <summary>
        /// 橡胶匹配线急停报警
        /// </summary>
        private bool _RubberEmergencyStop = false;
        /// <summary>
        /// Start of the rubber alarms, which report ScaleNo 0. Key RubberEmergencyStop, code A219,
        /// category OtherAlarm.
        /// </summary>
        public bool RubberEmergencyStop
        {
            set
            {
                if (_RubberEmergencyStop != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("RubberEmergencyStop"))
                        {
                            ImportantAlarm.Add("RubberEmergencyStop", "A219");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("RubberEmergencyStop"))
                        {
                            ImportantAlarm.Remove("RubberEmergencyStop");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 0, value, A219. ChannelNo and ScaleNo are both 0 for this
                        // group.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 0, value, "A219", null);
                    }
                    _RubberEmergencyStop = value;
                }
            }
            get
            {
                return this._RubberEmergencyStop;
            }
        }

        /// <summary>
        /// 橡胶匹配线小料称搅拌电机过载报警
        /// </summary>
        private bool _RubberMotorOverload1 = false;
        /// <summary>
        /// Code A220, key RubberMotorOverload1, category OtherAlarm rather than Overload, ScaleNo
        /// 0.
        /// </summary>
        public bool RubberMotorOverload1
        {
            set
            {
                if (_RubberMotorOverload1 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("RubberMotorOverload1"))
                        {
                            ImportantAlarm.Add("RubberMotorOverload1", "A220");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("RubberMotorOverload1"))
                        {
                            ImportantAlarm.Remove("RubberMotorOverload1");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 0, value, A220.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 0, value, "A220", null);
                    }
                    _RubberMotorOverload1 = value;
                }
            }
            get
            {
                return this._RubberMotorOverload1;
            }
        }


        /// <summary>
        /// 橡胶匹配线小料称电子称振动电机过载报警
        /// </summary>
        private bool _RubberMotorOverload2 = false;
        /// <summary>
        /// Code A221, key RubberMotorOverload2. Separate from RubberMotorOverload1, so both can be
        /// active together.
        /// </summary>
        public bool RubberMotorOverload2
        {
            set
            {
                if (_RubberMotorOverload2 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("RubberMotorOverload2"))
                        {
                            ImportantAlarm.Add("RubberMotorOverload2", "A221");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("RubberMotorOverload2"))
                        {
                            ImportantAlarm.Remove("RubberMotorOverload2");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 0, value, A221.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 0, value, "A221", null);
                    }
                    _RubberMotorOverload2 = value;
                }
            }
            get
            {
                return this._RubberMotorOverload2;
            }
        }

        /// <summary>
        /// 橡胶匹配线大料称搅拌电机过载报警
        /// </summary>
        private bool _RubberMotorOverload3 = false;
        /// <summary>
        /// Code A222, key RubberMotorOverload3, category OtherAlarm, ScaleNo 0.
        /// </summary>
        public bool RubberMotorOverload3
        {
            set
            {
                if (_RubberMotorOverload3 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("RubberMotorOverload3"))
                        {
                            ImportantAlarm.Add("RubberMotorOverload3", "A222");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("RubberMotorOverload3"))
                        {
                            ImportantAlarm.Remove("RubberMotorOverload3");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 0, value, A222.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 0, value, "A222", null);
                    }
                    _RubberMotorOverload3 = value;
                }
            }
            get
            {
                return this._RubberMotorOverload3;
            }
        }


        /// <summary>
        /// 橡胶匹配线投料超差报警
        /// </summary>
        private bool _RubberScrap = false;
        /// <summary>
        /// Code A223, key RubberScrap, category OtherAlarm, ScaleNo 0.
        /// </summary>
        public bool RubberScrap
        {
            set
            {
                if (_RubberScrap != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("RubberScrap"))
                        {
                            ImportantAlarm.Add("RubberScrap", "A223");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("RubberScrap"))
                        {
                            ImportantAlarm.Remove("RubberScrap");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 0, value, A223.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 0, value, "A223", null);
                    }
                    _RubberScrap = value;
                }
            }
            get
            {
                return this._RubberScrap;
            }
        }


        /// <summary>
        /// 橡胶匹配线下料超差3次报警
        /// </summary>
        private bool _RubberDeliveryScrap = false;
        /// <summary>
        /// Code A224, key RubberDeliveryScrap. The flag is set from outside; this class does not
        /// count occurrences itself.
        /// </summary>
        public bool RubberDeliveryScrap
        {
            set
            {
                if (_RubberDeliveryScrap != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("RubberDeliveryScrap"))
                        {
                            ImportantAlarm.Add("RubberDeliveryScrap", "A224");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("RubberDeliveryScrap"))
                        {
                            ImportantAlarm.Remove("RubberDeliveryScrap");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 0, value, A224.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 0, value, "A224", null);
                    }
                    _RubberDeliveryScrap = value;
                }
            }
            get
            {
                return this._RubberDeliveryScrap;
            }
        }


        /// <summary>
        /// 橡胶匹配线称量超时报警
        /// </summary>
        private bool _RubberMeasurementTimeout = false;
        /// <summary>
        /// Code A225, key RubberMeasurementTimeout. It reports OtherAlarm, not the TimeOut category
        /// the other timeout flags use.
        /// </summary>
        public bool RubberMeasurementTimeout
        {
            set
            {
                if (_RubberMeasurementTimeout != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("RubberMeasurementTimeout"))
                        {
                            ImportantAlarm.Add("RubberMeasurementTimeout", "A225");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("RubberMeasurementTimeout"))
                        {
                            ImportantAlarm.Remove("RubberMeasurementTimeout");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 0, value, A225.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 0, value, "A225", null);
                    }
                    _RubberMeasurementTimeout = value;
                }
            }
            get
            {
                return this._RubberMeasurementTimeout;
            }
        }

        /// <summary>
        /// 橡胶匹配线称通讯异常报警
        /// </summary>
        private bool _RubberCommunicationError = false;
        /// <summary>
        /// Code A206, key RubberCommunicationError, category OtherAlarm, ScaleNo 0.
        /// </summary>
        public bool RubberCommunicationError
        {
            set
            {
                if (_RubberCommunicationError != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("RubberCommunicationError"))
                        {
                            ImportantAlarm.Add("RubberCommunicationError", "A206");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("RubberCommunicationError"))
                        {
                            ImportantAlarm.Remove("RubberCommunicationError");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 0, value, A206.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 0, value, "A206", null);
                    }
                    _RubberCommunicationError = value;
                }
            }
            get
            {
                return this._RubberCommunicationError;
            }
        }




        /// <summary>
        /// 数据库连接异常报警
        /// </summary>
        private bool _DataBaseError = false;
        /// <summary>
        /// Unlike the other alarms, the dictionary value here is a Chinese text literal rather than
        /// a code. AlarmChange still passes it to TryFindResource as a resource key, so it adds
        /// text only if a resource with that exact key exists. No ScaleAlarmEvent is raised for
        /// this flag.
        /// </summary>
        public bool DataBaseError
        {
            set
            {
                if (_DataBaseError != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("DataBaseError"))
                        {
                            // When no resource with this key exists, TryFindResource returns null
                            // and nothing is appended, so ErrorMassage does not change for this
                            // alarm.
                            ImportantAlarm.Add("DataBaseError", "数据库连接异常");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("DataBaseError"))
                        {
                            ImportantAlarm.Remove("DataBaseError");
                        }
                    }
                    // The text rebuild is the only outward effect of this flag.
                    AlarmChange();
                    _DataBaseError = value;
                }
            }
            get
            {
                return this._DataBaseError;
            }
        }


        #endregion
        #region 密炼机报警

        /// <summary>
        /// 加料门异常报警
        /// </summary>
        private bool _MixerRubberFeedingGateAbnormal = false;
        /// <summary>
        /// Start of the mixer alarms, which report category OtherAlarm and ScaleNo 10. Key
        /// MixerRubberFeedingGateAbnormal, code A300.
        /// </summary>
        public bool MixerRubberFeedingGateAbnormal
        {
            set
            {
                if (_MixerRubberFeedingGateAbnormal != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("MixerRubberFeedingGateAbnormal"))
                        {
                            ImportantAlarm.Add("MixerRubberFeedingGateAbnormal", "A300");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("MixerRubberFeedingGateAbnormal"))
                        {
                            ImportantAlarm.Remove("MixerRubberFeedingGateAbnormal");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 10, value, A300.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 10, value, "A300", null);
                    }
                    _MixerRubberFeedingGateAbnormal = value;
                }
            }
            get
            {
                return this._MixerRubberFeedingGateAbnormal;
            }
        }


        /// <summary>
        /// 上顶栓异常报警
        /// </summary>
        private bool _MixerTopRamAbnormal = false;
        /// <summary>
        /// Code A301, key MixerTopRamAbnormal, category OtherAlarm, ScaleNo 10.
        /// </summary>
        public bool MixerTopRamAbnormal
        {
            set
            {
                if (_MixerTopRamAbnormal != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("MixerTopRamAbnormal"))
                        {
                            ImportantAlarm.Add("MixerTopRamAbnormal", "A301");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("MixerTopRamAbnormal"))
                        {
                            ImportantAlarm.Remove("MixerTopRamAbnormal");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 10, value, A301.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 10, value, "A301", null);
                    }
                    _MixerTopRamAbnormal = value;
                }
            }
            get
            {
                return this._MixerTopRamAbnormal;
            }
        }


        /// <summary>
        /// 卸胶门异常报警
        /// </summary>
        private bool _MixerDischargeGateAbnormal = false;
        /// <summary>
        /// Code A302, key MixerDischargeGateAbnormal, category OtherAlarm, ScaleNo 10.
        /// </summary>
        public bool MixerDischargeGateAbnormal
        {
            set
            {
                if (_MixerDischargeGateAbnormal != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("MixerDischargeGateAbnormal"))
                        {
                            ImportantAlarm.Add("MixerDischargeGateAbnormal", "A302");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("MixerDischargeGateAbnormal"))
                        {
                            ImportantAlarm.Remove("MixerDischargeGateAbnormal");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 10, value, A302.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 10, value, "A302", null);
                    }
                    _MixerDischargeGateAbnormal = value;
                }
            }
            get
            {
                return this._MixerDischargeGateAbnormal;
            }
        }


        /// <summary>
        /// 卸胶门销异常报警
        /// </summary>
        private bool _MixerDischargeGateBoltAbnormal = false;
        /// <summary>
        /// Code A303, key MixerDischargeGateBoltAbnormal; kept separate from
        /// MixerDischargeGateAbnormal.
        /// </summary>
        public bool MixerDischargeGateBoltAbnormal
        {
            set
            {
                if (_MixerDischargeGateBoltAbnormal != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("MixerDischargeGateBoltAbnormal"))
                        {
                            ImportantAlarm.Add("MixerDischargeGateBoltAbnormal", "A303");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("MixerDischargeGateBoltAbnormal"))
                        {
                            ImportantAlarm.Remove("MixerDischargeGateBoltAbnormal");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 10, value, A303.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 10, value, "A303", null);
                    }
                    _MixerDischargeGateBoltAbnormal = value;
                }
            }
            get
            {
                return this._MixerDischargeGateBoltAbnormal;
            }
        }


        /// <summary>
        /// 腔体温度过高报警
        /// </summary>
        private bool _MixerTemperatureTooHigh = false;
        /// <summary>
        /// Code A304, key MixerTemperatureTooHigh, category OtherAlarm, ScaleNo 10.
        /// </summary>
        public bool MixerTemperatureTooHigh
        {
            set
            {
                if (_MixerTemperatureTooHigh != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("MixerTemperatureTooHigh"))
                        {
                            ImportantAlarm.Add("MixerTemperatureTooHigh", "A304");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("MixerTemperatureTooHigh"))
                        {
                            ImportantAlarm.Remove("MixerTemperatureTooHigh");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 10, value, A304.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 10, value, "A304", null);
                    }
                    _MixerTemperatureTooHigh = value;
                }
            }
            get
            {
                return this._MixerTemperatureTooHigh;
            }
        }


        /// <summary>
        /// 电机电流过大报警
        /// </summary>
        private bool _MixerCurrentTooHigh = false;
        /// <summary>
        /// Code A305, key MixerCurrentTooHigh, category OtherAlarm, ScaleNo 10.
        /// </summary>
        public bool MixerCurrentTooHigh
        {
            set
            {
                if (_MixerCurrentTooHigh != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("MixerCurrentTooHigh"))
                        {
                            ImportantAlarm.Add("MixerCurrentTooHigh", "A305");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("MixerCurrentTooHigh"))
                        {
                            ImportantAlarm.Remove("MixerCurrentTooHigh");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 10, value, A305.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 10, value, "A305", null);
                    }
                    _MixerCurrentTooHigh = value;
                }
            }
            get
            {
                return this._MixerCurrentTooHigh;
            }
        }


        /// <summary>
        /// 上位机通讯异常报警
        /// </summary>
        private bool _MixerCommunicationAbnormal = false;
        /// <summary>
        /// Code A306, key MixerCommunicationAbnormal. Its summary matches
        /// MixerHighCommunicationAbnormal's, but the two flags use different keys and codes.
        /// </summary>
        public bool MixerCommunicationAbnormal
        {
            set
            {
                if (_MixerCommunicationAbnormal != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("MixerCommunicationAbnormal"))
                        {
                            ImportantAlarm.Add("MixerCommunicationAbnormal", "A306");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("MixerCommunicationAbnormal"))
                        {
                            ImportantAlarm.Remove("MixerCommunicationAbnormal");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 10, value, A306.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 10, value, "A306", null);
                    }
                    _MixerCommunicationAbnormal = value;
                }
            }
            get
            {
                return this._MixerCommunicationAbnormal;
            }
        }


        /// <summary>
        /// 功率过大报警
        /// </summary>
        private bool _MixerPowerTooHigh = false;
        /// <summary>
        /// Code A307, key MixerPowerTooHigh, category OtherAlarm, ScaleNo 10.
        /// </summary>
        public bool MixerPowerTooHigh
        {
            set
            {
                if (_MixerPowerTooHigh != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("MixerPowerTooHigh"))
                        {
                            ImportantAlarm.Add("MixerPowerTooHigh", "A307");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("MixerPowerTooHigh"))
                        {
                            ImportantAlarm.Remove("MixerPowerTooHigh");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 10, value, A307.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 10, value, "A307", null);
                    }
                    _MixerPowerTooHigh = value;
                }
            }
            get
            {
                return this._MixerPowerTooHigh;
            }
        }


        /// <summary>
        /// 联锁条件未满足
        /// </summary>
        private bool _ConditionsNotSatisfied = false;
        /// <summary>
        /// Code A308, key ConditionsNotSatisfied. It has no Mixer prefix but reports ScaleNo 10
        /// with the mixer group.
        /// </summary>
        public bool ConditionsNotSatisfied
        {
            set
            {
                if (_ConditionsNotSatisfied != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("ConditionsNotSatisfied"))
                        {
                            ImportantAlarm.Add("ConditionsNotSatisfied", "A308");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("ConditionsNotSatisfied"))
                        {
                            ImportantAlarm.Remove("ConditionsNotSatisfied");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 10, value, A308.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 10, value, "A308", null);
                    }
                    _ConditionsNotSatisfied = value;
                }
            }
            get
            {
                return this._ConditionsNotSatisfied;
            }
        }


        /// <summary>
        /// 上位机通讯异常报警
        /// </summary>
        private bool _MixerHighCommunicationAbnormal = false;
        /// <summary>
        /// Code A309, key MixerHighCommunicationAbnormal; distinct from MixerCommunicationAbnormal
        /// (A306).
        /// </summary>
        public bool MixerHighCommunicationAbnormal
        {
            set
            {
                if (_MixerHighCommunicationAbnormal != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("MixerHighCommunicationAbnormal"))
                        {
                            ImportantAlarm.Add("MixerHighCommunicationAbnormal", "A309");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("MixerHighCommunicationAbnormal"))
                        {
                            ImportantAlarm.Remove("MixerHighCommunicationAbnormal");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 10, value, A309.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 10, value, "A309", null);
                    }
                    _MixerHighCommunicationAbnormal = value;
                }
            }
            get
            {
                return this._MixerHighCommunicationAbnormal;
            }
        }


        /// <summary>
        /// 主机电机停转报警
        /// </summary>
        private bool _MixerHostMotorStop = false;
        /// <summary>
        /// Code A315, key MixerHostMotorStop, category OtherAlarm, ScaleNo 10.
        /// </summary>
        public bool MixerHostMotorStop
        {
            set
            {
                if (_MixerHostMotorStop != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("MixerHostMotorStop"))
                        {
                            ImportantAlarm.Add("MixerHostMotorStop", "A315");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("MixerHostMotorStop"))
                        {
                            ImportantAlarm.Remove("MixerHostMotorStop");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 10, value, A315.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 10, value, "A315", null);
                    }
                    _MixerHostMotorStop = value;
                }
            }
            get
            {
                return this._MixerHostMotorStop;
            }
        }


        /// <summary>
        /// 上顶栓上位不足报警
        /// </summary>
        private bool _MixerTopRamUpNoEnough = false;
        /// <summary>
        /// Code A312, key MixerTopRamUpNoEnough. The mixer codes from A310 to A315 are not in
        /// declaration order.
        /// </summary>
        public bool MixerTopRamUpNoEnough
        {
            set
            {
                if (_MixerTopRamUpNoEnough != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("MixerTopRamUpNoEnough"))
                        {
                            ImportantAlarm.Add("MixerTopRamUpNoEnough", "A312");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("MixerTopRamUpNoEnough"))
                        {
                            ImportantAlarm.Remove("MixerTopRamUpNoEnough");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 10, value, A312.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 10, value, "A312", null);
                    }
                    _MixerTopRamUpNoEnough = value;
                }
            }
            get
            {
                return this._MixerTopRamUpNoEnough;
            }
        }


        /// <summary>
        /// 加料门开到位不足报警
        /// </summary>
        private bool _MixerFeedingDoorNoOpenEnough = false;
        /// <summary>
        /// Code A311, key MixerFeedingDoorNoOpenEnough, category OtherAlarm, ScaleNo 10.
        /// </summary>
        public bool MixerFeedingDoorNoOpenEnough
        {
            set
            {
                if (_MixerFeedingDoorNoOpenEnough != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("MixerFeedingDoorNoOpenEnough"))
                        {
                            ImportantAlarm.Add("MixerFeedingDoorNoOpenEnough", "A311");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("MixerFeedingDoorNoOpenEnough"))
                        {
                            ImportantAlarm.Remove("MixerFeedingDoorNoOpenEnough");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 10, value, A311.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 10, value, "A311", null);
                    }
                    _MixerFeedingDoorNoOpenEnough = value;
                }
            }
            get
            {
                return this._MixerFeedingDoorNoOpenEnough;
            }
        }


        /// <summary>
        /// 下料门开到位不足报警
        /// </summary>
        private bool _MixerDischargeDoorNoOPenEnough = false;
        /// <summary>
        /// Code A313. The key keeps the upper-case P of the property name,
        /// MixerDischargeDoorNoOPenEnough, and keys are case-sensitive.
        /// </summary>
        public bool MixerDischargeDoorNoOPenEnough
        {
            set
            {
                if (_MixerDischargeDoorNoOPenEnough != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("MixerDischargeDoorNoOPenEnough"))
                        {
                            ImportantAlarm.Add("MixerDischargeDoorNoOPenEnough", "A313");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("MixerDischargeDoorNoOPenEnough"))
                        {
                            ImportantAlarm.Remove("MixerDischargeDoorNoOPenEnough");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 10, value, A313.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 10, value, "A313", null);
                    }
                    _MixerDischargeDoorNoOPenEnough = value;
                }
            }
            get
            {
                return this._MixerDischargeDoorNoOPenEnough;
            }
        }

        /// <summary>
        /// 自动状态料箱未到位报警
        /// </summary>
        private bool _MixerAdvanceNotPlace = false;
        /// <summary>
        /// Code A314, key MixerAdvanceNotPlace, category OtherAlarm, ScaleNo 10.
        /// </summary>
        public bool MixerAdvanceNotPlace
        {
            set
            {
                if (_MixerAdvanceNotPlace != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("MixerAdvanceNotPlace"))
                        {
                            ImportantAlarm.Add("MixerAdvanceNotPlace", "A314");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("MixerAdvanceNotPlace"))
                        {
                            ImportantAlarm.Remove("MixerAdvanceNotPlace");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 10, value, A314.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 10, value, "A314", null);
                    }
                    _MixerAdvanceNotPlace = value;
                }
            }
            get
            {
                return this._MixerAdvanceNotPlace;
            }
        }



        /// <summary>
        /// 密炼机控制模式报警
        /// </summary>
        private bool _MixerControlMode = false;
        /// <summary>
        /// Code A310, key MixerControlMode, category OtherAlarm, ScaleNo 10.
        /// </summary>
        public bool MixerControlMode
        {
            set
            {
                if (_MixerControlMode != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("MixerControlMode"))
                        {
                            ImportantAlarm.Add("MixerControlMode", "A310");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("MixerControlMode"))
                        {
                            ImportantAlarm.Remove("MixerControlMode");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 10, value, A310.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 10, value, "A310", null);
                    }
                    _MixerControlMode = value;
                }
            }
            get
            {
                return this._MixerControlMode;
            }
        }

        #endregion

        /// <summary>
        /// Last reported connection state as an integer, starting at 0. It is not kept in
        /// ImportantAlarm, so it never appears in ErrorMassage.
        /// </summary>
        private int _OPCConnectionState = 0;
        /// <summary>
        /// Change-only like the alarm flags, but it reports through ScaleStateEvent. It does not
        /// call AlarmChange and raises no PropertyChanged.
        /// </summary>
        public int OPCConnectionState
        {
            set
            {
                // Example: writing 1 over 0 raises once with AlarmFlag 1; writing 1 again raises
                // nothing; a later 0 raises with AlarmFlag 0.
                if (_OPCConnectionState != value)
                {
                    if (ScaleStateEvent != null)
                    {
                        // Category None, message OPCConnectionState, ChannelNo 0, ScaleNo 100, the
                        // new integer as AlarmFlag, and code "000".
                        ScaleStateEvent(Common.SystemManage.SystemEnum.AlarmEnum.None, Common.SystemManage.SystemEnum.AlarmMessageEnum.OPCConnectionState, 0, 100, value, "000", null);
                    }
                    // Stored after the event, so a handler reading OPCConnectionState still sees
                    // the previous value.
                    _OPCConnectionState = value;
                }
            }
            get
            {
                return this._OPCConnectionState;
            }
        }

        #region 干燥塔系统
        /// <summary>
        /// 主风机马达过载报警_01
        /// </summary>
        private bool _TheMainFanMotorOverload_01 = false;
        /// <summary>
        /// Start of the drying-tower alarms, which report category OtherAlarm and ScaleNo 100 with
        /// codes A400 to A418 in declaration order. Key TheMainFanMotorOverload_01, code A400.
        /// </summary>
        public bool TheMainFanMotorOverload_01
        {
            set
            {
                if (_TheMainFanMotorOverload_01 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("TheMainFanMotorOverload_01"))
                        {
                            ImportantAlarm.Add("TheMainFanMotorOverload_01", "A400");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("TheMainFanMotorOverload_01"))
                        {
                            ImportantAlarm.Remove("TheMainFanMotorOverload_01");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 100, value, A400.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 100, value, "A400", null);
                    }
                    _TheMainFanMotorOverload_01 = value;
                }
            }
            get
            {
                return this._TheMainFanMotorOverload_01;
            }
        }

        /// <summary>
        /// 主风机马达过载报警_02
        /// </summary>
        private bool _TheMainFanMotorOverload_02 = false;
        /// <summary>
        /// Code A401, key TheMainFanMotorOverload_02, independent of _01 and _03.
        /// </summary>
        public bool TheMainFanMotorOverload_02
        {
            set
            {
                if (_TheMainFanMotorOverload_02 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("TheMainFanMotorOverload_02"))
                        {
                            ImportantAlarm.Add("TheMainFanMotorOverload_02", "A401");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("TheMainFanMotorOverload_02"))
                        {
                            ImportantAlarm.Remove("TheMainFanMotorOverload_02");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 100, value, A401.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 100, value, "A401", null);
                    }
                    _TheMainFanMotorOverload_02 = value;
                }
            }
            get
            {
                return this._TheMainFanMotorOverload_02;
            }
        }

        /// <summary>
        /// 主风机马达过载报警_03
        /// </summary>
        private bool _TheMainFanMotorOverload_03 = false;
        /// <summary>
        /// Code A402, key TheMainFanMotorOverload_03.
        /// </summary>
        public bool TheMainFanMotorOverload_03
        {
            set
            {
                if (_TheMainFanMotorOverload_03 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("TheMainFanMotorOverload_03"))
                        {
                            ImportantAlarm.Add("TheMainFanMotorOverload_03", "A402");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("TheMainFanMotorOverload_03"))
                        {
                            ImportantAlarm.Remove("TheMainFanMotorOverload_03");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 100, value, A402.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 100, value, "A402", null);
                    }
                    _TheMainFanMotorOverload_03 = value;
                }
            }
            get
            {
                return this._TheMainFanMotorOverload_03;
            }
        }

        /// <summary>
        /// 副风机马达过载报警_01
        /// </summary>
        private bool _TheDeputyFanMotorOverload_01 = false;
        /// <summary>
        /// Code A403, key TheDeputyFanMotorOverload_01.
        /// </summary>
        public bool TheDeputyFanMotorOverload_01
        {
            set
            {
                if (_TheDeputyFanMotorOverload_01 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("TheDeputyFanMotorOverload_01"))
                        {
                            ImportantAlarm.Add("TheDeputyFanMotorOverload_01", "A403");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("TheDeputyFanMotorOverload_01"))
                        {
                            ImportantAlarm.Remove("TheDeputyFanMotorOverload_01");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 100, value, A403.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 100, value, "A403", null);
                    }
                    _TheDeputyFanMotorOverload_01 = value;
                }
            }
            get
            {
                return this._TheDeputyFanMotorOverload_01;
            }
        }

        /// <summary>
        /// 副风机马达过载报警_02
        /// </summary>
        private bool _TheDeputyFanMotorOverload_02 = false;
        /// <summary>
        /// Code A404, key TheDeputyFanMotorOverload_02.
        /// </summary>
        public bool TheDeputyFanMotorOverload_02
        {
            set
            {
                if (_TheDeputyFanMotorOverload_02 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("TheDeputyFanMotorOverload_02"))
                        {
                            ImportantAlarm.Add("TheDeputyFanMotorOverload_02", "A404");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("TheDeputyFanMotorOverload_02"))
                        {
                            ImportantAlarm.Remove("TheDeputyFanMotorOverload_02");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 100, value, A404.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 100, value, "A404", null);
                    }
                    _TheDeputyFanMotorOverload_02 = value;
                }
            }
            get
            {
                return this._TheDeputyFanMotorOverload_02;
            }
        }

        /// <summary>
        /// 副风机马达过载报警_03
        /// </summary>
        private bool _TheDeputyFanMotorOverload_03 = false;
        /// <summary>
        /// Code A405, key TheDeputyFanMotorOverload_03.
        /// </summary>
        public bool TheDeputyFanMotorOverload_03
        {
            set
            {
                if (_TheDeputyFanMotorOverload_03 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("TheDeputyFanMotorOverload_03"))
                        {
                            ImportantAlarm.Add("TheDeputyFanMotorOverload_03", "A405");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("TheDeputyFanMotorOverload_03"))
                        {
                            ImportantAlarm.Remove("TheDeputyFanMotorOverload_03");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 100, value, A405.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 100, value, "A405", null);
                    }
                    _TheDeputyFanMotorOverload_03 = value;
                }
            }
            get
            {
                return this._TheDeputyFanMotorOverload_03;
            }
        }

        /// <summary>
        /// 主风机压力过载报警_01
        /// </summary>
        private bool _TheMainFanPressureOverload_01 = false;
        /// <summary>
        /// Code A406, key TheMainFanPressureOverload_01, separate from the motor-overload flags of
        /// the same index.
        /// </summary>
        public bool TheMainFanPressureOverload_01
        {
            set
            {
                if (_TheMainFanPressureOverload_01 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("TheMainFanPressureOverload_01"))
                        {
                            ImportantAlarm.Add("TheMainFanPressureOverload_01", "A406");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("TheMainFanPressureOverload_01"))
                        {
                            ImportantAlarm.Remove("TheMainFanPressureOverload_01");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 100, value, A406.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 100, value, "A406", null);
                    }
                    _TheMainFanPressureOverload_01 = value;
                }
            }
            get
            {
                return this._TheMainFanPressureOverload_01;
            }
        }

        /// <summary>
        /// 主风机压力过载报警_02
        /// </summary>
        private bool _TheMainFanPressureOverload_02 = false;
        /// <summary>
        /// Code A407, key TheMainFanPressureOverload_02.
        /// </summary>
        public bool TheMainFanPressureOverload_02
        {
            set
            {
                if (_TheMainFanPressureOverload_02 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("TheMainFanPressureOverload_02"))
                        {
                            ImportantAlarm.Add("TheMainFanPressureOverload_02", "A407");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("TheMainFanPressureOverload_02"))
                        {
                            ImportantAlarm.Remove("TheMainFanPressureOverload_02");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 100, value, A407.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 100, value, "A407", null);
                    }
                    _TheMainFanPressureOverload_02 = value;
                }
            }
            get
            {
                return this._TheMainFanPressureOverload_02;
            }
        }

        /// <summary>
        /// 主风机压力过载报警_03
        /// </summary>
        private bool _TheMainFanPressureOverload_03 = false;
        /// <summary>
        /// Code A408, key TheMainFanPressureOverload_03.
        /// </summary>
        public bool TheMainFanPressureOverload_03
        {
            set
            {
                if (_TheMainFanPressureOverload_03 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("TheMainFanPressureOverload_03"))
                        {
                            ImportantAlarm.Add("TheMainFanPressureOverload_03", "A408");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("TheMainFanPressureOverload_03"))
                        {
                            ImportantAlarm.Remove("TheMainFanPressureOverload_03");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 100, value, A408.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 100, value, "A408", null);
                    }
                    _TheMainFanPressureOverload_03 = value;
                }
            }
            get
            {
                return this._TheMainFanPressureOverload_03;
            }
        }

        /// <summary>
        /// 副风机压力过载报警_01
        /// </summary>
        private bool _TheDeputyFanPressureOverload_01 = false;
        /// <summary>
        /// Code A409, key TheDeputyFanPressureOverload_01.
        /// </summary>
        public bool TheDeputyFanPressureOverload_01
        {
            set
            {
                if (_TheDeputyFanPressureOverload_01 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("TheDeputyFanPressureOverload_01"))
                        {
                            ImportantAlarm.Add("TheDeputyFanPressureOverload_01", "A409");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("TheDeputyFanPressureOverload_01"))
                        {
                            ImportantAlarm.Remove("TheDeputyFanPressureOverload_01");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 100, value, A409.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 100, value, "A409", null);
                    }
                    _TheDeputyFanPressureOverload_01 = value;
                }
            }
            get
            {
                return this._TheDeputyFanPressureOverload_01;
            }
        }

        /// <summary>
        /// 副风机压力过载报警_02
        /// </summary>
        private bool _TheDeputyFanPressureOverload_02 = false;
        /// <summary>
        /// Code A410, key TheDeputyFanPressureOverload_02.
        /// </summary>
        public bool TheDeputyFanPressureOverload_02
        {
            set
            {
                if (_TheDeputyFanPressureOverload_02 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("TheDeputyFanPressureOverload_02"))
                        {
                            ImportantAlarm.Add("TheDeputyFanPressureOverload_02", "A410");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("TheDeputyFanPressureOverload_02"))
                        {
                            ImportantAlarm.Remove("TheDeputyFanPressureOverload_02");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 100, value, A410.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 100, value, "A410", null);
                    }
                    _TheDeputyFanPressureOverload_02 = value;
                }
            }
            get
            {
                return this._TheDeputyFanPressureOverload_02;
            }
        }

        /// <summary>
        /// 副风机压力过载报警_03
        /// </summary>
        private bool _TheDeputyFanPressureOverload_03 = false;
        /// <summary>
        /// Code A411, key TheDeputyFanPressureOverload_03.
        /// </summary>
        public bool TheDeputyFanPressureOverload_03
        {
            set
            {
                if (_TheDeputyFanPressureOverload_03 != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("TheDeputyFanPressureOverload_03"))
                        {
                            ImportantAlarm.Add("TheDeputyFanPressureOverload_03", "A411");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("TheDeputyFanPressureOverload_03"))
                        {
                            ImportantAlarm.Remove("TheDeputyFanPressureOverload_03");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 100, value, A411.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 100, value, "A411", null);
                    }
                    _TheDeputyFanPressureOverload_03 = value;
                }
            }
            get
            {
                return this._TheDeputyFanPressureOverload_03;
            }
        }

        /// <summary>
        /// 主被动螺旋马达过载报警
        /// </summary>
        private bool _TheMainSpiralMotorOverload = false;
        /// <summary>
        /// Code A412, key TheMainSpiralMotorOverload, category OtherAlarm, ScaleNo 100.
        /// </summary>
        public bool TheMainSpiralMotorOverload
        {
            set
            {
                if (_TheMainSpiralMotorOverload != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("TheMainSpiralMotorOverload"))
                        {
                            ImportantAlarm.Add("TheMainSpiralMotorOverload", "A412");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("TheMainSpiralMotorOverload"))
                        {
                            ImportantAlarm.Remove("TheMainSpiralMotorOverload");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 100, value, A412.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 100, value, "A412", null);
                    }
                    _TheMainSpiralMotorOverload = value;
                }
            }
            get
            {
                return this._TheMainSpiralMotorOverload;
            }
        }

        /// <summary>
        /// 主被动搅拌马达过载报警
        /// </summary>
        private bool _TheMainStirMotorOverload = false;
        /// <summary>
        /// Code A413, key TheMainStirMotorOverload.
        /// </summary>
        public bool TheMainStirMotorOverload
        {
            set
            {
                if (_TheMainStirMotorOverload != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("TheMainStirMotorOverload"))
                        {
                            ImportantAlarm.Add("TheMainStirMotorOverload", "A413");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("TheMainStirMotorOverload"))
                        {
                            ImportantAlarm.Remove("TheMainStirMotorOverload");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 100, value, A413.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 100, value, "A413", null);
                    }
                    _TheMainStirMotorOverload = value;
                }
            }
            get
            {
                return this._TheMainStirMotorOverload;
            }
        }

        /// <summary>
        /// 副被动螺旋马达过载报警
        /// </summary>
        private bool _TheDeputySpiralMotorOverload = false;
        /// <summary>
        /// Code A414, key TheDeputySpiralMotorOverload.
        /// </summary>
        public bool TheDeputySpiralMotorOverload
        {
            set
            {
                if (_TheDeputySpiralMotorOverload != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("TheDeputySpiralMotorOverload"))
                        {
                            ImportantAlarm.Add("TheDeputySpiralMotorOverload", "A414");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("TheDeputySpiralMotorOverload"))
                        {
                            ImportantAlarm.Remove("TheDeputySpiralMotorOverload");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 100, value, A414.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 100, value, "A414", null);
                    }
                    _TheDeputySpiralMotorOverload = value;
                }
            }
            get
            {
                return this._TheDeputySpiralMotorOverload;
            }
        }

        /// <summary>
        /// 副被动搅拌马达过载报警
        /// </summary>
        private bool _TheDeputyStirMotorOverload = false;
        /// <summary>
        /// Code A415, key TheDeputyStirMotorOverload.
        /// </summary>
        public bool TheDeputyStirMotorOverload
        {
            set
            {
                if (_TheDeputyStirMotorOverload != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("TheDeputyStirMotorOverload"))
                        {
                            ImportantAlarm.Add("TheDeputyStirMotorOverload", "A415");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("TheDeputyStirMotorOverload"))
                        {
                            ImportantAlarm.Remove("TheDeputyStirMotorOverload");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 100, value, A415.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 100, value, "A415", null);
                    }
                    _TheDeputyStirMotorOverload = value;
                }
            }
            get
            {
                return this._TheDeputyStirMotorOverload;
            }
        }

        /// <summary>
        /// 主变频烧坏报警
        /// </summary>
        private bool _TheMainInverterOverload = false;
        /// <summary>
        /// Code A416, key TheMainInverterOverload, category OtherAlarm, ScaleNo 100.
        /// </summary>
        public bool TheMainInverterOverload
        {
            set
            {
                if (_TheMainInverterOverload != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("TheMainInverterOverload"))
                        {
                            ImportantAlarm.Add("TheMainInverterOverload", "A416");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("TheMainInverterOverload"))
                        {
                            ImportantAlarm.Remove("TheMainInverterOverload");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 100, value, A416.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 100, value, "A416", null);
                    }
                    _TheMainInverterOverload = value;
                }
            }
            get
            {
                return this._TheMainInverterOverload;
            }
        }

        /// <summary>
        /// 副变频烧坏报警
        /// </summary>
        private bool _TheDeputyInverterOverload = false;
        /// <summary>
        /// Code A417, key TheDeputyInverterOverload.
        /// </summary>
        public bool TheDeputyInverterOverload
        {
            set
            {
                if (_TheDeputyInverterOverload != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("TheDeputyInverterOverload"))
                        {
                            ImportantAlarm.Add("TheDeputyInverterOverload", "A417");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("TheDeputyInverterOverload"))
                        {
                            ImportantAlarm.Remove("TheDeputyInverterOverload");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 100, value, A417.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 100, value, "A417", null);
                    }
                    _TheDeputyInverterOverload = value;
                }
            }
            get
            {
                return this._TheDeputyInverterOverload;
            }
        }

        /// <summary>
        /// 吸收系统异常报警
        /// </summary>
        private bool _AbsorptionSystemAbnormal = false;
        /// <summary>
        /// Code A418, key AbsorptionSystemAbnormal; last of the drying-tower group.
        /// </summary>
        public bool AbsorptionSystemAbnormal
        {
            set
            {
                if (_AbsorptionSystemAbnormal != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("AbsorptionSystemAbnormal"))
                        {
                            ImportantAlarm.Add("AbsorptionSystemAbnormal", "A418");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("AbsorptionSystemAbnormal"))
                        {
                            ImportantAlarm.Remove("AbsorptionSystemAbnormal");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // OtherAlarm, 0, 100, value, A418.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.OtherAlarm, 0, 100, value, "A418", null);
                    }
                    _AbsorptionSystemAbnormal = value;
                }
            }
            get
            {
                return this._AbsorptionSystemAbnormal;
            }
        }
        #endregion


        #region W0752 OPCServerShutDown
        /// <summary>
        /// Backing state for the W0752 alarm, starting false.
        /// </summary>
        private bool _OPCServerShutDown = false;
        /// <summary>
        /// Key OPCServerShutDown with code W0752, category MeasuringSurplus and ScaleNo 100. The W
        /// code is handled exactly like the A codes: as a resource key in AlarmChange and as
        /// AlarmNo in the event.
        /// </summary>
        public bool OPCServerShutDown
        {
            set
            {
                if (_OPCServerShutDown != value)
                {
                    if (value)
                    {
                        if (!ImportantAlarm.ContainsKey("OPCServerShutDown"))
                        {
                            ImportantAlarm.Add("OPCServerShutDown", "W0752");
                        }
                    }
                    else
                    {
                        if (ImportantAlarm.ContainsKey("OPCServerShutDown"))
                        {
                            ImportantAlarm.Remove("OPCServerShutDown");
                        }
                    }
                    AlarmChange();
                    if (ScaleAlarmEvent != null)
                    {
                        // MeasuringSurplus, 0, 100, value, W0752.
                        ScaleAlarmEvent(Common.SystemManage.SystemEnum.AlarmEnum.MeasuringSurplus, 0, 100, value, "W0752", null);
                    }
                    _OPCServerShutDown = value;
                }
            }
            get
            {
                return this._OPCServerShutDown;
            }
        }
        #endregion





        /// <summary>
        /// 添加报警
        /// </summary>
        public void AlarmChange()
        {
            // Rebuilds ErrorMassage from nothing on every call, so the text reflects the current
            // dictionary contents rather than a running history. Any exception, for example when
            // Application.Current is null outside a running WPF application, is caught and logged.
            // ErrorMassage then keeps whatever was built before the failure.
            try
            {
                // The reset goes through the property setter and raises PropertyChanged with an
                // empty string before any text is appended. With no active alarms, this empty
                // string is the final result.
                ErrorMassage = "";
                // Enumerates codes in Dictionary order, which the Dictionary type does not
                // guarantee. Texts are joined with no separator, so any spacing must come from the
                // resource values themselves.
                foreach (string Aram in ImportantAlarm.Values)
                {
                    // TryFindResource returns null for an unknown key, and string concatenation
                    // turns null into nothing, so an undefined code is skipped without error. A
                    // non-string resource is appended through its ToString. Example: with A085 and
                    // A086 active, the property passes through "", then text(A085), then
                    // text(A085)+text(A086).
                    ErrorMassage += Application.Current.TryFindResource(Aram);
                }
            }
            catch (Exception Error)
            {
                // Errors are only logged. The calling setter continues, still raises its
                // ScaleAlarmEvent and stores the new value.
                global::Common.Log.GetIns().WriteErrorLog(Error, global::Common.Log.LogType.Service);
            }
        }
    }
}
