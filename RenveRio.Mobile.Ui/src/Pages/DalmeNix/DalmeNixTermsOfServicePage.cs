/*
 * Builds a terms-of-service page in code. The constructor creates and loads its view model, picks
 * an analytics page name from the view model's deposit flag, and then builds the layout. That
 * layout reads the view model's service type, its nested terms view model, and its bindable
 * commands and validity flag.
 */
using CommunityToolkit.Maui.Markup;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Layouts;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Services.Hub.Dto.Alert.Enum;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Pages.Base.Abstraction;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.ViewModel.Pages.DalmeNix;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;
using StyleSheets = RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;

namespace RenveRio.Mobile.Ui.Pages.DalmeNix;

public class DalmeNixTermsOfServicePage : BaseDalmeNixPage<DalmeNixTermsOfServiceViewModel>, IOnRemovePage
{
  private readonly IServiceProvider _serviceProvider;
  private readonly ITracker _tracker;

  /// <summary>
  /// Always true, and paired with the AnalyticsPageName set in the constructor.
  /// </summary>
  public bool SetsOwnAnalyticsPageName { get; } = true;

  public DalmeNixTermsOfServicePage(IServiceProvider serviceProvider) : base(serviceProvider)
  {
    _serviceProvider = serviceProvider;
    // GetRequiredService throws if no ITracker is registered, so building the page fails early.
    _tracker = serviceProvider.GetRequiredService<ITracker>();
    ViewModel = new DalmeNixTermsOfServiceViewModel(serviceProvider);
    // The load starts right after the view model exists, before IsDeposit is read and before any
    // view binds to it.
    ViewModel.LoadCommand.Execute().Subscribe();

    // For example, IsDeposit true gives "mp24-info-page-deposit", and false gives
    // "mp24-info-page-withdrawal".
    AnalyticsPageName = ViewModel.IsDeposit ? "mp24-info-page-deposit" : "mp24-info-page-withdrawal";
    
    SetupLayout();
  }

  private void SetupLayout()
  {
    Title = TranslationService.Translate("DalmeNixTermsOfServicePageTitle");

    // The Star row takes the remaining height for the scrollable content. The Auto row sizes to
    // the Next button, so the button stays at the bottom while the content above it scrolls.
    var layout = new Grid
    {
      RowDefinitions = Rows.Define((Star), (Auto)),
      HorizontalOptions = LayoutOptions.Fill,
      VerticalOptions = LayoutOptions.Fill,
      Margin = new Thickness(16),
      Children =
      {
        new PostScrollView
        {
          // From top to bottom, the content is an alert for the service type, a subtitle, a
          // theme-dependent image, a terminals hint, a button that runs ShowNextTerminalsCommand,
          // and the terms view sharing the nested view model.
          HorizontalOptions = LayoutOptions.Fill,
          VerticalOptions = LayoutOptions.Fill,
          Content = new StackLayout
          {
            Children =
            {
              new AlertView(ServiceProvider, ViewModel.ServiceType),
              new Label
              {
                Text = TranslationService.Translate("DalmeNixTermsOfServiceSubtitle"),
                Style = StyleSheets.LabelAppStyleSheet.BodyLargeLabelStyle,
                Margin = new Thickness(0,0,0,16),
              },
              new Image
              {
                Margin = new Thickness(0,0,0,8),
              }
              .AppThemeBinding(
                Image.SourceProperty,
                ImageSource.FromFile("dalmenix"),
                ImageSource.FromFile("dalmenix_dark")
              ),
              new Label
              {
                Text = TranslationService.Translate("DalmeNixTermsOfServiceFindTerminalsLabel"),
                Style = StyleSheets.LabelAppStyleSheet.BodyLargeLabelStyle,
                Margin = new Thickness(0,16,0,16),
              },
              new ExtendedButton
              {
                Text = TranslationService.Translate("DalmeNixShowTerminals"),
                Padding = new Thickness(0),
                GlyphColor = AppColors.Black60,
                GlyphColorDark = AppColors.Black20,
                GlyphSize = 20,
                Glyph = Icons.CircleInfo,
                HasBorder = false,
                LabelColor = AppColors.Black60,
                LabelColorDark = AppColors.Black20,
                HorizontalOptions = LayoutOptions.Start,
              }
              .Bind(ExtendedButton.CommandProperty, nameof(ViewModel.ShowNextTerminalsCommand)),
              new TermsOfServiceView(ServiceProvider)
              {
                ViewModel = ViewModel?.TermsOfServiceViewModel
              }
            },
          },
        }.Row(0),
        new VerticalStackLayout
        {
          VerticalOptions = LayoutOptions.End,
          Children =
          {
            new PrimaryButton(_serviceProvider)
            {
              // The button's Command binds to NextCommand, and its IsEnabled binds to IsValid, so
              // the button is disabled whenever IsValid is false.
              Text = TranslationService.Translate("DalmeNixTermsOfServiceNext"),
            }
            .Bind(Button.CommandProperty, nameof(ViewModel.NextCommand))
            .Bind(PrimaryButton.IsEnabledProperty, nameof(ViewModel.IsValid)),
          },
        }.Row(1)
      },
    };

    Content = layout;
  }
}
