using System.Reflection;
using RenveRio.Mobile.Business.Abstraction;

namespace RenveRio.Mobile.Tests.Business;

/// <summary>
/// An ISettingsService that keeps its values in memory: properties, and the asynchronous GetX/SetX
/// pairs under the name X.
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
            return Read(name[4..], targetMethod.ReturnType);
        }

        if (name.StartsWith("Set") && targetMethod.ReturnType == typeof(Task))
        {
            _values[name[3..]] = args![0];
            return Task.CompletedTask;
        }

        if (name.StartsWith("Get") && targetMethod.ReturnType.IsGenericType && targetMethod.ReturnType.GetGenericTypeDefinition() == typeof(Task<>))
        {
            var valueType = targetMethod.ReturnType.GetGenericArguments()[0];
            var fromResult = typeof(Task).GetMethod(nameof(Task.FromResult))!.MakeGenericMethod(valueType);
            return fromResult.Invoke(null, [Read(name[3..], valueType)]);
        }

        throw new NotSupportedException(name);
    }

    private object? Read(string key, Type type)
        => _values.TryGetValue(key, out var value) || !type.IsValueType ? value : Activator.CreateInstance(type);
}
