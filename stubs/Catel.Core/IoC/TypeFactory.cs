// Small working replacement for Catel.Core, written from the callers: builds objects with constructor
// injection. The constructor is chosen greediest first among those whose parameters can all be filled.
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace Catel.IoC
{
    /// <summary>
    /// Builds objects by trying non-private constructors, public ones first and then those with the
    /// most parameters, and using the first constructor whose parameters can all be filled from the
    /// given arguments in order, the resolver or default values. Unlike Catel, which tracks the
    /// chain of types being built and throws a CircularDependencyException, this stub keeps no such
    /// record, so a type that needs itself through the resolver recurses.
    /// </summary>
    public class TypeFactory : ITypeFactory
    {
        private readonly IDependencyResolver _dependencyResolver;

        public TypeFactory(IDependencyResolver dependencyResolver)
        {
            Argument.IsNotNull("dependencyResolver", dependencyResolver);
            _dependencyResolver = dependencyResolver;
        }

        /// <summary>The type factory of <see cref="ServiceLocator.Default"/>.</summary>
        public static ITypeFactory Default => ((ServiceLocator)ServiceLocator.Default).TypeFactory;

        public object CreateInstance(Type typeToConstruct) => CreateInstanceWithTag(typeToConstruct, null);

        public object CreateInstanceWithTag(Type typeToConstruct, object tag)
            => Create(typeToConstruct, tag, new object[0], autoComplete: true);

        public object CreateInstanceWithParameters(Type typeToConstruct, params object[] parameters)
            => Create(typeToConstruct, null, parameters ?? new object[0], autoComplete: false);

        public object CreateInstanceWithParametersAndAutoCompletion(Type typeToConstruct, params object[] parameters)
            => Create(typeToConstruct, null, parameters ?? new object[0], autoComplete: true);

        private object Create(Type type, object tag, object[] parameters, bool autoComplete)
        {
            Argument.IsNotNull("typeToConstruct", type);

            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            var constructors = type.GetConstructors(flags)
                .Where(x => !x.IsPrivate)
                .OrderBy(x => x.IsPublic ? 0 : 1)
                .ThenByDescending(x => x.GetParameters().Length)
                .ToList();

            foreach (var constructor in constructors)
            {
                var arguments = TryFill(constructor.GetParameters(), parameters, tag, autoComplete);
                if (arguments == null)
                {
                    continue;
                }

                object instance;
                try
                {
                    instance = constructor.Invoke(arguments);
                }
                catch (TargetInvocationException ex) when (ex.InnerException != null)
                {
                    ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                    throw;
                }

                if (!ReferenceEquals(_dependencyResolver, DependencyResolverManager.Default.DefaultDependencyResolver))
                {
                    DependencyResolverManager.Default.RegisterDependencyResolverForInstance(instance, _dependencyResolver);
                }

                return instance;
            }

            if (type.IsValueType && parameters.Length == 0)
            {
                return Activator.CreateInstance(type);
            }

            throw new InvalidOperationException($"No constructor of '{type.FullName}' can be called with {parameters.Length} given argument(s) and the registered services");
        }

        private object[] TryFill(ParameterInfo[] constructorParameters, object[] given, object tag, bool autoComplete)
        {
            if (!autoComplete && constructorParameters.Count(x => !x.HasDefaultValue) > given.Length)
            {
                return null;
            }

            var arguments = new object[constructorParameters.Length];
            var next = 0;
            for (var i = 0; i < constructorParameters.Length; i++)
            {
                var parameterType = constructorParameters[i].ParameterType;
                if (next < given.Length && Fits(parameterType, given[next]))
                {
                    arguments[i] = given[next++];
                }
                else if (autoComplete && _dependencyResolver.CanResolve(parameterType, tag))
                {
                    arguments[i] = _dependencyResolver.Resolve(parameterType, tag);
                }
                else if (autoComplete && tag != null && _dependencyResolver.CanResolve(parameterType))
                {
                    arguments[i] = _dependencyResolver.Resolve(parameterType);
                }
                else if (constructorParameters[i].HasDefaultValue && next >= given.Length)
                {
                    arguments[i] = constructorParameters[i].DefaultValue;
                }
                else
                {
                    return null;
                }
            }

            return next == given.Length ? arguments : null;
        }

        private static bool Fits(Type parameterType, object value)
        {
            if (value == null)
            {
                return !parameterType.IsValueType || Nullable.GetUnderlyingType(parameterType) != null;
            }

            return parameterType.IsInstanceOfType(value);
        }
    }
}
