/*
 * Defines one data-classification taxonomy with two classifications, plus an attribute for each,
 * so members can be tagged for the compliance libraries' redaction and handling.
 */
using Microsoft.Extensions.Compliance.Classification;

namespace RenveRio.Mobile.Business.Diagnostics;

public static class DataTaxonomy
{
    /// <summary>
    /// Both classifications share this taxonomy name, which is the type's full name, and differ
    /// only by their value names.
    /// </summary>
    private static string TaxonomyName { get; } = typeof(DataTaxonomy).FullName!;
    public static DataClassification SensitiveData { get; } 
        = new(TaxonomyName, nameof(SensitiveData));
    public static DataClassification PiiData { get; } 
        = new(TaxonomyName, nameof(PiiData));
}

public class SensitiveDataAttribute : DataClassificationAttribute
{
    public SensitiveDataAttribute() : base(DataTaxonomy.SensitiveData)
    {
    }
}

public class PiiDataAttribute : DataClassificationAttribute
{
    public PiiDataAttribute() : base(DataTaxonomy.PiiData)
    {
    }
}
