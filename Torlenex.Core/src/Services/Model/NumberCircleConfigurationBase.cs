using System;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using Catel.Data;
using Catel.Runtime.Serialization;
using Newtonsoft.Json;

namespace Torlenex.Core.Services.Model
{
    /// <summary>
    /// Stellt die Basis-Konfigurationen für die <see cref="INumberCircleGenerationService"/> zur Verfügung.
    /// </summary>
    [Serializable]
    public abstract class NumberCircleConfigurationBase : ModelBase, INumberCircleConfiguration
    {
        /// <summary>
        /// Gibt die Property an, die den Wert von <see cref="NumberCircleType"/> darstellt.
        /// </summary>
        public static readonly PropertyData NumberCircleTypeProperty = RegisterProperty<NumberCircleConfigurationBase,int>( x => x.NumberCircleType );

        /// <summary>
        /// Gibt den Generator an, der verwendet werden soll.
        /// </summary>
        [JsonIgnore]
        public abstract string GeneratorIdentity { get;  }
        
        /// <summary>
        /// Erstellt eine neue Instanz der <see cref="NumberCircleConfigurationBase"/> Klasse.
        /// </summary>
        protected NumberCircleConfigurationBase()
        {
        }

        /// <summary>Initialisiert eine neue Instanz der <see cref="NumberCircleConfigurationBase" /> Klasse.</summary>
        /// <param name="numberCircleEntityType">Der EntityType der NummernKreis.</param>
        protected NumberCircleConfigurationBase( int numberCircleEntityType )
        {
            // Stored through the Catel property bag, so the value takes part in Catel
            // serialization and change notification like any other registered property.
            this.NumberCircleType = numberCircleEntityType;
        }

        /// <summary>
        /// Gibt den Wert an, dem was generiert wird.
        /// </summary>
        public int NumberCircleType
        {
            // Backed by NumberCircleTypeProperty, not by a field; renaming the property means
            // changing the registration lambda above as well.
            get { return GetValue<int>( NumberCircleTypeProperty ); }
            set { SetValue( NumberCircleTypeProperty, value ); }
        }
    }
}
