/*
 * Stores, restores and dispatches number-circle configurations. Each configuration is wrapped in
 * the private GenerationModel and saved with Catel, either as binary bytes or as UTF-8 XML with
 * invariant culture; Deserialize reverses both formats and also accepts a ready configuration
 * instance. Generators are registered by type as lazy wrappers in a concurrent dictionary, and
 * GenerateNumberAsync picks the one whose Identity equals the configuration's GeneratorIdentity
 * and hands the work to it. Disposing the service disposes every registered wrapper.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Catel;
using Catel.Data;
using Catel.IoC;
using Catel.Runtime.Serialization;
using Catel.Runtime.Serialization.Xml;
using Catel.Services;
using Torlenex.Core.Services.Model;
using Torlenex.Utils;

namespace Torlenex.Core.Services.NumberCircle
{
    internal class NumberCircleGenerationService : NumberCircleGenerationServiceBase
    {
        public override byte[] SerializeBinary(INumberCircleConfiguration config)
        {
            // The wrapper gives Catel a model whose Config property carries the interface-typed
            // configuration; Deserialize loads the same GenerationModel type, so both sides must
            // keep using it.
            GenerationModel model = new GenerationModel();
            model.Config = config;

            using (var mStream = new MemoryStream())
            {
                model.Save(mStream, SerializationMode.Binary, new SerializationConfiguration());
                mStream.Seek(0, SeekOrigin.Begin);

                // Alle Daten vom Stream zurückgeben.
                return mStream.GetBuffer();
            }
        }

        public override string SerializeString(INumberCircleConfiguration config)
        {
            GenerationModel model = new GenerationModel();
            model.Config = config;

            using (var mStream = new MemoryStream())
            {
                // Invariant culture makes culture-dependent values come out the same on every
                // machine and matches the settings used when the string branch of Deserialize
                // loads the XML.
                model.Save(mStream, SerializationMode.Xml, new XmlSerializationConfiguration() { Culture = CultureInfo.InvariantCulture });
                mStream.Seek(0, SeekOrigin.Begin);

                // Alle Daten vom Stream zurückgeben.
                return Encoding.UTF8.GetString(mStream.ToArray());
            }
        }

        public override bool CanHandleConfiguration(object configuration)
        {
            // The && tests bind before the || tests. For example, "" and "  " give false, an empty
            // byte array gives false, a one-byte array gives true, and null gives false because no
            // is test matches it.
            if (configuration is string && !string.IsNullOrWhiteSpace(configuration.ToString()) ||
                configuration is byte[] && ((byte[])configuration).Any() ||
                configuration is INumberCircleConfiguration)
            {
                return true;
            }

            return false;
        }

        public override INumberCircleConfiguration Deserialize(object configuration)
        {
            // Daten zum Feststellen vorbereiten.
            var bData = configuration as byte[];

            // The string branch is tested first, then a byte array, then a ready instance; the
            // answer of CanHandleConfiguration is not consulted here.
            if (configuration is string)
            {
                using (var bStream = new MemoryStream(Encoding.UTF8.GetBytes(configuration.ToString())))
                {
                    // Daten veruschen zu deserialisieren.
                    var ncDefinition = ModelBase.Load<GenerationModel>(bStream, SerializationMode.Xml, new XmlSerializationConfiguration() { Culture = CultureInfo.InvariantCulture });

                    // If loading yields no model or a model without Config, control falls through
                    // to the exception below.
                    var storedConfig = ncDefinition?.Config;
                    if (storedConfig != null)
                    {
                        return storedConfig;
                    }
                }
            }
            else if (bData != null)
            {
                using (var bStream = new MemoryStream(bData))
                {
                    // Daten veruschen zu deserialisieren.
                    var ncDefinition = ModelBase.Load<GenerationModel>(bStream, SerializationMode.Binary, new SerializationConfiguration());

                    var storedConfig = ncDefinition?.Config;
                    if (storedConfig != null)
                    {
                        return storedConfig;
                    }
                }
            }
            else if (configuration is INumberCircleConfiguration configImpl)
            {
                return configImpl;
            }

            // Reached for null, for any other input type, and for stored data that held no
            // configuration.
            throw new InvalidOperationException();
        }

        public override INumberCircleViewModel GetConfigurationViewModel(INumberCircleConfiguration configuration, int numberEntityType)
        {
            // The type factory fills any constructor parameters beyond those passed here from the
            // dependency resolver; passing this service lets the view model list exactly these
            // registered generators.
            return this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<Core.Services.NumberCircle.ViewModels.NumberCircleGenerationViewModel>(configuration, numberEntityType, this);
        }
        public override void RegisterGenerator<TGenerator>()
        {
            // Den Typ holen
            var type = typeof(TGenerator);

            // Den Generator anmelden.
            if (!_knownGenerators.ContainsKey(type))
            {
                // The factory is not called here. A second registration of the same TGenerator is
                // ignored, so each type has one wrapper.
                _knownGenerators.Add(type, new LazyDisposable<INumberCircleGenerator>(() => this.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<TGenerator>()));
            }
        }

        protected override void DisposeManaged()
        {
            // Alle Generatoren disposen
            foreach (var item in _knownGenerators)
            {
                // Wrappers are disposed before the base cleanup runs.
                item.Value.Dispose();
            }

            // Basis-Aufräumvorgang
            base.DisposeManaged();
        }

        /// <summary>
        /// The lookup uses SingleOrDefault, which throws when two generators report the same
        /// Identity. Example: a GuidNumberCircleConfiguration names
        /// "Torlenex.Core.Services.GuidNumberCircleGenerator", which equals the default Identity of
        /// a registered GuidNumberCircleGenerator.
        /// </summary>
        public override async Task<string> GenerateNumberAsync(INumberCircleConfiguration configuration, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Generator holen
            var generator = GetAvailableGenerators().SingleOrDefault(x => x.Identity == configuration.GeneratorIdentity);

            // Ggf. abbrechen.
            if (generator == null)
            {
                // A configuration naming an unregistered generator yields null instead of an
                // exception.
                return null;
            }

            // Nummer generieren
            return await generator.GenerateNumberAsync(configuration, cancellationToken).ConfigureAwait(false);
        }

        public override IEnumerable<INumberCircleGenerator> GetAvailableGenerators()
        {
            // Deferred query: each enumeration reads Value from every wrapper, so the generators
            // come from the factories set up in RegisterGenerator.
            return _knownGenerators.Select(x => x.Value.Value);
        }

        /// <summary>
        /// Keyed by the generator's type, so one entry exists per registered type.
        /// </summary>
        private readonly IDictionary<Type, LazyDisposable<INumberCircleGenerator>> _knownGenerators = new ConcurrentDictionary<Type, LazyDisposable<INumberCircleGenerator>>();


        /// <summary>
        /// Das Modell, welches die Daten in einem NummenKreis abspeichert.
        /// </summary>
        /// <seealso cref="SavableModelBase{T}" />
        [Serializable]
        private class GenerationModel : SavableModelBase<GenerationModel>
        {
            /// <summary>
            /// Property-Definition <see cref="Config"/>
            /// <value>Der NummernKreis</value>
            /// </summary>
            public static readonly PropertyData ConfigProperty = RegisterProperty<GenerationModel, INumberCircleConfiguration>(x => x.Config, null, null, true);

            /// <summary>
            /// Der NummernKreis
            /// </summary>
            public INumberCircleConfiguration Config
            {
                get { return this.GetValue<INumberCircleConfiguration>(ConfigProperty); }
                set { this.SetValue(ConfigProperty, value); }
            }
        }
    }
}
