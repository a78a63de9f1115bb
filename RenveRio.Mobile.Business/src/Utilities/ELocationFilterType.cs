namespace RenveRio.Mobile.Business.Utilities
{
    /// <summary>
    /// Filter keys of the location search (<see cref="LocationSearchPageParameters.Filters"/>): the keys
    /// of the location filter categories in the remote config.
    /// </summary>
    public static class ELocationFilterType
    {
        /// <summary>
        /// The DalmeNix 24 terminals.
        /// </summary>
        public const string KeyDalmeNix24_2 = "KeyDalmeNix24_2";
    }
}
