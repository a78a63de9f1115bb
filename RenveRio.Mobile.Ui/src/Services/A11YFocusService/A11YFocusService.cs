/*
 * Implements IA11YFocusService with three empty methods, so each call returns at once without
 * tracking or moving focus.
 */
using RenveRio.Mobile.Business.Abstraction;

namespace RenveRio.Mobile.Ui.Services.A11YFocusService;

public class A11YFocusService : IA11YFocusService
{
    public void StartFocusTracking()
    {
        
    }

    public void PauseFocusTracking()
    {
        
    }

    public void SetFocusToPreviousView()
    {
        
    }
}
