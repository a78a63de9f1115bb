/*
 * Three visibility levels: NONE (0, the default), PUBLIC_BUILDINGS and ALL.
 */
using Microsoft.Maui.Graphics;

namespace RenveRio.Mobile.Ui.Controls.Maps;

public enum PoiVisibility
{
    NONE,
    PUBLIC_BUILDINGS,
    ALL
}
