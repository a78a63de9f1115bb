/*
 * Each constant's value is its own name, taken through nameof, and the constants cover the
 * activity widget's headers, titles and created labels. Renaming a constant therefore changes the
 * key string as well, so any lookup data keyed by the old text has to be renamed with it.
 */
namespace RenveRio.Mobile;

/// <summary>
/// Translation keys of the view models, so a key is named in code and checked by the compiler.
/// </summary>
public static class ResourceStrings
{
    /// <summary>
    /// As a const, the value "ActivityHouseServiceTitle" is copied into each assembly that uses it
    /// when that assembly is compiled, so a changed value reaches callers in other assemblies only
    /// after they are rebuilt.
    /// </summary>
    public const string ActivityHouseServiceTitle = nameof(ActivityHouseServiceTitle);

    public const string ActivityWidgeHouseServiceCreated = nameof(ActivityWidgeHouseServiceCreated);

    public const string ActivityWidgetHouseServiceHeader = nameof(ActivityWidgetHouseServiceHeader);

    public const string ActivityWidgetLetterCreated = nameof(ActivityWidgetLetterCreated);

    public const string ActivityWidgetLetterHeader = nameof(ActivityWidgetLetterHeader);

    public const string ActivityWidgetParcelCreated = nameof(ActivityWidgetParcelCreated);

    public const string ActivityWidgetParcelHeader = nameof(ActivityWidgetParcelHeader);

    public const string ActivityWidgetPickAtHomeCollection = nameof(ActivityWidgetPickAtHomeCollection);

    public const string ActivityWidgetPickAtHomeHeader = nameof(ActivityWidgetPickAtHomeHeader);

    public const string ActivityWidgetPickAtHomeMultiHeader = nameof(ActivityWidgetPickAtHomeMultiHeader);

    public const string ActivityWidgetPickAtHomeMultiTitle = nameof(ActivityWidgetPickAtHomeMultiTitle);

    public const string ActivityWidgetTitle = nameof(ActivityWidgetTitle);
}
