/*
 * Declares how to start a code session of a given length, observed as GenerateCodeResult values,
 * and how to stop it.
 */
using RenveRio.Mobile.Business.Services.MobileAuthenticator.Dto;

namespace RenveRio.Mobile.Business.Abstraction;

public interface IMobileAuthenticatorServiceModel
{
    IObservable<GenerateCodeResult> StartCodeSession(TimeSpan sessionLength);

    void StopCodeSession();
}
