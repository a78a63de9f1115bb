/*
 * Wraps the popup keys in a type built only by implicit conversion from a string. The name is
 * matched case-insensitively against the key list and the listed spelling is stored, so converting
 * back to string or calling ToString returns the canonical key. Unknown names end in
 * ArgumentNullException from the private constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace RenveRio.Mobile.ViewModel.Navigation
{
    public class PopupConstants
    {
        /// <summary>
        /// nameof makes each value equal its identifier, so FeedbackRatingPopup holds
        /// "FeedbackRatingPopup". Renaming a constant therefore changes its key.
        /// </summary>
        public const string FeedbackRatingPopup = nameof(FeedbackRatingPopup);
        public const string FeedbackFinalPopup = nameof(FeedbackFinalPopup);
        public const string DamageCaseGoodsExplanationMissingPopup = nameof(DamageCaseGoodsExplanationMissingPopup);
        public const string DamageCaseGoodsExplanationUndamagedPopup = nameof(DamageCaseGoodsExplanationUndamagedPopup);
        public const string DamageCaseDocumentFileFormatPopup = nameof(DamageCaseDocumentFileFormatPopup);
        public const string DamageCaseOverviewPartnerContactInfoPupup = nameof(DamageCaseOverviewPartnerContactInfoPupup);
        public const string DamageCaseHelpConsignmentPopup = nameof(DamageCaseHelpConsignmentPopup);
        public const string DamageCaseDocumentParcelImageExamplePopup = nameof(DamageCaseDocumentParcelImageExamplePopup);
        public const string DamageCaseDocumentLetterImageExamplePopup = nameof(DamageCaseDocumentLetterImageExamplePopup);
        public const string DamageCaseDateExplanationPopup = nameof(DamageCaseDateExplanationPopup);
        public const string DalmeNixCompartmentTimeout = nameof(DalmeNixCompartmentTimeout);
        public const string YellowGreenInfoPopup = nameof(YellowGreenInfoPopup);
        public const string OptionPicker = nameof(OptionPicker);
        public const string InfoPopup = nameof(InfoPopup);
        public const string BulletListPopup = nameof(BulletListPopup);

        /// <summary>
        /// Contains every key declared above, in a different order. The order doesn't affect the
        /// lookup because no two values are equal.
        /// </summary>
        static IReadOnlyCollection<string> Constants { get; } =
        [
            FeedbackRatingPopup,
            FeedbackFinalPopup,
            DamageCaseGoodsExplanationMissingPopup,
            DamageCaseGoodsExplanationUndamagedPopup,
            DamageCaseDocumentFileFormatPopup,
            DamageCaseOverviewPartnerContactInfoPupup,
            DamageCaseHelpConsignmentPopup,
            DamageCaseDocumentParcelImageExamplePopup,
            DamageCaseDocumentLetterImageExamplePopup,
            DamageCaseDateExplanationPopup,
            DalmeNixCompartmentTimeout,
            OptionPicker,
            InfoPopup,
            BulletListPopup,
            YellowGreenInfoPopup,
        ];

        string PageName { get; }

        /// <summary>
        /// Private, so the string conversion is the only way to create an instance, and blank names
        /// throw.
        /// </summary>
        PopupConstants(string pageName)
        {
            if (string.IsNullOrWhiteSpace(pageName))
                throw new ArgumentNullException(nameof(pageName));

            PageName = pageName;
        }

        /// <summary>
        /// For example, "infopopup" matches "InfoPopup" and is stored as "InfoPopup". Null or an
        /// unknown name gives null, and the constructor throws.
        /// </summary>
        public static implicit operator PopupConstants(string name)
            => new(Constants.FirstOrDefault(x => name?.Equals(x, StringComparison.InvariantCultureIgnoreCase) is true));

        /// <summary>
        /// Returns the stored, listed spelling, not the text that was originally converted.
        /// </summary>
        public static implicit operator string(PopupConstants page)
            => page.PageName;

        public override string ToString()
            => PageName;
    }
}
