namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.Runtime.CompilerServices;
    using Torlenex;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;
    using Torlenex.JTLWawi.Modell;
    using Torlenex.JTLWawi.Modell.Purchase;

    /// <summary>
    /// Records one reminder sent to a supplier about an order. Its lines are
    /// SupplierOrderReminderPosition rows sharing LieferantenBestellungErinnerungId.
    /// </summary>
    public class SupplierOrderReminder : EfBaseEntity, ISupplierOrderReminder
    {

        // Use Schema In Navigations:False, Create Back References:True, Comment Style:OnelinerVerbose,
        // Entity Name Style:FullyQualifedDbName, Pluralize Property Name:True, Preserve Column Name In Constant:True,
        // Preserve Owner Name In Constant:True, Class Access Modifier:public, Class Inherites:EfBaseEntity,
        // Class Interface:System.ICloneable, Column Naming :Default, Entity Class Extensions:partial, Enable OnPropertyChanged:True,
        // Enable Virtual Keyword:True, Entity Constructor Style:Default, Enum Style:Default, Enum Sub Namespace:Enums,
        // DateTime To Date Converter :None, Prefix Foreign Key By EntityName :Auto, Prefix Constant Style :OnlyIfNecessary,
        // Leaf Folder Name :Entities, Namespace With Folder Structure:True, Namespace :Torlenex.JTLWawi.JtlWawi1_0.Entities,
        // Output File Name :Entities/SupplierOrderReminder.cs, Property Namer :Present, Use Constructor Injection :False, Use Db Type definition :False,
        // Use Decimal Annotation :False, Use Nullable Types :True, Virtual Property Style :Default, Detect One To One Relationship :Auto, Detect Many To Many Relationship :Auto.
        // UseEnumType:True,

        public int LieferantenBestellungErinnerungId { get; set; }
        /// <summary>
        /// Nullable, so a reminder row may exist without a linked order. Callers must handle null
        /// before joining.
        /// </summary>
        public System.Nullable<int> LieferantenBestellungId { get; set; }
        /// <summary>
        /// The user who created the reminder, or null if none is recorded.
        /// </summary>
        public System.Nullable<int> BenutzerId { get; set; }
        /// <summary>
        /// Nullable, so queries that order reminders by Datum must handle null.
        /// </summary>
        public System.Nullable<System.DateTime> Datum { get; set; }
        /// <summary>
        /// Concurrency token checked when the reminder is saved.
        /// </summary>
        public byte[] Rowversion { get; set; }
        public SupplierOrderReminder()
        {
        }
    }
}
