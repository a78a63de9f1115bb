/*
 * Wraps the bottom-sheet page keys in a type that can only be created by implicit conversion from
 * a string. The string is matched case-insensitively against the known keys, and converting back
 * to string yields the stored key.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace RenveRio.Mobile.ViewModel.Navigation
{
    public class BottomSheetConstants
    {
        public const string LocationDetail = "bottomsheet-location-detail";
        public const string PaymentSelection = "bottomsheet-payment-selection";
        public const string PaymentBasket = "bottomsheet-payment-basket";
        public const string SettingsChangeLanguage = "bottomsheet-settings-change-language";
        public const string SettingsAppTheme = "bottomsheet-settings-app-theme";
        public const string LocationSearchFilters = "bottomsheet-location-search-filters";
        public const string OptionPicker = "bottomsheet-option-picker";
        public const string InputAction = "bottomsheet-input-action";
        public const string AppFeedbackRequestor = "bottomsheet-app-feedback-requestor";

        /// <summary>
        /// Lookup table for the conversion below. A key declared above but left out of this list
        /// can't be converted.
        /// </summary>
        static IReadOnlyCollection<string> Constants { get; } =
        [
            LocationDetail,
            PaymentSelection,
            PaymentBasket,
            SettingsChangeLanguage,
            SettingsAppTheme,
            LocationSearchFilters,
            OptionPicker,
            InputAction,
            AppFeedbackRequestor,
        ];

        string PageName { get; }

        /// <summary>
        /// Private, so instances come only from the string conversion, and a blank name throws.
        /// </summary>
        BottomSheetConstants(string pageName)
        {
            if (string.IsNullOrWhiteSpace(pageName))
                throw new ArgumentNullException(nameof(pageName));

            PageName = pageName;
        }

        /// <summary>
        /// An unknown or null name makes FirstOrDefault return null, so the constructor throws
        /// ArgumentNullException. For example, "BOTTOMSHEET-INPUT-ACTION" becomes
        /// "bottomsheet-input-action".
        /// </summary>
        public static implicit operator BottomSheetConstants(string name)
            => new(Constants.FirstOrDefault(x => name?.Equals(x, StringComparison.InvariantCultureIgnoreCase) is true));

        public static implicit operator string(BottomSheetConstants page)
            => page.PageName;

        public override string ToString()
            => PageName;
    }
}
