/*
 * Carries the cumulative bytes and the expected total. GetProgress returns their ratio, so 8192 of
 * 16384 gives 0.5, and it returns 0 when the total is zero or negative.
 */
using System;

namespace dalvevel
{
    public class ProgressEventArgs : EventArgs
    {
        public long Bytes { get; protected set; }
        public long Total { get; protected set; }

        public ProgressEventArgs(long bytes, long total)
        {
            this.Bytes = bytes;
            this.Total = total;
        }

        public float GetProgress()
        {
            if (this.Total <= 0)
                return 0;
            return (float)this.Bytes / this.Total;
        }
    }
}
