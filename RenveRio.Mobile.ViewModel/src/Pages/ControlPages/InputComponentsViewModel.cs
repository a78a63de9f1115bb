/*
 * Holds the text of an input control as the reactive InputText property generated from the field,
 * and watches it for changes from construction on.
 */
using RenveRio.Mobile.ViewModel.Pages.Base;
using Post.Mobile.CommunityToolkit.Attributes;
using ReactiveUI;
using System.Reactive.Disposables;

namespace RenveRio.Mobile.ViewModel.Pages.ControlPages;

public partial class InputComponentsViewModel : BaseViewModel
{
    #region - - - - - - Properties - - - - - -

    [Reactive]
    private string _inputText;

    #endregion - - - - - - Properties - - - - - -

    #region - - - - - - Constructors - - - - - -

    public InputComponentsViewModel(IServiceProvider serviceProvider)
        : base(serviceProvider)
    {
        // WhenAnyValue emits the current value on subscribing and again after each change. The
        // handler only reads InputText into a local.
        this.WhenAnyValue(x => x.InputText)
            .Subscribe(_ =>
            {
                var value = InputText;
            });
    }

    #endregion - - - - - - Constructors - - - - - -
}
