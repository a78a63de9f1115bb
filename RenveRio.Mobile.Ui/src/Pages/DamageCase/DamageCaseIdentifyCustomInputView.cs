/*
 * Builds the input area for identifying a damage case. A scanner search view sits on top, followed
 * by a group holding a help info button and a "no consignment" switch. That group is hidden when
 * the view model has a predefined mailpiece id. The constructor must create the search view before
 * building the layout, because the layout places that instance as its first child.
 */
using System.Diagnostics.CodeAnalysis;
using CommunityToolkit.Maui.Markup;
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.ViewModel.Pages.DamageCase;
using ReactiveUI.Maui;
using RenveRio.Mobile.Ui.Controls.InputForms;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Business.Abstraction;
using CommunityToolkit.Maui.Converters;

namespace RenveRio.Mobile.Ui.Pages.DamageCase;

public class DamageCaseIdentifyCustomInputView : ReactiveContentView<DamageCaseIdentifyCustomInputViewModel>
{
    /// <summary>
    /// Created by SetupSearchBar and read by SetupCustomInputLayout.
    /// </summary>
    private ConsignmentScannerSearchView? _searchViewLayout {get; set;}
    private readonly IServiceProvider _serviceProvider;
    private readonly ITranslationService _translationService;
    

    public DamageCaseIdentifyCustomInputView(IServiceProvider serviceProvider)
    {
        _serviceProvider = serviceProvider;
        // Resolved once and used for every text on the view.
        _translationService = _serviceProvider.GetRequiredService<ITranslationService>();

        // Must run before the layout is built, or the stack would receive a null first child.
        SetupSearchBar();
        Content = SetupCustomInputLayout();
    }

    /// <summary>
    /// The inverted converter shows the help-and-switch group only when WithPredefinedMailpieceId
    /// is false.
    /// </summary>
    View SetupCustomInputLayout() => new VerticalStackLayout
    {
        Spacing = 8,

        Children = 
        {
            _searchViewLayout,
            // Other options view
            new VerticalStackLayout
            {
                Spacing = 8,

                Children =
                {
                    new InfoTextButtonView(_serviceProvider)
                    {
                        Margin = new Thickness(16, 0),
                        Text = _translationService.Translate("DamageCaseIdentifyOpenHelpText")

                    }.Bind(InfoTextButtonView.ClickedCommandProperty, nameof(ViewModel.OpenHelpCommand)),

                    // View declaring that the damage case doesn't have a consignment connected
                    SetupNoConsignmentLayout()
                }
            }.Bind(IsVisibleProperty, nameof(ViewModel.WithPredefinedMailpieceId), converter: new InvertedBoolConverter())
        }
    };

    /// <summary>
    /// The two-way binding writes each toggle back to IsNoConsignmentToggled.
    /// </summary>
    SwitchView SetupNoConsignmentLayout() => new SwitchView
    {
        Text = _translationService.Translate("DamageCaseIdentifyNoConsignmentSelectorText"),
        Margin = new Thickness(16, 8)

    }.Bind(SwitchView.IsToggledProperty, nameof(ViewModel.IsNoConsignmentToggled), BindingMode.TwoWay);

    [MemberNotNull(nameof(_searchViewLayout))]
    void SetupSearchBar()
    {
        // The search view's own ViewModel is taken from ScannerSearchViewInputViewModel in this
        // view's binding context.
        _searchViewLayout = new ConsignmentScannerSearchView(_serviceProvider) 
        { 
            Margin = new Thickness(16, 8)

        }.Bind(ConsignmentScannerSearchView.ViewModelProperty, nameof(ViewModel.ScannerSearchViewInputViewModel));
    }
}
