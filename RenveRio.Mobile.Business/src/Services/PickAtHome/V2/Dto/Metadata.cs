using System;

namespace RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto
{
    /// <summary>
    /// Paging information for a result list.
    /// </summary>
    public class Metadata
    {
        /// <summary>
        /// Number of total available results
        /// </summary>
        public int? TotalCount { get; set; }
        /// <summary>
        /// Index of the first result
        /// </summary>
        public int? Offset { get; set; }
        /// <summary>
        /// Maximal number of results to be returned.
        /// </summary>
        public int? Limit { get; set; }
    }
}
