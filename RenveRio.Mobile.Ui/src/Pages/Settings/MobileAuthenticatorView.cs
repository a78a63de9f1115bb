/*
 * Shows the mobile authenticator area as one of four alternative views, chosen by the view model's
 * CurrentState string: a loading spinner, a QR code image, a not-secured notice or an error
 * notice. The constructor stores the supplied view model, resolves the translation service and
 * then builds the layout. This order matters because the two notice labels are translated while
 * the layout is being built. After construction, the QR image and the state selection stay bound
 * to the view model.
 */
using CommunityToolkit.Maui.Layouts;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Extensions;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Controls.Settings;
using ReactiveUI.Maui;

namespace RenveRio.Mobile.Ui.Pages.Settings;

public class MobileAuthenticatorView : ReactiveContentView<MobileAuthenticatorViewModel>
{
    private readonly ITranslationService _translationService;

    public MobileAuthenticatorView(
        IServiceProvider serviceProvider, MobileAuthenticatorViewModel viewModel)
    {
        ViewModel = viewModel;

        // This must be assigned before SetupLayout runs, because the notice labels call Translate
        // during construction. Their text is set once here and is never rebound.
        _translationService = serviceProvider.GetRequiredService<ITranslationService>();

        SetupLayout();
    }

    void SetupLayout()
    {
        // The stack acts as a state container. Its CurrentState is bound to the view model with
        // both a getter and a setter, and each child is tagged with a state name. The view model
        // must therefore use exactly Loading, QrCode, NotSecured or Error to choose which child is
        // shown.
        Content = new VerticalStackLayout
        {
            Margin = 16
        }
        .Bind(StateContainer.CurrentStateProperty, static (MobileAuthenticatorViewModel vm) =>
            vm.CurrentState, static (vm, currentState) => vm.CurrentState = currentState)
        .SetStateViews
        (
            new List<View>
            {
                new WaitSpinner()
                    {
                        IsRunning = true
                    }
                    .AddState("Loading"),
                new StackLayout
                {
                    Spacing = 0,
                    Children =
                    {
                        new Image
                        {
                            // AspectFit scales the QR code to fit the available space without
                            // cropping or stretching it.
                            Aspect = Aspect.AspectFit,
                        }
                        .Bind(Image.SourceProperty, nameof(MobileAuthenticatorViewModel.QrCodeImage))
                    }
                }.AddState("QrCode"),
                new Grid
                {
                    ColumnDefinitions = Columns.Define(
                        Auto, Star
                    ),
                    ColumnSpacing = 8,
                    Children =
                    {
                        new PostIcon
                        {
                            Glyph = Icons.ExclamationCircle,
                            GlyphSize = 32
                        }
                        .Column(0),
                        
                        new Label
                        {
                            Text = _translationService.Translate(nameof(RenveRio.Mobile.Ui.Resources.i18n.AppResources.MobileAuthenticatorNotSecured)),
                            Style = LabelAppStyleSheet.LabelMediumLabelStyle
                        }
                        .Column(1)
                    }
                }.AddState("NotSecured"),
                
                new Grid
                {
                    ColumnDefinitions = Columns.Define(
                        Auto, Star
                    ),
                    ColumnSpacing = 8,
                    Children =
                    {
                        new PostIcon
                        {
                            Glyph = Icons.MagnifyingGlass,
                            GlyphSize = 32
                        }
                        .Column(0),
                        
                        new Label
                        {
                            Text = _translationService.Translate(nameof(RenveRio.Mobile.Ui.Resources.i18n.AppResources.MobileAuthenticatorError)),
                            Style = LabelAppStyleSheet.LabelMediumLabelStyle
                        }
                        .Column(1)
                    }
                }.AddState("Error"),
            }
        );
    }
}
