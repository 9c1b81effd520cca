using System.Collections.Generic;
using Torlenex.Utils.Value;

namespace Torlenex.Core.Store.Model
{
    /// <summary>
    /// Erweiternd für die <see cref="ICollection{T}">aufzählung von Produkteigenschaften</see> 
    /// befindet sich hier die Logik für Kennzeichung von Freies werten oder nicht
    /// </summary>
    public interface IProductFeatures : ICollection<ProductFeatureEntry>
    {
        /// <summary>
        /// Für Produkteigenschaften Mit Klar definierten werten.
        /// Wie zum Beispiel True|False|ZweiFarbig oder Rot|Grün|Blau
        /// gibt es den ValueName im Produkteigenschaften Context des JTL Shop.
        /// Dieser Wert wird bei erstellung Unbekannter Eigenschaftswerte mit erstellt.
        /// <remarks>
        /// <para>Welche Wert In der DB gesetzt sind für welchen Wert ist zu festzustellen</para>
        /// <para>Derzeit JTL Shop 4.05</para>
        /// <para>Tabelle tartikelmerkmalWert Spalte cWert</para>
        /// <para>Tabelle tartikelsichtbarkeit</para>
        /// <para>Tabelle tmerkmalwert Spalte cWert</para>            
        /// </remarks>
        /// </summary>
        May<string> GlobalExistingProductFeatureValueName { get; set; }

        /// <summary>
        /// Für Produkteigenschaften Mit Klar definierten werten.
        /// Wie zum Beispiel True|False|ZweiFarbig oder Rot|Grün|Blau
        /// gibt es den ValueName im Produkteigenschaften Context.
        /// Dieser Wert wird bei erstellung NICHT mit erstellt.
        /// </summary>
        May<string> LocalUnkownProductFeatureValueName { get; set; }

        /// <summary>
        /// Wenn es bereits Werte enthält, interpretiert der <see cref="Add"/> anderes
        /// </summary>
        bool HasDefinedValuesFeatures { get; }

        /// <summary>
        /// Wenn es nicht eine Feature Gruppe mit Definierten werten ist.
        /// </summary>
        bool HasFreeValueFeatures { get; }

        /// <summary>
        /// Überladene Add Methode
        /// </summary>
        void Add(ProductFeatureEntry item, string globalProductFeatureValueName);
    }   
}
