/*
 * Checks scanned codes against regular expressions built once in the constructor. A scan counts as
 * a match when any code matches any pattern.
 */
using System.Text.RegularExpressions;
using RenveRio.Mobile.Business.Common;

namespace RenveRio.Mobile.Business.Services.Scanner;

public class RegexScannerValidator
{
    private List<Regex> regexes;

    public RegexScannerValidator (string[] patterns)
    {
        this.regexes = new List<Regex> ();

        foreach (var p in patterns) {
            // Each pattern gets the shared match timeout from Constants, so a match that runs too
            // long throws RegexMatchTimeoutException.
            this.regexes.Add (new Regex (p, RegexOptions.None, Common.Constants.RegexTimeoutInSeconds));
        }
    }

    public ScannerValidationResult Validate (string[] codes)
    {
        // With no codes or no patterns, Any returns false and the result is NO_MATCH. Only Result
        // is set.
        var result = new ScannerValidationResult {
            Result = codes.Any (code => this.regexes.Any (regex => regex.Match (code).Success))
                ? EScannerValidationResult.MATCH
                : EScannerValidationResult.NO_MATCH
        };

        return result;
    }
}
