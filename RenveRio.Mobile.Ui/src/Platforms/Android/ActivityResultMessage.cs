/*
 * Holds an Android activity result (request code, result code and an untyped payload) with a fixed
 * string Key.
 */
namespace RenveRio.Mobile.Ui.Platforms.Android;

public class ActivityResultMessage
{
  #region Properties

  public static string Key { get; } = "arm";

  public int RequestCode { get; set; }
  public global::Android.App.Result ResultCode { get; set; }
  public object? Data { get; set; }

  #endregion
}
