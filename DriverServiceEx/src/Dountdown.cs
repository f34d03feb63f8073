/*
 * Runs a one-shot countdown in whole seconds. Start stores its arguments and restarts the timer.
 * When the interval passes, the timer stops itself and raises TimeElapsedComplete with those
 * stored arguments.
 */
using System.Threading;

namespace DriverServiceEx
{
    public class Dountdown
    {
        private System.Timers.Timer timersTimer;

        public event ReceiveEvent.DountdownEventArgs TimeElapsedComplete;
        private object[] ActionEventArgs = null;
        public Dountdown(int Times)
        {
            timersTimer = new System.Timers.Timer();
            timersTimer.Enabled = false;
            // Seconds become milliseconds, so 5 gives 5000; a value of 0 or less makes this setter
            // throw.
            timersTimer.Interval = Times * 1000;
            timersTimer.Elapsed += new System.Timers.ElapsedEventHandler(timersTimer_Elapsed);
        }
        private void timersTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (timersTimer != null)
            {
                // Stopping here makes the countdown fire once per Start instead of repeating.
                timersTimer.Stop();
            }
            if (TimeElapsedComplete != null)
            {
                TimeElapsedComplete(ActionEventArgs);
            }

        }

        public void Stop()
        {
            if (timersTimer != null)
            {
                timersTimer.Close();
                timersTimer.Stop();
            }

        }
        public void Start(params object[] Params)
        {
            ActionEventArgs = Params;
            if (timersTimer != null)
            {
                // Stop followed by Start restarts the full interval, so calling Start again early
                // pushes the deadline back and replaces the stored arguments.
                timersTimer.Stop();

                timersTimer.Start();
            }
        }
    }
}
