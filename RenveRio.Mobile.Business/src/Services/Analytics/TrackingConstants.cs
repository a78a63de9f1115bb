/*
 * Holds the strings the app's analytics code uses as event names, element types, labels, screen
 * names and extra-parameter keys, mostly grouped by a name prefix. Every member is a public const
 * string, so the compiler copies each value into the code that reads it, and a changed value
 * reaches other assemblies only once they are rebuilt. Several members in different groups share
 * one value, for example "error_message", "rating", "error", "login", "share", "close", "logout"
 * and "selection". A string read back therefore cannot tell which constant produced it.
 */
namespace RenveRio.Mobile.Business.Services.Analytics;

public static class TrackingConstants
{
    // Event Types
    public const string Event_LinkClick = "link_click";
    /// <summary>
    /// Event values are all lower-case words joined by underscores. Some share a value with members
    /// of other groups: Event_Share and Label_Share are both "share", so a recorded "share" does
    /// not show which of the two was used.
    /// </summary>
    public const string Event_MailtoClick = "mailto_click";
    public const string Event_TelClick = "tel_click";
    public const string Event_ChatOpen = "chat_open";
    public const string Event_ButtonClick = "button_click";
    public const string Event_Share = "share";
    public const string Event_SelectContent = "select_content";
    public const string Event_DeselectContent = "deselect_content";
    public const string Event_ViewContent = "view_content";
    public const string Event_ToggleClick = "toggle_click";
    public const string Event_FileDownload = "file_download";
    public const string Event_FileUpload = "file_upload";
    public const string Event_SelectMenu = "select_menu";
    public const string Event_SelectItem = "select_item";
    public const string Event_Search = "search";
    public const string Event_Filter = "filter";
    public const string Event_ErrorMessage = "error_message";
    /// <summary>
    /// Event_LoginStarted, Event_Login and Event_LoginCancelled give "login_started", "login" and
    /// "login_cancelled". The Login_ members further down give hyphenated strings such as
    /// "login-start" and "login-cancelled", so the two sets never match each other in a string
    /// comparison.
    /// </summary>
    public const string Event_LoginStarted = "login_started";
    public const string Event_Login = "login";
    public const string Event_LoginCancelled = "login_cancelled";
    public const string Event_BannerView = "banner_view";
    public const string Event_BannerClose = "banner_close";
    public const string Event_BannerClick = "banner_click";
    /// <summary>
    /// The member name says started, but the value is "app_open", and code that filters recorded
    /// events has to match that value.
    /// </summary>
    public const string Event_AppStarted = "app_open";
    /// <summary>
    /// The value is "general_interaction", not a form of the member name.
    /// </summary>
    public const string Event_GeneralInformation = "general_interaction";
    public const string Event_Scanner = "scanner";
    public const string Event_Rating = "rating";
    public const string Event_NotificationOpen = "notification_open";
    /// <summary>
    /// Event_Selection holds "selection", the same string as AdditionalInfo_Selection in the
    /// AdditionalInfo_ group.
    /// </summary>
    public const string Event_Selection = "selection";
    public const string Event_AppTheme = "app_theme";
    public const string Event_Delete = "delete";
    public const string Event_Navigation = "navigation";
    public const string Event_ARScannerTarget = "ar_scanner_target";
    public const string Event_ARScannerAction = "ar_scanner_action";
    public const string Event_Config = "config";
    public const string Event_CodeScannerStart = "code_scanner_start";
    public const string Event_CodeScannerStop = "code_scanner_stop";
    public const string Event_Logout = "logout";
    /// <summary>
    /// Event_Error, Type_Error and Label_Error all hold "error". Event_ErrorMessage,
    /// Type_ErrorMessage and AdditionalInfo_ErrorMessage all hold "error_message".
    /// </summary>
    public const string Event_Error = "error";
    public const string Event_OpenConsent = "open_consent";

    // Types
    public const string Type_Primary = "primary";
    /// <summary>
    /// Type values follow the same underscore form as the event values. Type_Rating repeats
    /// Event_Rating's "rating", and Type_Close repeats Label_Close's "close".
    /// </summary>
    public const string Type_Secondary = "secondary";
    public const string Type_Link = "link";
    public const string Type_SystemError = "system_error";
    public const string Type_Info = "info";
    public const string Type_PaymentError = "payment_error";
    public const string Type_Icon = "icon";
    public const string Type_OnlineServicesCard = "online_services_card";
    public const string Type_Settings = "settings";
    public const string Type_Floating = "floating";
    public const string Type_Keyboard = "keyboard";
    public const string Type_InfoBanner = "info_banner";
    public const string Type_Expander = "expander";
    public const string Type_Scan = "scan";
    public const string Type_Shortcut = "shortcut";
    public const string Type_Pin = "pin";
    public const string Type_Refresh = "refresh";
    public const string Type_ErrorMessage = "error_message";
    public const string Type_Rating = "rating";
    public const string Type_PushNotificationCustom = "push_notification_custom";
    public const string Type_Checkbox = "checkbox";
    public const string Type_List = "list";
    public const string Type_Item = "item";
    public const string Type_ActivityListItem = "activity_list_item";
    public const string Type_Close = "close";
    public const string Type_Error = "error";
    public const string Type_Menu = "menu";

    /// <summary>
    /// These five step values start with "process_". The three ProcessMp24 members and the
    /// Processes group below use the same prefix, so a check on the prefix alone matches steps and
    /// the other members alike.
    /// </summary>
    public const string ProcessStart = "process_start";
    public const string ProcessProgress = "process_progress";
    public const string ProcessComplete = "process_complete";
    public const string ProcessCancel = "process_cancel";
    public const string ProcessWaiting = "process_waiting";

    /// <summary>
    /// Only start, progress and complete exist for tutorials, with no counterpart to ProcessCancel
    /// or ProcessWaiting.
    /// </summary>
    public const string TutorialStart = "tutorial_start";
    public const string TutorialProgress = "tutorial_progress";
    public const string TutorialComplete = "tutorial_complete";

    public const string ProcessMp24Recognition = "process_mp24_recognition";
    public const string ProcessMp24BarcodeScan = "process_mp24_barcode_scan";
    public const string ProcessMp24CompartmentHandling = "process_mp24_compartment_handling";

    // Processes
    public const string Onboarding = "process_onboarding";
    /// <summary>
    /// Onboarding's member name has no Process prefix, yet its value "process_onboarding" starts
    /// with "process_" like ProcessLogin, AppUpdate and the step values above; only the full string
    /// tells them apart.
    /// </summary>
    public const string AppUpdate = "process_app_update";
    public const string ProcessLogin = "process_login";
    // Menus
    public const string Menu_Locations = "menu-locations";
    /// <summary>
    /// Menu values start with "menu-" and mostly join words with hyphens. Menu_PushSettings,
    /// Menu_MyAccount and Menu_SystemReport switch to underscores after the prefix, so each value
    /// has to be matched exactly as written.
    /// </summary>
    public const string Menu_Prices = "menu-prices";
    public const string Menu_McsParcel = "menu-mcs-parcel";
    public const string Menu_McsLetter = "menu-mcs-letter";
    public const string Menu_CollectionNote = "menu-collection-note";
    public const string Menu_Zipsearch = "menu-zipsearch";
    public const string Menu_My_Consignments = "menu-my-consignments";
    public const string Menu_Settings = "menu-settings";
    public const string Menu_PushSettings = "menu-push_settings";
    public const string Menu_WebView = "menu-webview";
    public const string Menu_News = "menu-news";
    public const string Menu_MyAccount = "menu-my_account";
    public const string Menu_DamageCase = "menu-damage-dase";
    public const string Menu_SystemReport = "menu-system_report";
    /// <summary>
    /// Listed with the menus, yet its value is "tile_activity", with an underscore after a "tile"
    /// prefix that the Tiles group writes as "tile-".
    /// </summary>
    public const string Menu_Activity = "tile_activity";
    public const string Menu_HouseServiceInfo = "menu-house-service-info";

    // Tiles
    public const string Tile_Prices = "tile-prices";
    /// <summary>
    /// Tile values start with "tile-". Tile_HouseService has an underscore in "house_service",
    /// while the four tiles after it write "house-service" with a hyphen.
    /// </summary>
    public const string Tile_Locations = "tile-locations";
    public const string Tile_My_Consignments = "tile-my-consignments";
    public const string Tile_HouseService = "tile-house_service";
    public const string Tile_HouseServicePickup = "tile-house-service-pickup";
    public const string Tile_HouseServiceStamp = "tile-house-service-stamp";
    public const string Tile_HouseServicePayment = "tile-house-service-payment";
    public const string Tile_HouseServiceOutpayment = "tile-house-service-outpayment";

    // Labels
    public const string Label_Ok = "ok";
    /// <summary>
    /// Labels mostly use hyphenated words. Label_GetTicket, Label_InitiatePayment, the two copy
    /// labels, Label_DownloadPdf and Label_EditConsignmentName use underscores instead.
    /// Label_LocalLog's value is the plural "local-logs".
    /// </summary>
    public const string Label_Abort = "abort";
    public const string Label_Yes = "yes";
    public const string Label_No = "no";
    public const string Label_CallNumber = "call-number";
    public const string Label_OpenMail = "open-mail";
    public const string Label_OpenSupport = "open-support";
    public const string Label_GoToHome = "go-to-home";
    public const string Label_SystemError = "system-error";
    public const string Label_Close = "close";
    public const string Label_Retry = "retry";
    public const string Label_Continue = "continue";
    public const string Label_CollectiveAvisMalfunction = "collective-avis-malfunction";
    public const string Label_GetTicket = "get_ticket";
    public const string Label_OpenScanner = "open-scanner";
    public const string Label_UsageReports = "usage-reports";
    public const string Label_EnableScreencopies = "enable-screencopies";
    public const string Label_Share = "share";
    public const string Label_OpenLocation = "open-location";
    public const string Label_AdjustDelivery = "adjust-delivery";
    public const string Label_DeleteConsignment = "delete-consignment";
    public const string Label_AddConsignment = "add-consignment";
    public const string Label_Checked = "checked";
    public const string Label_Expand = "expand";
    public const string Label_Collapse = "collapse";
    public const string Label_OpenMcsParcel = "open-mcs-parcel";
    public const string Label_OpenMcsLetter = "open-mcs-letter";
    public const string Label_StartHouseService = "start-house-service";
    public const string Label_Cancel = "cancel";
    public const string Label_ScannerInfo = "scanner-info";
    public const string Label_OpenImageScanner = "open-image-scanner";
    public const string Label_OpenCodeScanner = "open-code-scanner";
    public const string Label_Login = "login";
    public const string Label_Logout = "logout";
    public const string Label_Error = "error";
    public const string Label_Advertising = "advertising";
    public const string Label_LocalLog = "local-logs";
    public const string Label_Decline = "decline";
    public const string Label_OneClickPayment = "oneclick-payment";
    public const string Label_AsyncPayment = "async-payment";
    public const string Label_EnablePushNotifications = "enable-push-notifications";
    public const string Label_EnableLocations = "enable-locations";
    public const string Label_ContinueWithoutLogin = "continue-without-login";
    public const string Label_ContinueWithoutPushNotification = "continue-without-push-notification";
    public const string Label_ContinueWithoutLocation = "continue-without-location";
    public const string Label_InitiatePayment = "initiate_payment";
    public const string Label_CopyConsignmentNumber = "copy_consignment_number";
    public const string Label_CopyPickPostId = "copy_pickpost_id";
    public const string Label_DownloadPdf = "download_pdf";
    public const string Label_EditConsignmentName = "edit_consignment_name";

    /// <summary>
    /// NotAvailable is "n/a" with a slash, and LoggedIn is "logged in" with a space. Neither
    /// follows the hyphen or underscore forms of the groups around them.
    /// </summary>
    public const string NotAvailable = "n/a";
    public const string LoggedIn = "logged in";

    /// <summary>
    /// Push values use underscores and the "push_" prefix. Push_MyConsignmentsLive extends
    /// Push_MyConsignments' value with "_live".
    /// </summary>
    public const string Push_News = "push_news";
    public const string Push_MyConsignments = "push_my_consignments";
    public const string Push_MyConsignmentsLive = "push_my_consignments_live";

    // Buttons
    public const string Button_Routing = "open-routing";
    /// <summary>
    /// Only some button values start with "button-". Button_Routing is "open-routing", and the
    /// filter, account settings, move and consent buttons carry no prefix at all.
    /// </summary>
    public const string Button_Call = "button-call";
    public const string Button_Share = "button-share";
    public const string Button_AppReset = "button-app-reset";
    public const string Button_Rating = "button-rating";
    public const string Button_CopyAddress = "button-copy-address";
    public const string Button_Open_Filter = "open-filter";
    public const string Button_Apply_Filter = "apply-filter";
    public const string Button_Reset_Filter = "reset-filter";
    public const string Button_Open_Account_Settings = "open-account-settings";
    public const string Button_Notify_Move = "notify-move";
    /// <summary>
    /// Holds "open-consent", the hyphenated partner of Event_OpenConsent's "open_consent"; the two
    /// strings differ only in the separator.
    /// </summary>
    public const string Button_Open_Consent = "open-consent";

    /// <summary>
    /// "apptheme-changed" is separate from Event_AppTheme's "app_theme"; the two do not compare
    /// equal.
    /// </summary>
    public const string AppTheme_Changed = "apptheme-changed";

    // Detectors
    public const string Detector_PickAtHome = "detector-pickathome";
    /// <summary>
    /// Each detector value starts with "detector-". Detector_DalmeNixSend's value carries a 24 that
    /// its member name lacks.
    /// </summary>
    public const string Detector_DamageCase = "detector-damagecase";
    public const string Detector_Mcs = "detector-mcs";
    public const string Detector_DalmeNixSend = "detector-dalmenix24-send";
    public const string Detector_LocationInfo = "detector-location-info";

    public const string Checkbox_TermsOfService = "checkbox-terms-of-service";

    public const string DalmeNix_ConnectionFailed = "dalmenix-connection-failed";

    public const string Migration_DamagedMyConsignmentContext = "migration-damaged-myconsignment-context";

    /// <summary>
    /// On and Off are the bare words "on" and "off". ScreenShots_On and ScreenShots_Off below hold
    /// their own prefixed values instead of reusing these two.
    /// </summary>
    public const string On = "on";
    public const string Off = "off";

    public const string ScreenShots_On = "screenshots-on";
    public const string ScreenShots_Off = "screenshots-off";

    public const string Page_Referrer = "page-referrer";

    public const string LiveTracking_Refreshed = "livetracking-refreshed";

    /// <summary>
    /// These hyphenated login values sit apart from the underscore event values Event_LoginStarted,
    /// Event_Login and Event_LoginCancelled. Login_EnergySavingHint's value reads
    /// "energy-savings-hint", with no login prefix.
    /// </summary>
    public const string Login_Start = "login-start";
    public const string Login_EnergySavingHint = "energy-savings-hint";
    public const string Login_Successful = "login-successful";
    public const string Login_Cancelled = "login-cancelled";

    /// <summary>
    /// Alert_ values start with "alert-", while View_Alert further down is the bare "alert".
    /// </summary>
    public const string Alert_Action_Open_Url = "alert-action-open-url";
    public const string Alert_Close = "alert-close";
    public const string Widget_Locations = "widget-locations";
    public const string View_McsScanner = "mcs-scanner";

    // View
    public const string Page_MyConsignmentsLiveTracking = "my_consignments_livetracking";
    /// <summary>
    /// Page_MyConsignmentsLiveTracking uses underscores, while every Mp24 page value below uses
    /// "mp24-" and hyphens.
    /// </summary>
    public const string Page_Mp24RecognitionError = "mp24-recognition-error";
    public const string Page_Mp24ConnectionError = "mp24-connection-error";
    public const string Page_Mp24TerminalFull = "mp24-terminal-full";
    public const string Page_Mp24Occupied = "mp24-occupied";
    public const string Page_Mp24ControlShipment = "mp24-control-shipment";
    public const string Page_Mp24RefuseAcceptance = "mp24-refuse-acceptance";
    public const string Page_Mp24SignReceivement = "mp24-sign-receivement";
    public const string Page_Mp24PaymentNeeded = "mp24-payment-needed";
    public const string Page_Mp24Error = "mp24-error";
    public const string Page_Mp24LabelScan = "mp24-label-scan";
    public const string Page_Mp24CompartmentSelection = "mp24-compartment-selection";
    public const string Page_Mp24CollectiveAvisMalfunction = "mp24-collective-avis-malfunction";
    public const string Page_Mp24SupplementaryPayment = "mp24-supplementary-payment";

    /// <summary>
    /// Every value in this group starts with "mcs-" except Page_HouseServiceError's
    /// "houseservice-error". Page_McsPrintLabelError's value contains "parcel", which its member
    /// name lacks. The two PickAtHome pages use "pah" in their values.
    /// </summary>
    public const string Page_McsError = "mcs-error";
    public const string Page_HouseServiceError = "houseservice-error";
    public const string Page_McsParcelPaymentError = "mcs-parcel-payment-error";
    public const string Page_McsPrintLabelError = "mcs-parcel-print-label-error";
    public const string Page_McsLetterConfigurationError = "mcs-letter-configuration-error";
    public const string Page_McsLetterPaymentError = "mcs-letter-payment-error";
    public const string Page_McsLetterEntryError = "mcs-letter-entry-error";
    public const string Page_McsLetterSendError = "mcs-letter-send-error";
    public const string Page_McsParcelConfigurationError = "mcs-parcel-configuration-error";
    public const string Page_McsParcelEntryError = "mcs-parcel-entry-error";
    public const string Page_McsParcelRecipientError = "mcs-parcel-recipient-error";
    public const string Page_McsParcelSendError = "mcs-parcel-send-error";
    public const string Page_McsPickAtHomeOrderError = "mcs-pah-order-error";
    public const string Page_McsPickAtHomePickupError = "mcs-pah-pickup-error";
    public const string Page_McsParcelReturnLabelError = "mcs-parcel-returnlabel-error";

    // View
    public const string View_Rating = "rating";
    /// <summary>
    /// Page_Login's "login" equals Event_Login and Label_Login, and View_Rating's "rating" equals
    /// Event_Rating and Type_Rating. A Page or View value is therefore indistinguishable from those
    /// once it is a plain string.
    /// </summary>
    public const string Page_Login = "login";
    public const string View_Alert = "alert";

    /// <summary>
    /// Additional-info keys use underscores. AdditionalInfo_ErrorMessage repeats the
    /// "error_message" value of Event_ErrorMessage and Type_ErrorMessage.
    /// </summary>
    public const string AdditionalInfo_ErrorMessage = "error_message";
    public const string AdditionalInfo_Selection = "selection";
    public const string AdditionalInfo_Url = "url";
    public const string AdditionalInfo_ScanningTypes = "scanning_types";
    public const string AdditionalInfo_State = "state";
    public const string AdditionalInfo_Method = "method";
    public const string AdditionalInfo_LoginOrigin = "login_origin";
    public const string AdditionalInfo_LogoutOrigin = "logout_origin";
}
