/*
 * Holds six on/off indicator states for bound views: a call, a metering, a discharge and a
 * discharge-ready flag for each of an A and a B side. Each setter stores the value and then raises
 * PropertyChanged with the property's name. It does this even when the value is unchanged, so
 * bound views refresh on every assignment.
 */
using System.ComponentModel;
using System.Windows;
using OPC.AutoWeighingSystem.Business.Common.SystemManage;
using OPC.AutoWeighingSystem.Business.Common;

using System.Windows.Media.Animation;
using System.Windows.Controls;



namespace OPC.AutoWeighingSystem.Business.PropertyUI
{
   public class LightsNotify : INotifyPropertyChanged
    {

       public event PropertyChangedEventHandler PropertyChanged;

       /// <summary>
       /// Copies the event to a local before the null test, so a handler removed on another thread
       /// between the test and the call cannot leave a null delegate to invoke. With no subscribers
       /// the call does nothing.
       /// </summary>
       private void OnPropertyChanged(string propertyName)
       {
           PropertyChangedEventHandler handler = PropertyChanged;
           if (handler != null)
               handler(this, new PropertyChangedEventArgs(propertyName));
       }

       /// <summary>
       /// All six flags start false, so a bound view shows every light off until the first
       /// assignment.
       /// </summary>
       private bool _ACall = false;
       public bool ACall
       {
           get
           {
               return _ACall;
           }
           set
           {
               // There is no equality check, so assigning the current value again still notifies;
               // the setters in the other notifier classes here skip equal values.
               _ACall = value;
               OnPropertyChanged("ACall");
           }
       }

       private bool _BCall = false;
       public bool BCall
       {
           get
           {
               return _BCall;
           }
           set
           {
               _BCall = value;
               OnPropertyChanged("BCall");
           }
       }



       private bool _AMetering = false;
       public bool AMetering
       {
           get
           {
               return _AMetering;
           }
           set
           {
               _AMetering = value;
               OnPropertyChanged("AMetering");
           }
       }

       private bool _BMetering = false;
       public bool BMetering
       {
           get
           {
               return _BMetering;
           }
           set
           {
               _BMetering = value;
               OnPropertyChanged("BMetering");
           }
       }


 

       private bool _ADischarge = false;
       public bool ADischarge
       {
           get
           {
               return _ADischarge;
           }
           set
           {
               _ADischarge = value;
               OnPropertyChanged("ADischarge");
           }
       }

       private bool _BDischarge = false;
       public bool BDischarge
       {
           get
           {
               return _BDischarge;
           }
           set
           {
               _BDischarge = value;
               OnPropertyChanged("BDischarge");
           }
       }


       private bool _ADischargeReady = false;
       public bool ADischargeReady
       {
           get
           {
               return _ADischargeReady;
           }
           set
           {
               _ADischargeReady = value;
               OnPropertyChanged("ADischargeReady");
           }
       }

       private bool _BDischargeReady = false;
       public bool BDischargeReady
       {
           get
           {
               return _BDischargeReady;
           }
           set
           {
               _BDischargeReady = value;
               OnPropertyChanged("BDischargeReady");
           }
       }


    }
}
