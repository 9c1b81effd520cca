/*
 * Base classes for generators, validators and generator settings view models. A generator exposes
 * its configuration type from TConfig and identifies itself by its full type name, which the
 * generation service matches against a configuration's GeneratorIdentity. The two-parameter
 * variant binds a validator type through a sealed NumberValidationType, while the one-parameter
 * variant reports no validator.
 */
using System;
using System.Dynamic;
using System.Threading;
using System.Threading.Tasks;
using Catel;
using Catel.Data;
using Catel.IoC;
using Catel.MVVM;

using Catel.Runtime.Serialization;
using Newtonsoft.Json;

using Torlenex.Core.Services.Model;

namespace Torlenex.Core.Services
{
    /// <summary>
    /// Basis-Implementierung eines Generators
    /// </summary>
    /// <seealso cref="Disposable" />
    /// <seealso cref="INumberCircleGenerator" />
    public abstract class NumberCircleGeneratorBase<TConfig> 
        : Disposable, INumberCircleGenerator
            where TConfig : INumberCircleConfiguration
    {
        /// <inheritdoc />
        public System.Type ConfigurationType
        {
            // Reports the generic configuration type, so callers learn it without knowing the
            // concrete generator.
            get { return typeof(TConfig); }
        }

        /// <inheritdoc />
        public virtual string Identity
        {
            // Example: GuidNumberCircleGenerator yields
            // "Torlenex.Core.Services.GuidNumberCircleGenerator", the same string
            // GuidNumberCircleConfiguration returns as GeneratorIdentity; overriding one without
            // the other breaks the lookup.
            get { return this.GetType().FullName; }
        }

        /// <inheritdoc />
        public virtual string Name
        {
            // Fallback display name is the short type name; GuidNumberCircleGenerator replaces it
            // with a localized text.
            get { return this.GetType().Name; }
        }

        /// <inheritdoc />
        public virtual System.Type NumberValidationType
        {
            // Null means no validator type is associated with this generator.
            get { return null; }
        }

        /// <inheritdoc />
        public abstract Task<string> GenerateNumberAsync(INumberCircleConfiguration config, CancellationToken cancellationToken = default(CancellationToken));

        /// <inheritdoc />
        public abstract INumberCircleViewModel GetConfigurationViewModel(INumberCircleConfiguration config = null, int numberType = 0);
    }

    /// <summary>
    /// Basis-Implementierung eines Generators
    /// </summary>
    /// <seealso cref="Disposable" />
    /// <seealso cref="INumberCircleGenerator" />
    public abstract class NumberCircleGeneratorBase<TConfig, TNumberValidator>
        : NumberCircleGeneratorBase<TConfig>
            where TConfig : INumberCircleConfiguration
            where TNumberValidator : INumberCircleValidator

    {
        /// <inheritdoc />
        public sealed override Type NumberValidationType
        {
            // Sealed so that generators built on this variant always report TNumberValidator.
            get { return typeof(TNumberValidator); }
        }
    }

    /// <summary>
    /// Der Basis-Validator für NummernKreise
    /// </summary>
    /// <seealso cref="INumberCircleValidator" />
    public abstract class NumberCircleValidatorBase
        : INumberCircleValidator
    {
        /// <inheritdoc />
        public abstract Task<bool> IsNumberUniqueAsync(string number, INumberCircleConfiguration configuration, INumberCircleGenerator generator, CancellationToken cancellationToken = default(CancellationToken));
    }

    /// <summary>
    /// Basis-Implementierung des ViewModels
    /// </summary>
    /// <seealso cref="ViewModelBase" />
    /// <seealso cref="INumberCircleViewModel" />
    public abstract class NumberCircleViewModelBase
        : ViewModelBase, INumberCircleViewModel
    {
        /// <inheritdoc />
        public abstract INumberCircleConfiguration Configuration { get; }
    }
}
