/*
 * Builds a developer sign-in screen from three stacked parts: a notice for an empty token list,
 * one generated login button per stored token, and a section with a load button and a token paste
 * field. The constructor creates the view model before the layout, because several bindings name
 * it as their explicit source. The notice and the generated buttons both read
 * DeveloperLoginRefreshTokens, and each button passes its own token string to LoginCommand.
 */
using CommunityToolkit.Maui.Markup;
using Microsoft.Maui.Controls;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Controls.InputForms.Cells;
using RenveRio.Mobile.Ui.Extensions;
using RenveRio.Mobile.Ui.Pages.Base;
using RenveRio.Mobile.ViewModel.Pages.Settings;
using RenveRio.Mobile.Ui.Pages.Base.Abstraction;
using RenveRio.Mobile.Ui.Resources.Styles;
using CommunityToolkit.Maui.Converters;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Controls.InputForms;
using RenveRio.Mobile.ViewModel.Controls.InputForms.Cells;
using RenveRio.Mobile.ViewModel.Extensions;
using RenveRio.Mobile.ViewModel.Validator;
using System.Runtime.CompilerServices;

namespace RenveRio.Mobile.Ui.Pages.Settings;

/// <summary>
/// Developer sign-in. Offers one login button per stored refresh token, plus a field to paste a
/// token.
/// </summary>
public class DeveloperLoginPage : BasePage<DeveloperLoginViewModel>
{
    #region Fields

    /// <summary>
    /// Captured by the item template factory, which runs each time the bindable layout creates a
    /// button for a token, long after the constructor returns.
    /// </summary>
    private readonly IServiceProvider _serviceProvider;

    #endregion

    #region Constructors

    public DeveloperLoginPage(IServiceProvider serviceProvider) : base(serviceProvider)
	{
        _serviceProvider = serviceProvider;
        // BindingContext is never set here. Bindings without an explicit source depend on what
        // BasePage does with ViewModel.
        ViewModel = new(serviceProvider);

        // Must follow the ViewModel assignment. The layout passes ViewModel as a binding source
        // and into the editor cell's view model, and both would get null otherwise.
        SetupLayout();
    }

    #endregion

    #region Private Functions

    private void SetupLayout()
    {
        // Only the title is translated; the notice, button and field texts are fixed literals.
        Title = TranslationService.Translate("DeveloperLoginPageTitle");

        // Inside the item template, each button's binding context is one token string, so "."
        // binds to that string. A token "abc" gives the text "Login abc" and the command parameter
        // "abc". LoginCommand needs ViewModel as its explicit source, because the string has no
        // such property. The lower section is visible while IsLoggedIn is true.
        Content = new PostScrollView()
        {
            Padding = new Thickness(16),
            Content = new VerticalStackLayout()
            {
                Children =
                {
                    new InfoView
                        {
                            // Visible only when the token list exists and is empty. A null list
                            // converts to null, not false.
                            Title = "No token found",
                            SubTitle = "Check RemoteConfig.",
                            Glyph = "Ń",
                            InfoColor = AppColors.SignalError,
                            InfoColorDark = AppColors.SignalError,
                        }
                        .Bind(
                            IsVisibleProperty,
                            nameof(DeveloperLoginViewModel.DeveloperLoginRefreshTokens),
                            convert: (IReadOnlyCollection<string>? tokens) => tokens is null ? null : (bool?)!tokens.Any()),

                    new VerticalStackLayout()
                        .SetItemTemplate(new DataTemplate(() => new PrimaryButton(_serviceProvider)
                        {
                        }.Bind(Button.TextProperty, ".", convert: (string? user) => $"Login {user}")
                            .Bind(Button.CommandProperty, nameof(DeveloperLoginViewModel.LoginCommand), source: ViewModel)
                            .Bind(Button.CommandParameterProperty, "."))
                            )
                        .Bind(BindableLayout.ItemsSourceProperty, nameof(DeveloperLoginViewModel.DeveloperLoginRefreshTokens)),
                    new VerticalStackLayout
                    {
                        Children =
                        {
                           new PrimaryButton(ServiceProvider)
                            {
                                // Loads the current token. The paste field below is a required,
                                // multiline string bound to RefreshToken.
                                Text = "Load current"
                            }.Bind(Button.CommandProperty, nameof(ViewModel.LoadCommand)),

                            new EditorCell(
                                ServiceProvider,
                                new EditorCellViewModel(
                                    ServiceProvider,
                                    "Refresh token",
                                    ViewModel,
                                    new StringValidator(ServiceProvider),
                                    isRequired: true,
                                    isMultiline: true))
                                .Bind(EditorCell.InputTextProperty, nameof(ViewModel.RefreshToken), source: ViewModel),
                        }
                    }
                    .Bind(IsVisibleProperty, nameof(ViewModel.IsLoggedIn), source: ViewModel)
                }
            },
        };
    }

    #endregion
}
