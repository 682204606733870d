using System;
using System.Windows.Forms;

namespace Helper.Controls
{
    /// <summary>
    /// A status-strip progress bar for work of unknown length: once started it moves on by Step at
    /// each interval and begins again from its first value after the end, until stopped.
    /// </summary>
    public class AnimatedToolStripProgressBar : ToolStripProgressBar
    {
        private readonly Timer timer = new Timer();
        private int startValue;

        public AnimatedToolStripProgressBar()
        {
            timer.Tick += delegate
            {
                if (ProgressBar.Value + Step > ProgressBar.Maximum)
                    ProgressBar.Value = startValue;
                else
                    ProgressBar.Value += Step;
            };
        }

        /// <summary>Shows value, then moves on every interval milliseconds.</summary>
        public void Start(int value, int interval)
        {
            startValue = Math.Max(ProgressBar.Minimum, Math.Min(value, ProgressBar.Maximum));
            ProgressBar.Value = startValue;
            timer.Interval = interval;
            timer.Start();
        }

        public void Stop()
        {
            timer.Stop();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
