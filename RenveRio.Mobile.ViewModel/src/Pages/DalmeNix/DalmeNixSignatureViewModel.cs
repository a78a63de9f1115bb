/*
 * Collects a signature for a DalmeNix interaction and passes it on once it is marked as signed.
 * The constructor formats the mail piece id for display and subscribes to SignatureSigned, so
 * every change of that flag runs OpenCompartment. OpenCompartment acts only when the flag is true
 * and a Base64 signature is present. It then copies the signature into the shared bdp state,
 * waits, broadcasts a store SyncMessage and navigates back. When no tax is due, it also opens the
 * compartment-interaction page.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Ui.Pages.DalmeNix.Base;
using RenveRio.Mobile.ViewModel.Navigation.Messages.WizardMessages;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using Post.Mobile.CommunityToolkit.Attributes;
using CommunityToolkit.Mvvm.Messaging;
using ReactiveUI;
using System.Windows.Input;

namespace RenveRio.Mobile.ViewModel.Pages.DalmeNix;

public partial class DalmeNixSignatureViewModel : BaseDalmeNixPageViewModel
{
    #region private Properties

    [Reactive] private bool _signatureTouched;
    [Reactive] private bool _signatureSigned;
    [Reactive] private byte[]? _signature;
    [Reactive] private string? _base64Signature;
    [Reactive] private string? _formattedMailPieceId;

    private readonly ILogger<DalmeNixSignatureViewModel> _logger;

    #endregion

    #region Public Constructors

    /// <inheritdoc />
    public DalmeNixSignatureViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        _logger = serviceProvider.GetRequiredService<ILogger<DalmeNixSignatureViewModel>>();
        FormattedMailPieceId = bdp.MailpieceId.GetMailpieceIdString();

        // WhenAnyValue also emits the current value when subscribed, so OpenCompartment runs once
        // during construction and does nothing while SignatureSigned is still false.
        this.WhenAnyValue(x => x.SignatureSigned)
          .Subscribe(async _ =>
           {
               await OpenCompartment();
           });
    }

    #endregion

    #region Public Methods

    /// <summary>
    /// Logs the exception first, then routes to the general error page with this method's name as
    /// the caller.
    /// </summary>
    public async Task SignError(Exception exc)
    {
        _logger.LogError(exc, "Error in Sign");
        await NavigateToGeneralError(exc, caller: "SignError");
    }

    #endregion

    #region Protected Methods

    protected override async Task NavigationButtonClicked()
    {
        await NavigateBack();
    }

    private async Task OpenCompartment()
    {
        // Both conditions must hold: a true flag with a null or empty Base64Signature leaves bdp
        // untouched and does not navigate.
        if (SignatureSigned && !string.IsNullOrEmpty(Base64Signature))
        {
            bdp.Signature = Base64Signature;

            await Task.Delay(1000);

            // The store message is sent only after bdp.Signature has been set above, so the stored
            // state already holds the signature.
            ServiceProvider.GetRequiredService<IMessenger>().Send(new SyncMessage("DalmeNix", SyncMessageOperation.Store));

            // With TaxAmount above zero, only the back navigation happens; with zero or a negative
            // amount, the flow continues to the "mp24" route.
            if (bdp.TaxAmount > 0)
            {
                await NavigateBack();
            }
            else
            {
                await NavigateBack();
                await NavigateTo("mp24", new DalmeNixPageMessage("compartment-interaction"));
            }
        }
    }

    #endregion

    /// <summary>
    /// Holds the ICommand given to its constructor; the public setter lets it be replaced
    /// afterwards.
    /// </summary>
    public class DalmeNixSignatureMessage
    {
        public ICommand RefreshCommand { get; set; }

        public DalmeNixSignatureMessage(ICommand refreshCommand)
        {
            RefreshCommand = refreshCommand;
        }
    }
}
