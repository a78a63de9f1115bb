/*
 * Defines bindable properties for pages that show user initials. Each property-changed callback
 * casts the bound object to this interface and copies the new value into the matching property. As
 * a result, a binding on the page sets the implementer's IsLoggedIn, PostUserInitials and
 * UserInitialsTappedCommand.
 */
using System.Windows.Input;

namespace RenveRio.Mobile.Ui.Pages.Base.Abstraction;

public interface IUserInitialsPage
{
    /// <summary>
    /// The interface is the declaring type, so every implementing page shares these three
    /// registrations, which default to false, null and null.
    /// </summary>
    public static readonly BindableProperty IsLoggedInProperty = BindableProperty.Create(nameof(IsLoggedIn), typeof(bool), typeof(IUserInitialsPage), default(bool), propertyChanged: (b, o, n) => ((IUserInitialsPage)b).IsLoggedIn = (bool)n);
    public static readonly BindableProperty PostUserInitialsProperty = BindableProperty.Create(nameof(PostUserInitials), typeof(string), typeof(IUserInitialsPage), default(string), propertyChanged: (b, o, n) => ((IUserInitialsPage)b).PostUserInitials = (string)n);
    public static readonly BindableProperty UserInitialsTappedCommandProperty = BindableProperty.Create(nameof(UserInitialsTappedCommand), typeof(ICommand), typeof(IUserInitialsPage), default(ICommand), propertyChanged: (b, o, n) => ((IUserInitialsPage)b).UserInitialsTappedCommand = (ICommand)n);

    bool IsLoggedIn { get; set; }

    string PostUserInitials { get; set; }

    ICommand UserInitialsTappedCommand { get; set; }

    string PostUserInitialsSemanticDescription { get; set; }
}
