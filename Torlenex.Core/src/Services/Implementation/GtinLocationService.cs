using Catel.Data;
using System.Data.Entity;
using System.Runtime.CompilerServices;
using Torlenex.Core.Model;
using Torlenex.Core.Properties;

// ReSharper disable once CheckNamespace ; for visual item control

namespace Torlenex.Core.Services.Implementation
{
    /// <summary>
    /// Stellt einfache GTIN abfragen zur Verfügung. 
    /// Abfrage welche Länder sind ein einem <see cref="Ean"/> hinterlegt.
    /// </summary>
    internal partial class GtinLocationService : IGtinLocationService
    {
        /// <summary>
        /// Setters are private, so instances can only be filled from inside this service.
        /// </summary>
        private class GtinCountry : IGtinCountry
        {
            #region Implementation of IGtinCountry

            /// <summary>Gibt an, ob das Land in der EU sitzt.</summary>
            public bool IsEu { get; private set; }

            /// <summary>Gibt die ISO-2 Zeichen des Landes an.</summary>
            public string Iso { get; private set; }

            /// <summary>Gibt die ISO-3 Zeichen des Landes an.</summary>
            public string Iso3 { get; private set; }

            /// <summary>Gibt den Kontinent an.</summary>
            public string Kontinent { get; private set; }

            /// <summary>Gibt den Namen des Landes an.</summary>
            public string Name { get; private set; }

            /// <summary>Gibt den englischsprachigen Namen des Landes an.</summary>
            public string NameEng { get; private set; }

            /// <summary>Gibt den französisierten Namen des Landes an.</summary>
            public string NameFra { get; private set; }

            /// <summary>Liefert ggf. die Jugengefährdung</summary>
            public bool? Jugendgefahrdend { get; private set; }

            #endregion

            /// <summary>Gibt die Steuer für das Gebiet an, mit dem solch eine GtinId verbunden ist.</summary>
            public decimal Tax { get; private set; }

            public GtinCountry(string iso, bool isEu, string iso3, string name, string nameEng)
            {
                Iso = iso;
                IsEu = isEu;
                Iso3 = iso3;
                Name = name;
                NameEng = nameEng;
            }
        }

        #region Implementation of IService

        /// <summary>Gibt den Namen des Services an.</summary>
        public string Name => "GtinLocationService";

        #endregion
    }
}
