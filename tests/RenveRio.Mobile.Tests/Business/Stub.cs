/*
 * Builds runtime proxies of an interface with DispatchProxy. Every call lands in Invoke, which
 * records it and then answers from a function registered by member name with On, Returns or
 * ReturnsAsync, otherwise from values stored by property setters, otherwise with the return type's
 * default. Answers are keyed by name only, so overloads share one answer.
 */
using System.Reflection;

namespace RenveRio.Mobile.Tests.Business;

/// <summary>
/// A test stand-in for any interface: members answer what the test sets by member name, and
/// otherwise their type's default (a completed task for Task members). Calls are recorded.
/// </summary>
public class Stub<T> : DispatchProxy where T : class
{
    private readonly Dictionary<string, Func<object?[], object?>> _answers = new();
    private readonly Dictionary<string, object?> _properties = new();

    public List<(string Name, object?[] Args)> Calls { get; } = new();

    public T Object => (this as T)!;

    public static Stub<T> Create()
    {
        var proxy = DispatchProxy.Create<T, Stub<T>>();
        // DispatchProxy.Create generates a type that derives from Stub<T> and implements T, so the
        // cast through object reaches the stub's members.
        return (Stub<T>)(object)proxy;
    }

    public Stub<T> On(string member, Func<object?[], object?> answer)
    {
        _answers[member] = answer;
        return this;
    }

    public Stub<T> Returns<TResult>(string member, TResult value) => On(member, _ => value);

    public Stub<T> ReturnsAsync<TResult>(string member, TResult value) => On(member, _ => Task.FromResult(value));

    public int CallCount(string member) => Calls.Count(call => call.Name == member);

    protected override object? Invoke(MethodInfo? targetMethod, object?[]? args)
    {
        var name = targetMethod!.Name;
        // Null args become an empty array, so the recorded call and every answer function always
        // get an array.
        args ??= [];
        Calls.Add((name, args));

        if (_answers.TryGetValue(name, out var answer))
        {
            return answer(args);
        }

        // Without a registered answer, setters and getters form a small property store, so a value
        // set through the interface reads back, while a getter for a never-set property falls
        // through to the default.
        if (name.StartsWith("set_"))
        {
            _properties[name[4..]] = args[0];
            return null;
        }

        if (name.StartsWith("get_") && _properties.TryGetValue(name[4..], out var value))
        {
            return value;
        }

        return DefaultFor(targetMethod.ReturnType);
    }

    private static object? DefaultFor(Type type)
    {
        if (type == typeof(void))
        {
            return null;
        }

        if (type == typeof(Task))
        {
            return Task.CompletedTask;
        }

        if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Task<>))
        {
            var resultType = type.GetGenericArguments()[0];
            // For Task<TResult>, reflection builds Task.FromResult with the type's default, for
            // example a Task<bool> holding false or a Task<string> holding null.
            var result = resultType.IsValueType ? Activator.CreateInstance(resultType) : null;
            return typeof(Task).GetMethod(nameof(Task.FromResult))!.MakeGenericMethod(resultType).Invoke(null, [result]);
        }

        return type.IsValueType ? Activator.CreateInstance(type) : null;
    }
}
