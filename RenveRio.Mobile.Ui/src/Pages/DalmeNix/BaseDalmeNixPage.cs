using Microsoft.Maui.Controls.Handlers.Items;
using System;
using System.Reactive;
using System.Reactive.Linq;
using CommunityToolkit.Maui.Markup;
using CommunityToolkit.Maui.Markup.Internals;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Layouts;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Converters;
using RenveRio.Mobile.Ui.Pages.Base;
using RenveRio.Mobile.Ui.Pages.DalmeNix.Base;
using RenveRio.Mobile.Ui.Resources.Styles;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Pages.DalmeNix;

/// <summary>
/// Base Page for all DalmeNix View Models
/// </summary>
public abstract class BaseDalmeNixPage<TViewModel> : BasePage<TViewModel>
    where TViewModel : BaseDalmeNixPageViewModel
{
    /// <summary>
    /// Account screens pass the service provider on to BasePage. TViewModel is constrained to
    /// BaseDalmeNixPageViewModel, so every subclass binds to a DalmeNix view model.
    /// </summary>
    protected BaseDalmeNixPage(IServiceProvider serviceProvider) : base(serviceProvider)
    {
    }
}
