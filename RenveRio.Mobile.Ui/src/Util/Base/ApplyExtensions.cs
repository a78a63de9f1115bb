namespace RenveRio.Mobile.Ui.Util.Base;

public static class ApplyExtensions
{
    /// <summary>
    /// Runs the action on the object and returns the object, so a setting that has no fluent
    /// method can be made inside a chain of markup calls.
    /// </summary>
    public static T Apply<T>(this T obj, Action<T> action)
    {
        action(obj);
        return obj;
    }
}
