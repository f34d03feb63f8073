/*
 * Exposes four mode flags, Auto, Manual, Loacl and Remote, as bindable properties whose setters
 * raise PropertyChanged only when the stored value actually changes.
 */
using System;
using System.ComponentModel;


namespace OPC.AutoWeighingSystem.Business.PropertyUI
{
  public  class MachineParametersNotify : INotifyPropertyChanged , IDisposable
    {
      public event PropertyChangedEventHandler PropertyChanged;

      private void OnPropertyChanged(string propertyName)
      {
          PropertyChangedEventHandler handler = PropertyChanged;
          if (handler != null)
              handler(this, new PropertyChangedEventArgs(propertyName));
      }


        /// <summary>
        /// Only Auto starts true. The flags are independent: setting one never clears or sets
        /// another, so keeping Auto/Manual or Loacl/Remote exclusive is left to callers.
        /// </summary>
        private bool _Auto = true;
        public bool Auto
        {
            get { return _Auto; }
            set
            {
                // Skipping equal values means rewriting the same state raises no event; for
                // example, Auto = true on a fresh instance is silent.
                if (_Auto != value)
                {
                    _Auto = value;
                    OnPropertyChanged("Auto");
                }
            }
        }

        private bool _Manual = false;
        public bool Manual
        {
            get { return _Manual; }
            set
            {
                if (_Manual != value)
                {
                    _Manual = value;
                    OnPropertyChanged("Manual");
                }
            }
        }

        private bool _Loacl = false;
        public bool Loacl
        {
            get { return _Loacl; }
            set
            {
                if (_Loacl != value)
                {
                    _Loacl = value;
                    OnPropertyChanged("Loacl");
                }
            }
        }

        private bool _Remote = false;
        public bool Remote
        {
            get { return _Remote; }
            set
            {
                if (_Remote != value)
                {
                    _Remote = value;
                    OnPropertyChanged("Remote");
                }
            }
        }


        /// <summary>
        /// Does nothing; the values and the PropertyChanged subscribers stay as they were after the
        /// call.
        /// </summary>
        public void Dispose()
        {
        }

    }
}
