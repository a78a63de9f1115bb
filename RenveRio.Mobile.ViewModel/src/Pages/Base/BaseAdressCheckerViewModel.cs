/*
 * Base view model that routes address checks through an injected address-checker service, gated by
 * a remote-config flag read once at construction. CheckAddress and HouseKeyForAddress both await
 * the service and turn failures into Unreachable. An isolated Polly circuit returns quietly, while
 * any other exception first shows a translated no-network alert. The IsAddressComplete overloads
 * pass straight through to the service, without the flag or any exception handling.
 */
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Models.AddressChecker;
using Polly.CircuitBreaker;

namespace RenveRio.Mobile.ViewModel.Pages.Base;

public class BaseAdressCheckerViewModel : BaseViewModel
{
    private readonly IRemoteConfig _remoteConfig;
    /// <summary>
    /// Set from McsAddressCheckerEnabled in the constructor; the public setter lets callers
    /// override the remote value later, and CheckAddress reads it on every call.
    /// </summary>
    public bool AddressCheckerEnabled { get; set; }

    private IAddressCheckerServiceModel _addressCheckerServiceModel { get; }

    public BaseAdressCheckerViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        _addressCheckerServiceModel = serviceProvider.GetRequiredService<IAddressCheckerServiceModel>();
        _remoteConfig = serviceProvider.GetRequiredService<IRemoteConfig>();
        AddressCheckerEnabled = _remoteConfig.GetAppConfig().McsAddressCheckerEnabled;
    }

    protected async Task<AddressCheckerStatus> CheckAddress(string plz4, string city, string street, string housenumber)
    {
        // When the flag is off, the service is never called and every address counts as Success.
        if (AddressCheckerEnabled)
        {
            try
            {
                return await _addressCheckerServiceModel.CheckAddress(plz4, city, street, housenumber);
            }
            catch (IsolatedCircuitException)
            {
                // An isolated circuit means calls are blocked on purpose, so no alert is shown;
                // this clause must stay before the general catch, which would otherwise take it.
                return AddressCheckerStatus.Unreachable;
            }
            catch (Exception)
            {
                // Any other failure is reported to the user as a network problem before
                // Unreachable is returned.
                await DialogService.DisplayAlert(TranslationService.Translate("Error"),
                                                 TranslationService.Translate("ErrorNoNetwork"),
                                                 TranslationService.Translate("Ok"));
                return AddressCheckerStatus.Unreachable;
            }
        }
        return AddressCheckerStatus.Success;
    }

    /// <summary>
    /// Unlike CheckAddress, this ignores AddressCheckerEnabled and always calls the service; on
    /// failure the key is 0, so callers should test the status before using it.
    /// </summary>
    protected async Task<(AddressCheckerStatus AddressChecked, int HouseKey)> HouseKeyForAddress(string plz4, string city, string street, string housenumber)
    {
        try
        {
            return await _addressCheckerServiceModel.HouseKeyForAddress(plz4, city, street, housenumber);
        }
        catch (IsolatedCircuitException)
        {
            return (AddressCheckerStatus.Unreachable, 0);
        }
        catch (Exception)
        {
            await DialogService.DisplayAlert(TranslationService.Translate("Error"),
                                             TranslationService.Translate("ErrorNoNetwork"),
                                             TranslationService.Translate("Ok"));
            return (AddressCheckerStatus.Unreachable, 0);
        }
    }

    public AddressCheckerStatus IsAddressComplete(string companyName, string firstName, string lastName, string zipCode, string townName, string streetName)
    {
        return _addressCheckerServiceModel.IsAddressComplete(companyName: companyName, firstName: firstName, lastName: lastName, zipCode: zipCode, townName: townName, streetName: streetName);
    }

    public AddressCheckerStatus IsAddressComplete(string? zipCode, string? townName, string? streetName)
    {
        return _addressCheckerServiceModel.IsAddressComplete(zipCode, townName, streetName);
    }
}
