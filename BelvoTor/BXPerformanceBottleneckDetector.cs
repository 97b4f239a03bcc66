/*
 * Times a block of code from construction to Dispose, and is meant to sit in a using block.
 * CheckPoint writes the milliseconds elapsed so far to debug output at any moment. Dispose stops
 * the stopwatch and writes a bottleneck line only when the elapsed time exceeds the threshold.
 */
using System;
using System.Diagnostics;

namespace BelvoTor
{
    public class BXPerformanceBottleneckDetector : IDisposable  
    {
        protected string myBenchmarkPoint;
        protected double myThreshold;
        protected Stopwatch myStopWatch;
        /// <summary>
        /// Free text the caller may set before disposal; it is appended after a colon to the
        /// bottleneck line.
        /// </summary>
        public string Details;

        public BXPerformanceBottleneckDetector(string benchmarkPoint, double threshold)
        {
            try
            {
                myBenchmarkPoint = benchmarkPoint;
                myThreshold = threshold;
                myStopWatch = Stopwatch.StartNew();
            }
            catch (Exception e)
            {
                this.Dispose();  // Because it will not be called by using, when exception is thrown
                throw e;
            }
        }

        public void CheckPoint(string checkPoint)
        {
            BxCoreUtility.DebugWriteLine(String.Format("{0}:PerformanceBD elapsed so far={1} ms, checkpoint: {2}",
                myBenchmarkPoint, myStopWatch.ElapsedMilliseconds, checkPoint));
        }

        public void Dispose()
        {
            myStopWatch.Stop();

            // The comparison is strict: with a threshold of 200, a run of exactly 200 ms writes
            // nothing and a run of 201 ms writes the line.
            if (myStopWatch.ElapsedMilliseconds > myThreshold)
                BxCoreUtility.DebugWriteLine(String.Format("{2}:Performance Bottleneck Detected, Threshhold={0} Performed in {1}",
                    myThreshold, myStopWatch.ElapsedMilliseconds, myBenchmarkPoint) + ":" + Details);
        }
    }
}
