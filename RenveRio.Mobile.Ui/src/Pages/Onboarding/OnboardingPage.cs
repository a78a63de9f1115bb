/*
 * Builds an onboarding screen whose image, title and description are bound to
 * OnboardingPageViewModel, which the constructor resolves from the service provider and starts
 * loading at once. GetIndicatorContent creates the title label and stores it in
 * FirstFocusableView. The constructor's Position subscription and the accessibility multi-binding
 * both act on that label. GetFooter adds a skip button and a primary loading button bound to
 * view-model commands and flags.
 */
using System;
using System.Collections.Generic;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using CommunityToolkit.Maui.Markup;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Accessibility;
using Microsoft.Maui.Controls.Shapes;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Converters;
using RenveRio.Mobile.Ui.Pages.Base;
using RenveRio.Mobile.Ui.Pages.Base.Abstraction;
using RenveRio.Mobile.Ui.Resources.Styles;
using StyleSheets = RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Pages.Onboarding;
using ReactiveUI;

namespace RenveRio.Mobile.Ui.Pages.Onboarding;

public class OnboardingPage : BaseIndicatorPage<OnboardingPageViewModel>, ILogoPage
{
    public OnboardingPage(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        ViewModel = serviceProvider.GetRequiredService<OnboardingPageViewModel>();

        // ReactiveCommand.Execute returns a cold observable, so this empty Subscribe is what
        // actually starts the load; its result is ignored.
        this.ViewModel.LoadCommand.Execute().Subscribe();

        // Each change of Position moves screen-reader focus to the title label, and the
        // subscription is disposed with the page's other subscriptions.
        ViewModel.WhenAnyValue(p => p.Position)
            .WhereNotNull()
            .Subscribe(p =>
            {
                // Zero and negative positions return early, so focus is moved only after leaving
                // the first page.
                if (p <= 0)
                {
                    return;
                }

                try
                {
                    // FirstFocusableView is set by GetIndicatorContent; if that has not run yet,
                    // the ?. call does nothing. Any exception from SetSemanticFocus is swallowed
                    // so it cannot end the subscription.
                    FirstFocusableView?.SetSemanticFocus();
                }
                catch
                {
                    // ignore
                }
            })
            .DisposeWith(SubscriptionDisposables);
    }

    protected override View GetIndicatorContent()
    {
        var content = new VerticalStackLayout()
        {
            Children =
            {
                new Image()
                    .Margin(0, 48, 0, 0)
                    .CenterHorizontal()
                    .Bind(Image.SourceProperty, nameof(ViewModel.IconName)),
                new Label
                {
                    Margin = new Microsoft.Maui.Thickness(0, 24, 0, 0),
                    Style = StyleSheets.LabelAppStyleSheet.TitleLargeLabelStyle,
                    HorizontalOptions = LayoutOptions.Center,
                    HorizontalTextAlignment = TextAlignment.Center,
                }
                .Bind(Label.TextProperty, nameof(ViewModel.Title))
                .Assign(out FirstFocusableView),
                new Label
                {
                    Margin = new Microsoft.Maui.Thickness(0, 16, 0, 0),
                    Style = StyleSheets.LabelAppStyleSheet.BodyMediumLabelStyle,
                    HorizontalOptions = LayoutOptions.Center,
                    HorizontalTextAlignment = TextAlignment.Center,
                }
                .Bind(Label.TextProperty, nameof(ViewModel.Description)),
            }
        };

        // The title's screen-reader description is the translated A11YPageXOfY format filled with
        // three values: Title, Position after IndexIncrementConverter, and Pages after
        // CollectionToCountConverter. It is set here, after the layout is built, because
        // FirstFocusableView is only assigned inside the initializer above.
        FirstFocusableView?.SetBinding(
            SemanticProperties.DescriptionProperty,
            new MultiBinding
            {
                Bindings = new List<BindingBase>
                {
                    new Binding(nameof(ViewModel.Title)),
                    new Binding(nameof(ViewModel.Position), converter: new IndexIncrementConverter()),
                    new Binding(nameof(ViewModel.Pages), converter: new CollectionToCountConverter()),
                },
                StringFormat = TranslationService.Translate("A11YPageXOfY"),
            });

        return content;
    }

    /// <summary>
    /// The skip button's visibility is the negation of IsSkipMode, so it is hidden in skip mode.
    /// The primary button shows its loading indicator while IsBusy is true and runs the view
    /// model's Command on tap.
    /// </summary>
    protected override View GetFooter() =>
        new VerticalStackLayout()
        {
            VerticalOptions = LayoutOptions.End,
            Children =
            {
                new SecondaryButton()
                {
                }
                .Bind(Button.TextProperty, nameof(ViewModel.SecondaryButtonText))
                .Bind(Button.CommandProperty, nameof(ViewModel.SkipCommand))
                .Bind(IsVisibleProperty, nameof(ViewModel.IsSkipMode), converter: new NegativeBooleanConverter()),
                new LoadingIndicatorOnButton()
                {
                    IndicatorAlignment = LayoutOptions.Start,
                    Button = new PrimaryButton(ServiceProvider),
                    VerticalOptions = LayoutOptions.End,
                }
                .Bind(LoadingIndicatorOnButton.IsLoadingProperty, nameof(ViewModel.IsBusy))
                .Bind(LoadingIndicatorOnButton.TextProperty, nameof(ViewModel.PrimaryButtonText))
                .Bind(LoadingIndicatorOnButton.OnTapCommandProperty, nameof(ViewModel.Command))
            }
        };
}
