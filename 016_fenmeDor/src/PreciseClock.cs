using System;
using System.Diagnostics;

namespace fenmeDor
{
    /// <summary>
    /// A UTC clock with sub-millisecond steps for timing calculations: the wall clock read once at
    /// creation, advanced by a Stopwatch. Dispose stops the stopwatch.
    /// </summary>
    public sealed class PreciseClock : IDisposable
    {
        private readonly DateTime m_start = DateTime.UtcNow;
        private readonly Stopwatch m_watch = Stopwatch.StartNew();

        public DateTime UtcNow => m_start.AddTicks(m_watch.Elapsed.Ticks);

        public void Dispose()
        {
            m_watch.Stop();
        }
    }
}
