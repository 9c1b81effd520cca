/*
 * Generic and convenience wrappers over the provider resolver service. Each wrapper turns its type
 * parameters into Type arguments, checks the service for null and calls the matching non-generic
 * service method. Overloads without the WithTag suffix pass a null tag to their WithTag
 * counterpart, so the null checks for registration sit in the WithTag methods. The
 * IfNotYetRegistered variants pass false as the last argument of RegisterProviderType, while the
 * other register methods pass true, either fixed or as a default. The registration type defaults
 * to singleton throughout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Catel;
using Catel.IoC;
using Torlenex.Utils.Properties;
using Torlenex.Utils.Service.Models;

namespace Torlenex.Utils.Service.Extensions;

public static class ProviderResolverServiceExtensions
{
    public static IEnumerable<T> GetProviders<T>(this IProviderResolverService service, object? tag = null)
    {
        if (service == null) throw new ArgumentNullException(nameof(service));
        // OfType drops any returned provider that is not a T, nulls included; the null check above
        // runs at once, but the filtering waits until the result is enumerated.
        return service.GetProviders(typeof (T), tag).OfType<T>();
    }

    public static bool IsTypeRegistered<TService>(this IProviderResolverService service, object? tag = null)
    {
        if (service == null) throw new ArgumentNullException(nameof(service));
        // The tag is forwarded unchanged, null included.
        return service.IsTypeRegistered(typeof (TService), tag);
    }

    public static bool IsTypeRegisteredAsSingleton<TService>(this IProviderResolverService service, object? tag = null)
    {
        if (service == null) throw new ArgumentNullException(nameof(service));
        return service.IsTypeRegisteredAsSingleton(typeof (TService), tag);
    }

    public static void RegisterProviderInstance<TService>(this IProviderResolverService service, TService instance, object? tag = null)
    {
        if (service == null) throw new ArgumentNullException(nameof(service));
        // For a TService that is a non-nullable value type this comparison is never true, so only
        // reference or nullable instances can be rejected.
        if (instance == null) throw new ArgumentNullException(nameof(instance));

        // The key is the static TService type, not the runtime type of the instance.
        service.RegisterProviderInstance(typeof (TService), instance, tag);
    }

    public static void RegisterProviderTypeIfNotYetRegistered<TService, TServiceImplementation>(
        this IProviderResolverService service, RegistrationType registrationType = RegistrationType.Singleton)
        where TServiceImplementation : TService
    {
        // This method checks nothing itself; the WithTag method it calls checks service for null.
        RegisterProviderTypeIfNotYetRegisteredWithTag<TService, TServiceImplementation>(service, null, registrationType);
    }

    public static void RegisterProviderTypeIfNotYetRegisteredWithTag<TService, TServiceImplementation>(
        this IProviderResolverService service, object? tag = null,
        RegistrationType registrationType = RegistrationType.Singleton)
        where TServiceImplementation : TService
    {
        if (service == null) throw new ArgumentNullException(nameof(service));
        // Passing false for registerIfAlreadyRegistered is the only difference from calling
        // RegisterProviderTypeWithTag directly.
        service.RegisterProviderTypeWithTag<TService, TServiceImplementation>(tag, registrationType, false);
    }

    public static void RegisterProviderTypeIfNotYetRegistered(this IProviderResolverService service,
        Type serviceType, Type serviceImplementationType, RegistrationType registrationType = RegistrationType.Singleton)
    {
        // Like its generic counterpart, this relies on the WithTag overload for the null check on
        // service.
        RegisterProviderTypeIfNotYetRegisteredWithTag(service, serviceType, serviceImplementationType, null, registrationType);
    }

    public static void RegisterProviderTypeIfNotYetRegisteredWithTag(this IProviderResolverService service,
        Type serviceType, Type serviceImplementationType, object? tag = null, RegistrationType registrationType = RegistrationType.Singleton)
    {
        if (service == null) throw new ArgumentNullException(nameof(service));
        // The Type-based form of the same rule: it passes false for registerIfAlreadyRegistered,
        // and it does not check the two Type arguments here.
        service.RegisterProviderType(serviceType, serviceImplementationType, tag, registrationType, false);
    }

    public static void RegisterProviderType<TServiceImplementation>(this IProviderResolverService service, RegistrationType registrationType = RegistrationType.Singleton)
    {
        // The null check on service happens in the WithTag overload, not here.
        service.RegisterProviderTypeWithTag<TServiceImplementation>(null, registrationType);
    }

    public static void RegisterProviderTypeWithTag<TServiceImplementation>(this IProviderResolverService service, object? tag = null, RegistrationType registrationType = RegistrationType.Singleton)
    {
        if (service == null) throw new ArgumentNullException(nameof(service));
        // The implementation type is registered as its own service type, and
        // registerIfAlreadyRegistered is fixed to true, so this overload offers no way to skip an
        // existing registration.
        service.RegisterProviderType(typeof(TServiceImplementation), typeof(TServiceImplementation), tag, registrationType, true);
    }

    public static void RegisterProviderType<TService, TServiceImplementation>(this IProviderResolverService service,
        RegistrationType registrationType = RegistrationType.Singleton, bool registerIfAlreadyRegistered = true)
        where TServiceImplementation : TService
    {
        // The named arguments stand in their own positions, which lets registerIfAlreadyRegistered
        // follow them positionally.
        service.RegisterProviderTypeWithTag<TService, TServiceImplementation>(tag: null, registrationType: registrationType, registerIfAlreadyRegistered);
    }

    public static void RegisterProviderTypeWithTag<TService, TServiceImplementation>(this IProviderResolverService service,
        object? tag = null, RegistrationType registrationType = RegistrationType.Singleton, bool registerIfAlreadyRegistered = true)
        where TServiceImplementation : TService
    {
        if (service == null) throw new ArgumentNullException(nameof(service));
        service.RegisterProviderType(typeof (TService), typeof (TServiceImplementation), tag, registrationType, registerIfAlreadyRegistered);
    }

    public static void RegisterProviderType<TService>(this IProviderResolverService service,
        Func<ProviderLocatorRegistration, InstanceRegistrationInfo?, TService?> createServiceFunc,
        RegistrationType registrationType = RegistrationType.Singleton, bool registerIfAlreadyRegistered = true)
    {
        service.RegisterProviderTypeWithTag(createServiceFunc, tag: null, registrationType: registrationType, registerIfAlreadyRegistered);
    }

    public static void RegisterProviderTypeWithTag<TService>(this IProviderResolverService service,
        Func<ProviderLocatorRegistration, InstanceRegistrationInfo?, TService?> createServiceFunc,
        object? tag = null, RegistrationType registrationType = RegistrationType.Singleton, bool registerIfAlreadyRegistered = true)
    {
        if (service == null) throw new ArgumentNullException(nameof(service));
        // The factory is checked when it is registered, not later when the service is created.
        if (createServiceFunc == null) throw new ArgumentNullException(nameof(createServiceFunc));

        // The lambda adapts the generic factory to the delegate type the service method takes;
        // each call hands both arguments straight to createServiceFunc and returns its TService
        // result.
        service.RegisterProviderType(typeof (TService), (x, y) => createServiceFunc(x, y), tag, registrationType, registerIfAlreadyRegistered);
    }
}
