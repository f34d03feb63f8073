/*
 * Holds the bindable appearance of a run button: caption, background and foreground brushes,
 * enabled state and font size. Each setter raises PropertyChanged on every set, even when the
 * value is unchanged.
 */
using System.ComponentModel;
using System.Windows.Media;

namespace OPC.AutoWeighingSystem.Business.PropertyUI
{
    /// <summary>
    /// Has no access modifier, so it is internal and visible only within this assembly.
    /// </summary>
    class RunButtonAttributeNotify : INotifyPropertyChanged
    {

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

         
        /// <summary>
        /// Starts with the caption IDLE, a background of RGB 230, 146, 4, white text, enabled, at
        /// font size 14.
        /// </summary>
        private string _TitleName = "IDLE";
        public string TitleName
        {
            get
            {
                return _TitleName;
            }
            set
            {
                _TitleName = value;
                OnPropertyChanged("TitleName");
            }
        }


        /// <summary>
        /// Each instance creates its own unfrozen SolidColorBrush, which belongs to the thread that
        /// constructs the object; views on another thread cannot use it.
        /// </summary>
        private Brush _Background = new SolidColorBrush(Color.FromRgb(230, 146, 4)); 
        public Brush Background
        {
            get
            { return _Background; }
            set
            { _Background = value;
            OnPropertyChanged("Background");
            }
        }



        private Brush _Foreground = new SolidColorBrush(System.Windows.Media.Colors.White); 
        public Brush Foreground
        {
            get
            { return _Foreground; }
            set
            { 
                _Foreground = value;
                OnPropertyChanged("Foreground");
            }
        }

        private bool _Enable = true;
        public bool Enable
        {
            get { return _Enable; }
            set {
                _Enable = value;
                OnPropertyChanged("Enable");
            }
        }

        private double _FontSize = 14;
        public double FontSize
        {
            get { return _FontSize; }
            set
            {
                _FontSize = value;
                OnPropertyChanged("FontSize");
            }
        }

    }
}
