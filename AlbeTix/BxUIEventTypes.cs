// Completes the event types that BxLabeledItem (BxEventType) and BxLabel (BxUIEvent) raise
// through BxApplication.OnBxUIEvent, next to the BXEV_ values of BxUIEventArgs (1 to 3, user
// events from 1000).
namespace AlbeTix
{
    public static class BxEventType
    {
        /// <summary>
        /// Numbered after the BXEV_ values 1 to 3 and below user events from 1000.
        /// </summary>
        public const int Created = 4;
    }

    public static class BxUIEvent
    {
        public const int PerformFinalLayout = 5;
    }
}
