/*
 * Supplies translation keys as string constants. nameof makes each value equal to its identifier,
 * so callers pass these constants and never type the key text themselves.
 */
namespace RenveRio.Mobile.Business.Resources;

/// <summary>
/// Keys of the app's texts, for ITranslationService.Translate. Each key is its own name.
/// </summary>
public static class AppResources
{
    /// <summary>
    /// Because the value comes from nameof, renaming a constant also renames the key it sends, and
    /// the translation entry must be renamed to match or the lookup no longer finds it. Being
    /// const, the value is copied into each compiled caller, so other assemblies see a change only
    /// once rebuilt.
    /// </summary>
    public const string DalmeNixCall = nameof(DalmeNixCall);

    public const string DalmeNixCancelBackToStart = nameof(DalmeNixCancelBackToStart);

    public const string DalmeNixDepostiAborted = nameof(DalmeNixDepostiAborted);

    public const string DalmeNixDidNotWork = nameof(DalmeNixDidNotWork);

    public const string DalmeNixErrorCompartmentNotClosedDescription = nameof(DalmeNixErrorCompartmentNotClosedDescription);

    public const string DalmeNixErrorCompartmentNotClosedTitle = nameof(DalmeNixErrorCompartmentNotClosedTitle);

    public const string DalmeNixErrorCompartmentOpenedFailedDescription = nameof(DalmeNixErrorCompartmentOpenedFailedDescription);

    public const string DalmeNixErrorCompartmentOpenedFailedTitle = nameof(DalmeNixErrorCompartmentOpenedFailedTitle);

    public const string DalmeNixErrorDescription = nameof(DalmeNixErrorDescription);

    public const string DalmeNixErrorMissingAddressVerification = nameof(DalmeNixErrorMissingAddressVerification);

    public const string DalmeNixErrorNotFoundDescription = nameof(DalmeNixErrorNotFoundDescription);

    public const string DalmeNixErrorPageTitle = nameof(DalmeNixErrorPageTitle);

    public const string DalmeNixErrorPhoneNotSupportedDescription = nameof(DalmeNixErrorPhoneNotSupportedDescription);

    public const string DalmeNixErrorPhoneNotSupportedTitle = nameof(DalmeNixErrorPhoneNotSupportedTitle);

    public const string DalmeNixErrorProductNotAllowedDescription = nameof(DalmeNixErrorProductNotAllowedDescription);

    public const string DalmeNixErrorProductNotAllowedTitle = nameof(DalmeNixErrorProductNotAllowedTitle);

    public const string DalmeNixErrorRefundDescription = nameof(DalmeNixErrorRefundDescription);

    public const string DalmeNixErrorRefundTitle = nameof(DalmeNixErrorRefundTitle);

    /// <summary>
    /// The session-expired case has three separate keys: Description, PageTitle and Title. Each
    /// needs its own translation entry.
    /// </summary>
    public const string DalmeNixErrorSessionExpiredDescription = nameof(DalmeNixErrorSessionExpiredDescription);

    public const string DalmeNixErrorSessionExpiredPageTitle = nameof(DalmeNixErrorSessionExpiredPageTitle);

    public const string DalmeNixErrorSessionExpiredTitle = nameof(DalmeNixErrorSessionExpiredTitle);

    public const string DalmeNixErrorSupportNumber = nameof(DalmeNixErrorSupportNumber);

    public const string DalmeNixErrorTitle = nameof(DalmeNixErrorTitle);

    /// <summary>
    /// Ok and PaymentErrorMessage are the only keys here without the DalmeNix prefix.
    /// </summary>
    public const string Ok = nameof(Ok);

    public const string PaymentErrorMessage = nameof(PaymentErrorMessage);
}
