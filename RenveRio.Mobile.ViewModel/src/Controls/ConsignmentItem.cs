/*
 * Holds the display data for one consignment entry: a glyph, a title, a subtitle, the texts for
 * two commands and a list of SubText lines. Each setter uses RaiseAndSetIfChanged, so bound views
 * are notified only when a value actually changes, and assigning an equal value raises nothing.
 */
using Post.Mobile.CommunityToolkit.Attributes;
using ReactiveUI;
using System.Collections.ObjectModel;

namespace RenveRio.Mobile.ViewModel.Controls;

public class ConsignmentItem : ReactiveObject {
    [Reactive] private string _glyph;
    [Reactive] private string _title;
    [Reactive] private string _subtitle;
    [Reactive] private string _primaryCommandText;
    [Reactive] private string _secondaryCommandText;
    [Reactive] private ObservableCollection<SubText> _subTexts;

    public string Glyph {
        get => _glyph;
        set => this.RaiseAndSetIfChanged(ref _glyph, value);
    }

    public string Title {
        get => _title;
        set => this.RaiseAndSetIfChanged(ref _title, value);
    }

    public string Subtitle {
        get => _subtitle;
        set => this.RaiseAndSetIfChanged(ref _subtitle, value);
    }

    public string PrimaryCommandText {
        get => _primaryCommandText;
        set => this.RaiseAndSetIfChanged(ref _primaryCommandText, value);
    }

    public string SecondaryCommandText {
        get => _secondaryCommandText;
        set => this.RaiseAndSetIfChanged(ref _secondaryCommandText, value);
    }

    /// <summary>
    /// Assigning a new collection raises a change for this property, while adding or removing items
    /// is reported by the ObservableCollection itself.
    /// </summary>
    public ObservableCollection<SubText> SubTexts {
        get => _subTexts;
        set => this.RaiseAndSetIfChanged(ref _subTexts, value);
    }
}
