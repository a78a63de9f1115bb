/*
 * Shows an onboarding card with a title, subtitle, close icon and two action buttons, whose texts
 * and visibility come from the view model passed to the constructor. The constructor stores that
 * view model as both ViewModel and BindingContext, then builds the layout, whose path-based
 * bindings resolve against that context. Last, it wires a ReactiveUI binding from the view model's
 * visibility flag. Each button click and the close tap executes a reactive command and subscribes
 * to it so that it runs.
 */
using CommunityToolkit.Maui.Markup;
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Extensions;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Controls.MyConsignmentOnboarding;
using ReactiveUI;
using ReactiveUI.Maui;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Controls.MyConsignments;

public class MyConsignmentsOnboardingView : ContentView, IViewFor<BaseMyConsignmentOnboardingViewModel>
{
    /// <summary>
    /// This is the backing store for the typed ViewModel property and the IViewFor one. It binds
    /// OneWay by default.
    /// </summary>
    public static readonly BindableProperty ViewModelProperty = BindableProperty.Create(nameof(ViewModel),
        typeof(BaseMyConsignmentOnboardingViewModel), typeof(MyConsignmentsOnboardingView),
        defaultBindingMode: BindingMode.OneWay);


    private readonly IServiceProvider _serviceProvider;
    private readonly ITranslationService _translationService;

    public BaseMyConsignmentOnboardingViewModel ViewModel
    {
        get => (BaseMyConsignmentOnboardingViewModel)GetValue(ViewModelProperty);
        set => SetValue(ViewModelProperty, value);
    }

    object? IViewFor.ViewModel
    {
        get => ViewModel;
        // The non-generic setter casts, so a value of another type throws InvalidCastException,
        // while null passes through as null.
        set => ViewModel = (BaseMyConsignmentOnboardingViewModel)value!;
    }

    public MyConsignmentsOnboardingView(IServiceProvider serviceProvider,
        BaseMyConsignmentOnboardingViewModel viewModel)
    {
        _serviceProvider = serviceProvider;
        _translationService = serviceProvider.GetRequiredService<ITranslationService>();
        ViewModel = viewModel;
        // The path-based Bind calls in SetupLayout resolve against this context. SetupBinding
        // reads ViewModel directly.
        BindingContext = ViewModel;

        SetupLayout();
        SetupBinding();
    }

    private void SetupLayout()
    {
        // The translated Text is set first, but the Bind that follows overrides it with
        // SecondaryActionButtonText from the context.
        var secondaryActionButton = new SecondaryButton(true)
            {
                Text = _translationService.Translate("MyConsignmentsListOnboardingMoreInformation")
            }
            .Bind(Button.TextProperty, nameof(BaseMyConsignmentOnboardingViewModel.SecondaryActionButtonText));

        var primaryActionButton = new PrimaryButton(_serviceProvider, true)
            .Bind(Button.TextProperty, nameof(BaseMyConsignmentOnboardingViewModel.PrimaryActionButtonText));

        var closeButton = new Label
        {
            Margin = new Thickness(10),
            Text = "G", //close = G iconfonts
            FontFamily = StyleConstants.IconFontFamily,
            VerticalOptions = LayoutOptions.Start,
            HorizontalOptions = LayoutOptions.End,
            TextColor = AppColors.White,
            FontSize = 40
        }.SemanticDescription(_translationService.Translate("A11YMyConsignmentCloseWindowIcon"));

        // A Label has no button semantics, so it is marked as a button and kept in the
        // accessibility tree. Screen readers then announce it with the description set above.
        closeButton.SetAccessibilityIsButton(true);
        closeButton.SetAccessibilityIsInAccessibleTree(true);

        secondaryActionButton.Clicked += (_, _) =>
        {
            // Execute returns a cold observable, and only Subscribe actually runs the command. The
            // null-conditional skips this when no view model is set.
            ViewModel?.SecondaryButtonCommand.Execute().Subscribe();
        };
        
        primaryActionButton.Clicked += (_, _) =>
        {
            ViewModel?.PrimaryButtonCommand.Execute().Subscribe();
        };
        // A Label has no Clicked event, so a tap recognizer carries the dismiss command instead.
        closeButton.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command((_) =>
            {
                ViewModel?.DismissCommand.Execute().Subscribe();
            })
        });

        // Row 1 is Star so the subtitle takes the spare height. The close icon sits in the Auto
        // column beside the title, and the lower rows span both columns.
        var grid = new Grid
        {
            RowDefinitions = Rows.Define(Auto, Star, Auto, Auto),
            ColumnDefinitions = Columns.Define(Star, Auto),

            Padding = 16,
            BackgroundColor = AppColors.AccentBlue,
            Children =
            {
                new Label
                {
                    Style = LabelAppStyleSheet.HeadlineSmallLabelStyle,
                    TextColor = AppColors.White
                }.Bind(Label.TextProperty, nameof(BaseMyConsignmentOnboardingViewModel.Title)).Row(0).Column(0),

                closeButton.Row(0).Column(1),

                new Label
                    {
                        Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                        TextColor = AppColors.White,
                        Margin = new Thickness(0, 0, 0, 32)
                    }
                    .Bind(Label.TextProperty, nameof(BaseMyConsignmentOnboardingViewModel.Subtitle))
                    .Row(1).Column(0).ColumnSpan(2),

                secondaryActionButton.Row(2).Column(0).ColumnSpan(2),
                primaryActionButton.Row(3).Column(0).ColumnSpan(2)
            }
        };

        Content = grid;
    }

    private void SetupBinding()
    {
        // This is a ReactiveUI one-way binding that lets the view model show or hide the whole
        // card through IsOnBoardingVisible.
        this.Bind(ViewModel, vm => vm.IsOnBoardingVisible, view => view.IsVisible);
    }
}
