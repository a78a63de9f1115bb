/*
 * Wraps a nullable list of CompartmentAvailable entries, so null and empty are distinct.
 */
using System.Collections.Generic;

namespace RenveRio.Mobile.Business.Services.DalmeNix.Model;

public class CompartmentAvailableList
{
    public List<CompartmentAvailable>? CompartmentAvailable { get; set; }
}
