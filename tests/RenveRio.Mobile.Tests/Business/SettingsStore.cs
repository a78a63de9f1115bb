using System.Reflection;
using RenveRio.Mobile.Business.Abstraction;

namespace RenveRio.Mobile.Tests.Business;

/// <summary>
/// An ISettingsService that keeps its properties in memory; its other members are not used by the
/// tests that take it and throw.
/// </summary>
public class SettingsStore : DispatchProxy
{
    private readonly Dictionary<string, object?> _values = new();

    public static ISettingsService Create() => Create<ISettingsService, SettingsStore>();

    protected override object? Invoke(MethodInfo? targetMethod, object?[]? args)
    {
        var name = targetMethod!.Name;
        if (name.StartsWith("set_"))
        {
            _values[name[4..]] = args![0];
            return null;
        }

        if (name.StartsWith("get_"))
        {
            return _values.TryGetValue(name[4..], out var value) || !targetMethod.ReturnType.IsValueType
                ? value
                : Activator.CreateInstance(targetMethod.ReturnType);
        }

        throw new NotSupportedException(name);
    }
}
