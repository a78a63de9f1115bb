/*
 * Map pin with bindable active and inactive image sources, an IsActive flag that defaults to
 * false, and an Anchor point. Each of these properties is generated from its annotated field. The
 * pin also carries a CustomId that can hold any object and a CustomPinType tag.
 */
using CommunityToolkit.Maui.Core.Extensions;
using Microsoft.Maui.Controls.Maps;
using Microsoft.Maui.Maps;
using System.Diagnostics.CodeAnalysis;
using Maui.BindableProperty.Generator.Core;

namespace RenveRio.Mobile.Ui.Controls.Maps;

public partial class CustomPin : Pin
{
    #region Fields

    [AutoBindable(DefaultBindingMode = nameof(BindingMode.OneWay))]
    readonly ImageSource _inactiveImageSource;

    [AutoBindable(DefaultBindingMode = nameof(BindingMode.OneWay))]
    readonly ImageSource _activeImageSource;

    [AutoBindable(DefaultBindingMode = nameof(BindingMode.OneWay), DefaultValue = "false")]
    readonly bool _isActive;

    #endregion

    #region Constructor
    [AutoBindable(DefaultBindingMode = nameof(BindingMode.OneWay))]
    Point _anchor;

    public CustomPin()
    {
        // Sets the generated Anchor property so that each new pin starts at (0.5, 0.5).
        Anchor = new Point(.5, .5);
    }

    #endregion

    #region Properties
    public object CustomId { get; set; }

    public CustomPinType CustomPinType { get; set; }

    #endregion
}
