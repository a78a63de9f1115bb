namespace RenveRio.Mobile.BusinessRefitInternalGenerated
{
    /// <summary>
    /// Marks the checked-in Refit clients (Refit.Implementation.Generated) so that the linker keeps them:
    /// Refit finds them by reflection only. Refit's generator would write this attribute itself; it is off
    /// for this project, so it lives here.
    /// </summary>
    [global::System.AttributeUsage(global::System.AttributeTargets.Class | global::System.AttributeTargets.Struct | global::System.AttributeTargets.Enum | global::System.AttributeTargets.Constructor | global::System.AttributeTargets.Method | global::System.AttributeTargets.Property | global::System.AttributeTargets.Field | global::System.AttributeTargets.Event | global::System.AttributeTargets.Interface | global::System.AttributeTargets.Delegate)]
    internal sealed class PreserveAttribute : global::System.Attribute
    {
        public bool AllMembers;
        public bool Conditional;
    }
}
