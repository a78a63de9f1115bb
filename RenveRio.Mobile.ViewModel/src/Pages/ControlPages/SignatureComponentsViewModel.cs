/*
 * Holds the state of a signature control in four reactive properties: whether it was touched,
 * whether it was signed, the raw bytes and a Base64 string. This view model never assigns any of
 * them itself.
 */
using RenveRio.Mobile.ViewModel.Pages.Base;
using Post.Mobile.CommunityToolkit.Attributes;
using ReactiveUI;
using System.Reactive.Disposables;

namespace RenveRio.Mobile.ViewModel.Pages.ControlPages;

public partial class SignatureComponentsViewModel : BaseViewModel
{
    #region - - - - - - Properties - - - - - -

    [Reactive]
    private bool _signatureTouched;

    [Reactive]
    private bool _signatureSigned;

    /// <summary>
    /// Stays null until something assigns it, since this class sets no initial value.
    /// </summary>
    [Reactive]
    private byte[] _signature;

    /// <summary>
    /// Nothing here derives this string from Signature, so the two properties are only in step if
    /// whoever sets them keeps them so.
    /// </summary>
    [Reactive]
    private string _base64Signature;

    #endregion - - - - - - Properties - - - - - -

    #region - - - - - - Constructors - - - - - -

    public SignatureComponentsViewModel(IServiceProvider serviceProvider)
        : base(serviceProvider)
    {
    }

    #endregion - - - - - - Constructors - - - - - -
}
