/*
 * A search box control built from a rounded border that holds an optional icon, a text entry and a
 * loading spinner, with most visuals bound by name to a SearchViewViewModel. The constructor
 * builds the layout and routes the entry's Completed, Focused and Unfocused events into the single
 * StateChanged callback. It also subscribes to the view model's IsValid so the border stroke
 * switches between normal and error colors. SetTheme and SetStrokeColor both write to _border,
 * which is only assigned once the constructor has built the layout.
 */
using System.Diagnostics.CodeAnalysis;
using System.Reactive.Linq;
using CommunityToolkit.Maui.Markup;
using Maui.BindableProperty.Generator.Core;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls.Shapes;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.ViewModel.Controls.InputForms;
using ReactiveUI;
using ReactiveUI.Maui;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Controls.InputForms
{
    public partial class SearchView : ReactiveContentView<SearchViewViewModel>
    {
        /// <summary>
        /// Exposed through SearchEntry, so callers get the same entry whose events feed
        /// StateChanged.
        /// </summary>
        private BaseEntry _customEntry;
        /// <summary>
        /// Filled by Assign(out) while the layout is built; it is null until then.
        /// </summary>
        private Border _border;
        /// <summary>
        /// Starts at int.MaxValue from the constructor, and the entry's MaxLength follows it
        /// through a binding.
        /// </summary>
        [AutoBindable]
        private int _maxLength;

        /// <summary>
        /// When null, SetTheme falls back to the card background colors for light and dark themes.
        /// </summary>
        [AutoBindable(OnChanged = nameof(SetTheme))]
        private Color _searchBackgroundColor;
        [AutoBindable(OnChanged = nameof(SetTheme))]
        private Color _searchBackgroundColorDark;
        /// <summary>
        /// Stroke color used while the view model is valid or absent; when null the stroke is
        /// transparent.
        /// </summary>
        [AutoBindable(OnChanged = nameof(SetStrokeColor))]
        private Color _searchBorderColor;
        [AutoBindable(OnChanged = nameof(SetStrokeColor))]
        private Color _searchBorderColorDark;

        /// <summary>
        /// A settable delegate property rather than an event, so assigning it replaces any earlier
        /// handler; the sender passed on is the entry, not this view.
        /// </summary>
        public EventHandler<SearchViewEvents> StateChanged { get; set; }

        public BaseEntry SearchEntry => _customEntry;
        private readonly IPlatformFeatures _platformFeatures;
        public SearchView(IServiceProvider serviceProvider, Keyboard? keyboard = null)
        {
            // GetRequiredService throws if no IPlatformFeatures is registered, so construction
            // fails without it.
            _platformFeatures = serviceProvider.GetRequiredService<IPlatformFeatures>();
            MaxLength = int.MaxValue;

            // The entry's MaxLength is bound to this view's MaxLength, starting from the int.MaxValue set above.
            _customEntry = new BaseEntry(){ Margin = new Thickness(0, 4, 8, 4), BackgroundColor = Colors.Transparent, Keyboard = keyboard ?? Keyboard.Plain, HorizontalOptions = LayoutOptions.Fill, VerticalOptions = LayoutOptions.Center, HorizontalTextAlignment = TextAlignment.Start, MaxLength = MaxLength}
                                .Row(0).Column(1)
                                .Bind(Entry.MaxLengthProperty, nameof(MaxLength), source: this)
                                .Bind(Entry.FontSizeProperty, nameof(SearchViewViewModel.FontSize))
                                .Bind(Entry.PlaceholderProperty, nameof(SearchViewViewModel.PlaceHolder))
                                .Bind(Entry.ReturnTypeProperty, nameof(SearchViewViewModel.ReturnType))
                                .AppThemeBinding(Entry.PlaceholderColorProperty, Ui.Resources.Styles.StyleConstants.SearchViewPlaceholderColor, Ui.Resources.Styles.StyleConstants.SearchViewPlaceholderColorDark)
                                .AppThemeBinding(Entry.TextColorProperty, Ui.Resources.Styles.StyleConstants.PrimaryControlColor, Ui.Resources.Styles.StyleConstants.PrimaryControlColorDark);
            if(keyboard is not null) _customEntry.Keyboard = keyboard;

            // The clear button and its effect are added only when no screen reader is active.
            if(!_platformFeatures.IsScreenReaderEnabled())
            {
                _customEntry.ClearButtonVisibility = ClearButtonVisibility.WhileEditing;
                _customEntry.Effects.Add(new Ui.Effects.ClearEntryRoutingEffect());
            }

            Content = new Grid
            {
                Children =
                {
                    new Border
                        {
                            Margin = new Thickness(0),
                            Padding = new Thickness(0),
                            StrokeThickness = Ui.Resources.Styles.StyleConstants.SearchViewBorderThickness,
                            StrokeShape = new RoundRectangle{ CornerRadius = Ui.Resources.Styles.StyleConstants.SearchViewBorderCornerRadius},
                            Content = new Grid
                                      {
                                          RowDefinitions = Rows.Define(Auto),
                                          ColumnDefinitions = Columns.Define(Auto, Star, Auto),
                                          Children =
                                          {
                                              new Icons.PostIcon {Margin = new Thickness(16, 4, 0, 4), GlyphSize = 15}
                                                  .Row(0).Column(0)
                                                  .Bind(IsVisibleProperty, nameof(SearchViewViewModel.ShowIcon))
                                                  .Bind(Icons.PostIcon.GlyphProperty, nameof(SearchViewViewModel.Glyph)),
                                              
                                              new Grid{ Children = { _customEntry}}.Row(0).Column(1),
                                              
                                              new Grid{ Children = { new WaitSpinner(30, 10){ IsVisible = true, IsRunning = true } } }.Row(0).Column(2).Bind(IsVisibleProperty, nameof(SearchViewViewModel.ShowLoadingIndicator))
                                          }
                                      }
                        }.Assign(out _border)
                }
            };
            // Each handler turns the entry event into one SearchViewEvents value on StateChanged.
            _customEntry.Completed += EntryCompleted;
            _customEntry.Focused += EntryFocused;
            _customEntry.Unfocused += EntryUnfocused;
            
            // WhenAnyValue emits the current value on subscription and again whenever ViewModel or
            // its IsValid changes, so the stroke is set right away and kept in step.
            this.WhenAnyValue(x => x.ViewModel.IsValid)
                .Subscribe(_ => { SetStrokeColor(); });
            // OnChanged runs only when a color property changes, so the fallback background is
            // applied here once.
            SetTheme();
        }

        private void SetTheme()
        {
            // Binds separate light and dark values, so the background follows app theme changes
            // without another call.
            _border.AppThemeColorBinding(VisualElement.BackgroundColorProperty, SearchBackgroundColor ?? Ui.Resources.Styles.StyleConstants.CardViewCompleteBackgroundColor, SearchBackgroundColorDark ?? Ui.Resources.Styles.StyleConstants.CardViewCompleteBackgroundColorDark);
        }

        private void SetStrokeColor()
        {
            // A missing view model counts as valid, so the error stroke appears only when IsValid
            // is explicitly false.
            if(ViewModel?.IsValid ?? true)
            {
                _border.AppThemeBinding(Border.StrokeProperty, (SearchBorderColor ?? AppColors.Transparent).ToBrush(), (SearchBorderColor ?? AppColors.Transparent).ToBrush());
            }
            else
            {
                // Invalid state uses the signal error color in light theme and its dark variant in
                // dark theme.
                _border.AppThemeBinding(Border.StrokeProperty, AppColors.SignalError.ToBrush(), AppColors.SignalErrorDM.ToBrush());
            }
        }

        /// <summary>
        /// Reports Completed, for example when the user presses the return key in the entry.
        /// </summary>
        public void EntryCompleted(object sender, EventArgs e)
        {
           StateChanged?.Invoke(sender, SearchViewEvents.Completed);
        }

        public void EntryFocused(object sender, EventArgs e)
        {
            // Reports Focused when the entry gains focus.
            StateChanged?.Invoke(sender, SearchViewEvents.Focused);
        }

        public void EntryUnfocused(object sender, EventArgs e)
        {
            // Reports Unfocused when the entry loses focus.
            StateChanged?.Invoke(sender, SearchViewEvents.Unfocused);
        }
    }
}
