/*
 * Describes one onboarding page by an image name and translation keys for its title, description
 * and two buttons, with equality and hashing based on PageType alone.
 */
using RenveRio.Mobile.Business.Models.Onboarding;
using RenveRio.Mobile.ViewModel.Pages.Base;

namespace RenveRio.Mobile.ViewModel.Pages.Onboarding
{
    public class OnboardingPageConfiguration : IBaseIndicatorPageConfiguration
    {
        public OnboardingPageType PageType { get; init; }
        public required string ImageName { get; init; }
        public required string TitleKey { get; init; }
        public required string DescriptionKey { get; init; }
        public required string PrimaryButtonTextKey { get; init; }
        public required string SecondaryButtonTextKey { get; init; }

        /// <summary>
        /// Only PageType is compared, so two configurations with different images or keys but the
        /// same PageType count as equal.
        /// </summary>
        public override bool Equals(object? obj)
        {
            if (obj is not OnboardingPageConfiguration other)
            {
                return false;
            }

            return this.PageType == other.PageType;
        }

        public override int GetHashCode()
        {
            return this.PageType.GetHashCode();
        }
    }
}
