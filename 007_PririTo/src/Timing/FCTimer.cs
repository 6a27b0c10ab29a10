/*
 * Measures elapsed seconds with the Windows high-resolution performance counter, counting from
 * when the timer is constructed.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace PririTo.Timing
{
    public class FCTimer
    {
        private long startTime;
        private long stopTime;
        private long freq;

        // timer methods
        [DllImport("Kernel32.dll")]
        private static extern bool QueryPerformanceCounter(out long lpPerformanceCount);

        [DllImport("Kernel32.dll")]
        private static extern bool QueryPerformanceFrequency(out long lpFrequency);

        // constructor
        public FCTimer()
        {
            startTime = 0;
            stopTime = 0;
            freq = 0;

            // initialize high-res timer
            if (!QueryPerformanceFrequency(out freq))
            {
                // Throws when the system reports no high-resolution counter, so a constructed
                // timer has a frequency to divide by.
                throw new Win32Exception();
            }

            // start timer
            Start();
        }

        private void Start()
        {
            QueryPerformanceCounter(out startTime);
        }

        public double Time
        {
            get
            {
                QueryPerformanceCounter(out stopTime);
                // Ticks divided by ticks per second; for example 3,000,000 ticks at 1,000,000 Hz
                // gives 3.0 seconds.
                return (double)(stopTime - startTime) / (double)(freq);
            }
        }

        public long Frequency
        {
            get
            {
                // Re-queries the frequency and stores it in freq, which Time also divides by.
                QueryPerformanceFrequency(out freq);
                return freq;
            }
        }
    }
}
