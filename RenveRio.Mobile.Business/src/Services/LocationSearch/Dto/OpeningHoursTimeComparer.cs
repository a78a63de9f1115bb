/*
 * Compares opening intervals by start and end time only, ignoring Day and AppointmentOnly, so
 * consecutive days with the same hours can be merged.
 */
using System;
using System.Collections.Generic;

namespace RenveRio.Mobile.Business.Services.LocationSearch.Dto;

public class OpeningHoursTimeComparer : IEqualityComparer<OpeningHoursDto>
{
    public bool Equals(OpeningHoursDto x, OpeningHoursDto y) => 
        AboutEqual(x.StartTime, y.StartTime) && 
        AboutEqual(x.EndTime, y.EndTime);

    private static bool AboutEqual(double x, double y)
    {
        // The tolerance is 1e-15 times the larger magnitude; two zeros give zero tolerance and
        // must match exactly.
        var epsilon = Math.Max(Math.Abs(x), Math.Abs(y)) * 1E-15;
        return Math.Abs(x - y) <= epsilon;
    }

    #pragma warning disable CA1065
    public int GetHashCode(OpeningHoursDto obj)
    {
        var hash = 17;
        hash = hash * 23 + obj.StartTime.GetHashCode();
        hash = hash * 23 + obj.EndTime.GetHashCode();
        return hash;
    }
}
