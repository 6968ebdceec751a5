// Stand-in for the Multimedia.Timer component (a multimedia periodic timer library), which no
// registry serves: the members that src/ calls, with the timing handed to System.Timers.Timer.
using System;
using System.ComponentModel;

namespace Multimedia
{
    public enum TimerMode
    {
        OneShot,
        Periodic
    }

    public class Timer : Component
    {
        private readonly System.Timers.Timer timer = new System.Timers.Timer();

        public Timer(IContainer container)
        {
            container.Add(this);
            timer.Elapsed += delegate { if (Tick != null) Tick(this, EventArgs.Empty); };
        }

        public event EventHandler Tick;

        public TimerMode Mode
        {
            get { return timer.AutoReset ? TimerMode.Periodic : TimerMode.OneShot; }
            set { timer.AutoReset = value == TimerMode.Periodic; }
        }

        public int Period
        {
            get { return (int)timer.Interval; }
            set { timer.Interval = value; }
        }

        /// <summary>
        /// Resolution is only stored in this stub, and System.Timers.Timer keeps Period with its
        /// own coarser accuracy. The library passes Resolution to the system multimedia timer as
        /// the timing accuracy it asks for.
        /// </summary>
        public int Resolution { get; set; }

        public ISynchronizeInvoke SynchronizingObject
        {
            get { return timer.SynchronizingObject; }
            set { timer.SynchronizingObject = value; }
        }

        public void Start()
        {
            timer.Start();
        }

        public void Stop()
        {
            timer.Stop();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                timer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
