/*
 * Map pin kinds, with LOCATION (0) as the default and CLUSTER as 1.
 */
using Microsoft.Maui.Maps;

namespace RenveRio.Mobile.Ui.Controls.Maps;

public enum CustomPinType
{
    LOCATION,
    CLUSTER
}
