/*
 * Tracks twelve numbered measuring flags for one scale and reports them in two ways:
 * PropertyChanged for bound views, and MeasuringFlagChangeEvent for code that needs the channel
 * number. The scale type is fixed in the constructor and sent with every MeasuringFlagChangeEvent,
 * so one handler can serve several instances and tell them apart. Each setter stores the value
 * first, then raises MeasuringFlagChangeEvent if the value differed, then raises PropertyChanged
 * in every case. Because the field is updated first, both kinds of listener read the new value
 * from the getter.
 */
using System;
using System.ComponentModel;
using OPC.AutoWeighingSystem.Business.Common.SystemManage;
using OPC.AutoWeighingSystem.Business.Common;

namespace OPC.AutoWeighingSystem.Business.PropertyUI
{
    public class MeasuringFlagStateNotify : INotifyPropertyChanged, IDisposable
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Copies the handler to a local before testing it, so an unsubscribe on another thread
        /// between the test and the call cannot cause a null invocation.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Set only by the constructor. The constructor's parameter has the same name, so the
        /// assignment there needs this. to reach the field.
        /// </summary>
        private SystemEnum.ScaleType ScaleType;

        public MeasuringFlagStateNotify(SystemEnum.ScaleType ScaleType)
        {
            this.ScaleType = ScaleType;
        }

        /// <summary>
        /// Handlers receive the new flag value, this instance's scale type, a channel number from 1
        /// to 12 that matches the property suffix, and an object argument that every setter here
        /// passes as null.
        /// </summary>
        public delegate void MeasuringFlagChangeEventArgs(bool MeasuringFlag, SystemEnum.ScaleType ScaleType,int ChannelNo, object obj);
        public event MeasuringFlagChangeEventArgs MeasuringFlagChangeEvent;


        #region MeasuringFlag
        /// <summary>
        /// Flags start false, so a first assignment of false raises only PropertyChanged, while a
        /// first true raises both events.
        /// </summary>
        private bool _MeasuringFlag_NO_01 = false;
        public bool MeasuringFlag_NO_01
        {
            get { return _MeasuringFlag_NO_01; }
            set
            {
                // Worked case: with the flag false, setting true raises
                // MeasuringFlagChangeEvent(true, ScaleType, 1, null) and then PropertyChanged.
                // Setting true again raises only PropertyChanged, because this change test fails.
                if (_MeasuringFlag_NO_01 != value)
                {
                    _MeasuringFlag_NO_01 = value;
                    // With no MeasuringFlagChangeEvent subscribers, the field still updates and
                    // PropertyChanged still fires.
                    if (MeasuringFlagChangeEvent != null)
                    {
                        MeasuringFlagChangeEvent(value, ScaleType,1,null);
                    }
                }
                // This call sits outside the change test, so views are notified on every set, even
                // when the value is the same.
                OnPropertyChanged("MeasuringFlag_NO_01");
            }
        }


        private bool _MeasuringFlag_NO_02 = false;
        public bool MeasuringFlag_NO_02
        {
            get { return _MeasuringFlag_NO_02; }
            set
            {
                if (_MeasuringFlag_NO_02 != value)
                {
                    _MeasuringFlag_NO_02 = value;
                    if (MeasuringFlagChangeEvent != null)
                    {
                        // The channel number is a literal in each property. When adding or copying
                        // a setter, both this literal and the name string below must match the
                        // property's suffix, or handlers and bindings will see the wrong channel.
                        MeasuringFlagChangeEvent(value, ScaleType, 2, null);
                    }
                }
                OnPropertyChanged("MeasuringFlag_NO_02");
            }
        }


        private bool _MeasuringFlag_NO_03 = false;
        public bool MeasuringFlag_NO_03
        {
            get { return _MeasuringFlag_NO_03; }
            set
            {
                if (_MeasuringFlag_NO_03 != value)
                {
                    _MeasuringFlag_NO_03 = value;
                    if (MeasuringFlagChangeEvent != null)
                    {
                        MeasuringFlagChangeEvent(value, ScaleType, 3, null);
                    }
                }


                OnPropertyChanged("MeasuringFlag_NO_03");
            }
        }

        private bool _MeasuringFlag_NO_04 = false;
        public bool MeasuringFlag_NO_04
        {
            get { return _MeasuringFlag_NO_04; }
            set
            {
                if (_MeasuringFlag_NO_04 != value)
                {
                    _MeasuringFlag_NO_04 = value;
                    if (MeasuringFlagChangeEvent != null)
                    {
                        MeasuringFlagChangeEvent(value, ScaleType, 4, null);
                    }
                }


                OnPropertyChanged("MeasuringFlag_NO_04");
            }
        }
        
        private bool _MeasuringFlag_NO_05 = false;
        public bool MeasuringFlag_NO_05
        {
            get { return _MeasuringFlag_NO_05; }
            set
            {
                if (_MeasuringFlag_NO_05 != value)
                {
                    _MeasuringFlag_NO_05 = value;
                    if (MeasuringFlagChangeEvent != null)
                    {
                        MeasuringFlagChangeEvent(value, ScaleType, 5, null);
                    }
                }


                OnPropertyChanged("MeasuringFlag_NO_05");
            }
        }


        private bool _MeasuringFlag_NO_06 = false;
        public bool MeasuringFlag_NO_06
        {
            get { return _MeasuringFlag_NO_06; }
            set
            {
                if (_MeasuringFlag_NO_06 != value)
                {
                    _MeasuringFlag_NO_06 = value;

                    if (MeasuringFlagChangeEvent != null)
                    {
                        MeasuringFlagChangeEvent(value, ScaleType, 6, null);
                    }
                }


                OnPropertyChanged("MeasuringFlag_NO_06");
            }
        }

        private bool _MeasuringFlag_NO_07 = false;
        public bool MeasuringFlag_NO_07
        {
            get { return _MeasuringFlag_NO_07; }
            set
            {
                if (_MeasuringFlag_NO_07 != value)
                {
                    _MeasuringFlag_NO_07 = value;

                    if (MeasuringFlagChangeEvent != null)
                    {
                        MeasuringFlagChangeEvent(value, ScaleType, 7, null);
                    }
                }


                OnPropertyChanged("MeasuringFlag_NO_07");
            }
        }


        private bool _MeasuringFlag_NO_08 = false;
        public bool MeasuringFlag_NO_08
        {
            get { return _MeasuringFlag_NO_08; }
            set
            {
                if (_MeasuringFlag_NO_08 != value)
                {
                    _MeasuringFlag_NO_08 = value;
                    if (MeasuringFlagChangeEvent != null)
                    {
                        MeasuringFlagChangeEvent(value, ScaleType, 8, null);
                    }
                }


                OnPropertyChanged("MeasuringFlag_NO_08");
            }
        }

      

        private bool _MeasuringFlag_NO_09 = false;
        public bool MeasuringFlag_NO_09
        {
            get { return _MeasuringFlag_NO_09; }
            set
            {
                if (_MeasuringFlag_NO_09 != value)
                {
                    _MeasuringFlag_NO_09 = value;
                    if (MeasuringFlagChangeEvent != null)
                    {
                        MeasuringFlagChangeEvent(value, ScaleType, 9, null);
                    }
                }


                OnPropertyChanged("MeasuringFlag_NO_09");
            }
        }


        private bool _MeasuringFlag_NO_10 = false;
        public bool MeasuringFlag_NO_10
        {
            get { return _MeasuringFlag_NO_10; }
            set
            {
                if (_MeasuringFlag_NO_10 != value)
                {
                    _MeasuringFlag_NO_10 = value;
                    if (MeasuringFlagChangeEvent != null)
                    {
                        MeasuringFlagChangeEvent(value, ScaleType, 10, null);
                    }
                }


                OnPropertyChanged("MeasuringFlag_NO_10");
            }
        }

        
        private bool _MeasuringFlag_NO_11 = false;
        public bool MeasuringFlag_NO_11
        {
            get { return _MeasuringFlag_NO_11; }
            set
            {
                if (_MeasuringFlag_NO_11 != value)
                {
                    _MeasuringFlag_NO_11 = value;
                    if (MeasuringFlagChangeEvent != null)
                    {
                        MeasuringFlagChangeEvent(value, ScaleType, 11, null);
                    }
                }


                OnPropertyChanged("MeasuringFlag_NO_11");
            }
        }


        private bool _MeasuringFlag_NO_12 = false;
        public bool MeasuringFlag_NO_12
        {
            get { return _MeasuringFlag_NO_12; }
            set
            {
                if (_MeasuringFlag_NO_12 != value)
                {
                    _MeasuringFlag_NO_12 = value;

                    if (MeasuringFlagChangeEvent != null)
                    {
                        // Channel 12 is the highest. This class has no lookup from channel number
                        // back to property, so a handler that acts per channel has to switch on
                        // ChannelNo itself.
                        MeasuringFlagChangeEvent(value, ScaleType, 12, null);
                    }
                }


                OnPropertyChanged("MeasuringFlag_NO_12");
            }
        }
        
        #endregion



        /// <summary>
        /// Does nothing; the flags, the scale type and all subscriptions to both events remain
        /// after the call.
        /// </summary>
        public void Dispose()
        {
            
        }
    }
}
