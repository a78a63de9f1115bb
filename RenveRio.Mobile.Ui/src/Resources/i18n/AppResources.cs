namespace RenveRio.Mobile.Ui.Resources.i18n;

/// <summary>
/// Keys of the texts of the settings and damage case screens, for ITranslationService.Translate.
/// Each key is its own name.
/// </summary>
public static class AppResources
{
    /// <summary>
    /// Every value comes from nameof, so each constant's value is its own name. Renaming a constant
    /// changes the key that is looked up, and the translations must then carry the new key.
    /// </summary>
    public const string DamageCaseContactPartnerPleaseEnter = nameof(DamageCaseContactPartnerPleaseEnter);

    public const string DamageCaseContactPleaseEnter = nameof(DamageCaseContactPleaseEnter);

    public const string DamageCaseContactTitle = nameof(DamageCaseContactTitle);

    public const string DamageCaseIdentifyNoConsignmentAbroad = nameof(DamageCaseIdentifyNoConsignmentAbroad);

    public const string DamageCaseIdentifyNoConsignmentDescription = nameof(DamageCaseIdentifyNoConsignmentDescription);

    public const string DamageCaseIdentifyNoConsignmentDomestic = nameof(DamageCaseIdentifyNoConsignmentDomestic);

    public const string DamageCaseTypeOfDamageContentDamagedDescription = nameof(DamageCaseTypeOfDamageContentDamagedDescription);

    public const string DamageCaseTypeOfDamageContentDamagedTitle = nameof(DamageCaseTypeOfDamageContentDamagedTitle);

    public const string DamageCaseTypeOfDamageContentMissingDescription = nameof(DamageCaseTypeOfDamageContentMissingDescription);

    public const string DamageCaseTypeOfDamageContentMissingTitle = nameof(DamageCaseTypeOfDamageContentMissingTitle);

    public const string DamageCaseTypeOfDamageSubtitleDescription = nameof(DamageCaseTypeOfDamageSubtitleDescription);

    public const string DamageCaseTypeOfDamageTitle = nameof(DamageCaseTypeOfDamageTitle);

    public const string DamageCaseTypeOfDamageTitleDescription = nameof(DamageCaseTypeOfDamageTitleDescription);

    public const string DamageCaseWizardNextPage = nameof(DamageCaseWizardNextPage);

    /// <summary>
    /// This name is the key as it stands, and the translations hold it under exactly this spelling.
    /// </summary>
    public const string EinstellungenTrackingCellTitle = nameof(EinstellungenTrackingCellTitle);

    public const string MobileAuthenticatorError = nameof(MobileAuthenticatorError);

    public const string MobileAuthenticatorNotSecured = nameof(MobileAuthenticatorNotSecured);

    public const string MoreSettingsAdvertisingTitle = nameof(MoreSettingsAdvertisingTitle);

    public const string MoreSettingsCmpActionText = nameof(MoreSettingsCmpActionText);

    public const string MoreSettingsCmpSubtitle = nameof(MoreSettingsCmpSubtitle);

    public const string MoreSettingsLanguageActionText = nameof(MoreSettingsLanguageActionText);

    public const string MoreSettingsLanguageTitle = nameof(MoreSettingsLanguageTitle);

    public const string MoreSettingsLocalLogTitle = nameof(MoreSettingsLocalLogTitle);

    public const string MoreSettingsRecommendActionText = nameof(MoreSettingsRecommendActionText);

    public const string MoreSettingsRecommendSubtitle = nameof(MoreSettingsRecommendSubtitle);

    public const string MoreSettingsRecommendTitle = nameof(MoreSettingsRecommendTitle);

    public const string MoreSettingsResetActionText = nameof(MoreSettingsResetActionText);

    public const string MoreSettingsResetSubtitle = nameof(MoreSettingsResetSubtitle);

    public const string MoreSettingsResetTitle = nameof(MoreSettingsResetTitle);

    public const string MoreSettingsTutorialActionText = nameof(MoreSettingsTutorialActionText);

    public const string MoreSettingsTutorialSubtitle = nameof(MoreSettingsTutorialSubtitle);

    public const string MoreSettingsTutorialTitle = nameof(MoreSettingsTutorialTitle);

    /// <summary>
    /// The underscores are part of the key.
    /// </summary>
    public const string Page_Title_Settings = nameof(Page_Title_Settings);

    public const string SettingsAppThemeSubtitle = nameof(SettingsAppThemeSubtitle);

    public const string SettingsAppThemeTitle = nameof(SettingsAppThemeTitle);

    public const string SettingsScreenShotCellTitle = nameof(SettingsScreenShotCellTitle);
}
