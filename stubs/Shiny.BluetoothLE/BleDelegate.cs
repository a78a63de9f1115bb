// Stand-in for the Shiny.BluetoothLE package: app code told about the adapter's state.
namespace Shiny.BluetoothLE;

public interface IBleDelegate
{
    /// <summary>Called with the adapter's state when access is requested.</summary>
    Task OnAdapterStateChanged(AccessState state);
}

/// <summary>A delegate that ignores every notification; subclasses override what they need.</summary>
public abstract class BleDelegate : IBleDelegate
{
    public virtual Task OnAdapterStateChanged(AccessState state) => Task.CompletedTask;
}
