/*
 * Holds a title and subtitle for binding. Each setter goes through RaiseAndSetIfChanged, which
 * raises a change notification only when the new value differs from the old one.
 */
using Post.Mobile.CommunityToolkit.Attributes;
using ReactiveUI;

namespace RenveRio.Mobile.ViewModel.Controls
{
    public class SubText : ReactiveObject
    {
        [Reactive] private string _title;
        [Reactive] private string _subtitle;

        public SubText()
        {
        }

        /// <summary>
        /// Assigns through the properties rather than the fields, so change notifications fire.
        /// </summary>
        public SubText(string title, string subtitle)
        {
            Title = title;
            Subtitle = subtitle;
        }

        public string Title
        {
            get => _title;
            set => this.RaiseAndSetIfChanged(ref _title, value);
        }

        public string Subtitle
        {
            get => _subtitle;
            set => this.RaiseAndSetIfChanged(ref _subtitle, value);
        }
    }
}
