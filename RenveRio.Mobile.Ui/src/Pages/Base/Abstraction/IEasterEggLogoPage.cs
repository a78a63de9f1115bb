/*
 * Requires an implementing page to expose a settable ShowBottomUpCommand.
 */
using System.Windows.Input;

using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace RenveRio.Mobile.Ui.Pages.Base.Abstraction;

public interface IEasterEggLogoPage
{
    ICommand ShowBottomUpCommand { get; set; }
}
