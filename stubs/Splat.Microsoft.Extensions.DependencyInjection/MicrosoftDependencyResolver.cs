// Stand-in for the Splat.Microsoft.Extensions.DependencyInjection package: a Splat resolver over a service collection.
using Microsoft.Extensions.DependencyInjection;

namespace Splat.Microsoft.Extensions.DependencyInjection;

/// <summary>
/// A Splat <see cref="IDependencyResolver"/> that keeps its registrations in an
/// <see cref="IServiceCollection"/>. A contract becomes the service key. Services are resolved from a
/// provider built from the collection; a registration made afterwards makes the next resolution
/// build a new one (singletons made by the old provider are not carried over).
/// </summary>
public class MicrosoftDependencyResolver : IDependencyResolver
{
    private readonly object _lock = new();
    private readonly IServiceCollection _services;
    private readonly List<(Type ServiceType, string? Contract, Action<IDisposable> Callback)> _callbacks = [];
    private ServiceProvider? _provider;
    private bool _disposed;

    public MicrosoftDependencyResolver(IServiceCollection services)
    {
        _services = services ?? throw new ArgumentNullException(nameof(services));
    }

    /// <inheritdoc />
    public object? GetService(Type? serviceType) => GetService(serviceType, null);

    /// <inheritdoc />
    public object? GetService(Type? serviceType, string? contract)
    {
        var provider = Provider();
        serviceType ??= typeof(NullServiceType);
        return IsKeyed(contract)
            ? provider.GetKeyedService(serviceType, contract)
            : provider.GetService(serviceType);
    }

    /// <inheritdoc />
    public T? GetService<T>() => (T?)GetService(typeof(T), null);

    /// <inheritdoc />
    public T? GetService<T>(string? contract) => (T?)GetService(typeof(T), contract);

    /// <inheritdoc />
    public IEnumerable<object> GetServices(Type? serviceType) => GetServices(serviceType, null);

    /// <inheritdoc />
    public IEnumerable<object> GetServices(Type? serviceType, string? contract)
    {
        var provider = Provider();
        serviceType ??= typeof(NullServiceType);
        var services = IsKeyed(contract)
            ? provider.GetKeyedServices(serviceType, contract)
            : provider.GetServices(serviceType);
        return services.Where(service => service is not null).Cast<object>().ToList();
    }

    /// <inheritdoc />
    public IEnumerable<T> GetServices<T>() => GetServices(typeof(T), null).Cast<T>();

    /// <inheritdoc />
    public IEnumerable<T> GetServices<T>(string? contract) => GetServices(typeof(T), contract).Cast<T>();

    /// <inheritdoc />
    public bool HasRegistration(Type? serviceType) => HasRegistration(serviceType, null);

    /// <inheritdoc />
    public bool HasRegistration(Type? serviceType, string? contract)
    {
        serviceType ??= typeof(NullServiceType);
        lock (_lock)
        {
            return _services.Any(descriptor => Matches(descriptor, serviceType, contract));
        }
    }

    /// <inheritdoc />
    public bool HasRegistration<T>() => HasRegistration(typeof(T), null);

    /// <inheritdoc />
    public bool HasRegistration<T>(string? contract) => HasRegistration(typeof(T), contract);

    /// <inheritdoc />
    public void Register(Func<object?> factory, Type? serviceType) => Register(factory, serviceType, null);

    /// <inheritdoc />
    public void Register(Func<object?> factory, Type? serviceType, string? contract)
    {
        ArgumentNullException.ThrowIfNull(factory);
        serviceType ??= typeof(NullServiceType);
        Add(IsKeyed(contract)
            ? ServiceDescriptor.KeyedTransient(serviceType, contract, (_, _) => factory()!)
            : ServiceDescriptor.Transient(serviceType, _ => factory()!),
            serviceType,
            contract);
    }

    /// <inheritdoc />
    public void Register<T>(Func<T?> factory) => Register(() => factory(), typeof(T), null);

    /// <inheritdoc />
    public void Register<T>(Func<T?> factory, string? contract) => Register(() => factory(), typeof(T), contract);

    /// <inheritdoc />
    public void Register<TService, TImplementation>()
        where TService : class
        where TImplementation : class, TService, new() =>
        Register<TService, TImplementation>(null);

    /// <inheritdoc />
    public void Register<TService, TImplementation>(string? contract)
        where TService : class
        where TImplementation : class, TService, new() =>
        Register(() => new TImplementation(), typeof(TService), contract);

    /// <inheritdoc />
    public void RegisterConstant<T>(T? value)
        where T : class =>
        RegisterConstant(value, null);

    /// <inheritdoc />
    public void RegisterConstant<T>(T? value, string? contract)
        where T : class
    {
        ArgumentNullException.ThrowIfNull(value);
        Add(IsKeyed(contract)
            ? ServiceDescriptor.KeyedSingleton(typeof(T), contract, value)
            : ServiceDescriptor.Singleton(typeof(T), value),
            typeof(T),
            contract);
    }

    /// <inheritdoc />
    public void RegisterLazySingleton<T>(Func<T?> valueFactory)
        where T : class =>
        RegisterLazySingleton(valueFactory, null);

    /// <inheritdoc />
    public void RegisterLazySingleton<T>(Func<T?> valueFactory, string? contract)
        where T : class
    {
        ArgumentNullException.ThrowIfNull(valueFactory);
        Add(IsKeyed(contract)
            ? ServiceDescriptor.KeyedSingleton(typeof(T), contract, (_, _) => valueFactory()!)
            : ServiceDescriptor.Singleton(typeof(T), _ => valueFactory()!),
            typeof(T),
            contract);
    }

    /// <inheritdoc />
    public void UnregisterCurrent(Type? serviceType) => UnregisterCurrent(serviceType, null);

    /// <inheritdoc />
    public void UnregisterCurrent(Type? serviceType, string? contract)
    {
        serviceType ??= typeof(NullServiceType);
        lock (_lock)
        {
            var last = _services.LastOrDefault(descriptor => Matches(descriptor, serviceType, contract));
            if (last is not null)
            {
                _services.Remove(last);
                Invalidate();
            }
        }
    }

    /// <inheritdoc />
    public void UnregisterCurrent<T>() => UnregisterCurrent(typeof(T), null);

    /// <inheritdoc />
    public void UnregisterCurrent<T>(string? contract) => UnregisterCurrent(typeof(T), contract);

    /// <inheritdoc />
    public void UnregisterAll(Type? serviceType) => UnregisterAll(serviceType, null);

    /// <inheritdoc />
    public void UnregisterAll(Type? serviceType, string? contract)
    {
        serviceType ??= typeof(NullServiceType);
        lock (_lock)
        {
            foreach (var descriptor in _services.Where(d => Matches(d, serviceType, contract)).ToList())
            {
                _services.Remove(descriptor);
            }

            Invalidate();
        }
    }

    /// <inheritdoc />
    public void UnregisterAll<T>() => UnregisterAll(typeof(T), null);

    /// <inheritdoc />
    public void UnregisterAll<T>(string? contract) => UnregisterAll(typeof(T), contract);

    /// <inheritdoc />
    public IDisposable ServiceRegistrationCallback(Type serviceType, Action<IDisposable> callback) =>
        ServiceRegistrationCallback(serviceType, null, callback);

    /// <summary>
    /// Calls <paramref name="callback"/> for each registration of the type already made and each one
    /// made later, until the callback disposes the disposable it is given or the returned one is
    /// disposed.
    /// </summary>
    public IDisposable ServiceRegistrationCallback(Type serviceType, string? contract, Action<IDisposable> callback)
    {
        // The Splat.Microsoft.Extensions.DependencyInjection resolver throws
        // NotImplementedException from this method, so callers get callbacks in this stub that
        // they would not get from the package.
        ArgumentNullException.ThrowIfNull(serviceType);
        ArgumentNullException.ThrowIfNull(callback);
        var entry = (serviceType, contract, callback);
        var subscription = new Subscription(() =>
        {
            lock (_lock)
            {
                _callbacks.Remove(entry);
            }
        });

        int existing;
        lock (_lock)
        {
            _callbacks.Add(entry);
            existing = _services.Count(descriptor => Matches(descriptor, serviceType, contract));
        }

        for (var i = 0; i < existing && !subscription.IsDisposed; i++)
        {
            callback(subscription);
        }

        return subscription;
    }

    /// <inheritdoc />
    public IDisposable ServiceRegistrationCallback<T>(Action<IDisposable> callback) =>
        ServiceRegistrationCallback(typeof(T), null, callback);

    /// <inheritdoc />
    public IDisposable ServiceRegistrationCallback<T>(string? contract, Action<IDisposable> callback) =>
        ServiceRegistrationCallback(typeof(T), contract, callback);

    /// <inheritdoc />
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing)
    {
        if (_disposed)
        {
            return;
        }

        if (disposing)
        {
            lock (_lock)
            {
                _provider?.Dispose();
                _provider = null;
                _callbacks.Clear();
            }
        }

        _disposed = true;
    }

    private static bool IsKeyed(string? contract) => !string.IsNullOrEmpty(contract);

    private static bool Matches(ServiceDescriptor descriptor, Type serviceType, string? contract) =>
        descriptor.ServiceType == serviceType
        && (IsKeyed(contract)
            ? descriptor.IsKeyedService && Equals(descriptor.ServiceKey, contract)
            : !descriptor.IsKeyedService);

    private void Add(ServiceDescriptor descriptor, Type serviceType, string? contract)
    {
        List<(Type ServiceType, string? Contract, Action<IDisposable> Callback)> toNotify;
        lock (_lock)
        {
            ObjectDisposedException.ThrowIf(_disposed, this);
            _services.Add(descriptor);
            Invalidate();
            toNotify = _callbacks.Where(c => c.ServiceType == serviceType && c.Contract == contract).ToList();
        }

        foreach (var entry in toNotify)
        {
            var subscription = new Subscription(() =>
            {
                lock (_lock)
                {
                    _callbacks.Remove(entry);
                }
            });
            entry.Callback(subscription);
        }
    }

    private ServiceProvider Provider()
    {
        lock (_lock)
        {
            ObjectDisposedException.ThrowIf(_disposed, this);
            return _provider ??= _services.BuildServiceProvider();
        }
    }

    /// <summary>Called under the lock after the collection changed.</summary>
    private void Invalidate() => _provider = null;

    private sealed class Subscription(Action onDispose) : IDisposable
    {
        public bool IsDisposed { get; private set; }

        public void Dispose()
        {
            if (!IsDisposed)
            {
                IsDisposed = true;
                onDispose();
            }
        }
    }
}
