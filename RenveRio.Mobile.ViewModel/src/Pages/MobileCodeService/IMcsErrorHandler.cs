/*
 * Declares a client error handler whose four parameters are all optional, so callers may omit any.
 */
using System;

namespace RenveRio.Mobile.ViewModel.Pages.MobileCodeService;

public interface IMcsErrorHandler
{
    void HandleClientError(Action? primaryAction = null,
        Exception? exception = null,
        bool paymentSuccess = false,
        string? trackingContext = null);
}
