using System.Reflection;

namespace RenveRio.Mobile.Tests.ViewModel;

/// <summary>
/// Builds an implementation of an interface whose calls go to one handler; members the handler
/// leaves alone return their type's default (completed tasks for async members).
/// </summary>
public class Fake : DispatchProxy
{
    private Func<MethodInfo, object?[]?, (bool Handled, object? Result)> _handler = (_, _) => (false, null);

    public static T Of<T>(Func<MethodInfo, object?[]?, (bool Handled, object? Result)>? handler = null) where T : class
    {
        var proxy = Create<T, Fake>();
        if (handler != null)
        {
            ((Fake)(object)proxy)._handler = handler;
        }

        return proxy;
    }

    protected override object? Invoke(MethodInfo? targetMethod, object?[]? args)
    {
        var (handled, result) = _handler(targetMethod!, args);
        if (handled)
        {
            return result;
        }

        var type = targetMethod!.ReturnType;
        if (type == typeof(Task))
        {
            return Task.CompletedTask;
        }

        if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Task<>))
        {
            var value = type.GenericTypeArguments[0].IsValueType ? Activator.CreateInstance(type.GenericTypeArguments[0]) : null;
            return typeof(Task).GetMethod(nameof(Task.FromResult))!.MakeGenericMethod(type.GenericTypeArguments[0]).Invoke(null, [value]);
        }

        return type.IsValueType && type != typeof(void) ? Activator.CreateInstance(type) : null;
    }

    /// <summary>
    /// A translation service that answers every key with the key itself.
    /// </summary>
    public static RenveRio.Mobile.Business.Abstraction.ITranslationService Translations() =>
        Of<RenveRio.Mobile.Business.Abstraction.ITranslationService>((m, a) => m.Name == "Translate" ? (true, a![0]) : (false, null));
}
