namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.Runtime.CompilerServices;
    using Torlenex;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;
    using Torlenex.JTLWawi.Modell;
    using Torlenex.JTLWawi.Modell.Purchase;

    /// <summary>
    /// One line of a reminder, giving the order line and the quantity reminded.
    /// </summary>
    public class SupplierOrderReminderPosition : EfBaseEntity, ISupplierOrderReminderPosition
    {

        // Use Schema In Navigations:False, Create Back References:True, Comment Style:OnelinerVerbose,
        // Entity Name Style:FullyQualifedDbName, Pluralize Property Name:True, Preserve Column Name In Constant:True,
        // Preserve Owner Name In Constant:True, Class Access Modifier:public, Class Inherites:EfBaseEntity,
        // Class Interface:System.ICloneable, Column Naming :Default, Entity Class Extensions:partial, Enable OnPropertyChanged:True,
        // Enable Virtual Keyword:True, Entity Constructor Style:Default, Enum Style:Default, Enum Sub Namespace:Enums,
        // DateTime To Date Converter :None, Prefix Foreign Key By EntityName :Auto, Prefix Constant Style :OnlyIfNecessary,
        // Leaf Folder Name :Entities, Namespace With Folder Structure:True, Namespace :Torlenex.JTLWawi.JtlWawi1_0.Entities,
        // Output File Name :Entities/SupplierOrderReminderPosition.cs, Property Namer :Present, Use Constructor Injection :False, Use Db Type definition :False,
        // Use Decimal Annotation :False, Use Nullable Types :True, Virtual Property Style :Default, Detect One To One Relationship :Auto, Detect Many To Many Relationship :Auto.
        // UseEnumType:True,

        public int LieferantenBestellungErinnerungId { get; set; }
        /// <summary>
        /// Repeats the order id next to the position id. It should match the order that owns that
        /// position.
        /// </summary>
        public int LieferantenBestellungId { get; set; }
        /// <summary>
        /// Refers to SupplierOrderPosition.LieferantenBestellungPosId.
        /// </summary>
        public int LieferantenBestellungPosId { get; set; }
        /// <summary>
        /// Quantity reminded for this line. It is decimal, like SupplierOrderPosition.Menge.
        /// </summary>
        public decimal Anzahl { get; set; }
        /// <summary>
        /// Concurrency token checked when the line is saved.
        /// </summary>
        public byte[] Rowversion { get; set; }
        public SupplierOrderReminderPosition()
        {
        }
    }
}
