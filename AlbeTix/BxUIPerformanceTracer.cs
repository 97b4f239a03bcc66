using System;

namespace AlbeTix
{
    /// <summary>
    /// Tracer fixed to the category "AlbeTix.UIPerformance", with an optional activity id.
    /// </summary>
    public class BxUIPerformanceTracer : BxTracer
    {
        public const string TRACECATEGORY_UIPerformance = "AlbeTix.UIPerformance";

        public BxUIPerformanceTracer() : base(TRACECATEGORY_UIPerformance)
        {

        }

        public BxUIPerformanceTracer(String activityId)
            : base(TRACECATEGORY_UIPerformance, activityId)
        {

        }
    }
}
