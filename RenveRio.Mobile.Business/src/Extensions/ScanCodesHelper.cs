/*
 * Maps known additional-service scan codes to short labels; codes missing from the table are
 * returned unchanged.
 */
using System.Collections.Generic;

namespace RenveRio.Mobile.Business.Extensions;
public static class ScanCodesHelper
{
    /// <summary>
    /// Keys are four-character codes, and lookups are exact and case-sensitive.
    /// </summary>
    private static Dictionary<string, string> _codes = new()
    {
        { "0203", "GAS" },
        { "0509", "PRI" },
        { "0309", "SP" },
        { "0531", "PPR" },
        { "0933", "SMP" },
        { "0673", "SD" },
        { "0664", "SE" },
        { "0520", "VIN" },
        { "0307", "SI" },
        { "0310", "FRA" },
        { "0525", "AMB" },
        { "0549", "LQ" },
    };

    public static string GetLabelForAdditionalService(this string code)
    {
        // A code absent from the table, e.g. 9999, is returned as it was passed in.
        if (_codes.ContainsKey(code))
        {
            return _codes[code];
        }
        else
        {
            return code;
        }
    }
}
