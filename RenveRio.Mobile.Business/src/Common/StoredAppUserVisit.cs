/*
 * Records how many times the app was visited, when it was last visited, and whether feedback was
 * given; the feedback flag defaults to false when omitted.
 */
using System;

namespace RenveRio.Mobile.Business.Common
{
    public class StoredAppUserVisit
    {
        public int VisitedCounter { get; set; }

        public DateTimeOffset LastVisit { get; set; }

        public bool HasGaveFeedback { get; set; }

        public StoredAppUserVisit(
            int visitedCounter,
            DateTimeOffset lastVisit,
            bool hasGaveFeedback=false)
        {
            VisitedCounter = visitedCounter;
            LastVisit = lastVisit;
            HasGaveFeedback = hasGaveFeedback;
        }
    }
}
