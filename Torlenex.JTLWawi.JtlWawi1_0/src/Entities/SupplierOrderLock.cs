namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using Torlenex;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;
    using Torlenex.JTLWawi.Modell;
    using Torlenex.JTLWawi.Modell.Purchase;

    /// <summary>
    /// Lock entry for a supplier order, held by one user. The ILieferantenBestellungLock interface
    /// is all the rest of the connector sees of it.
    /// </summary>
    public class SupplierOrderLock : EfBaseEntity, ILieferantenBestellungLock
    {

        // Use Schema In Navigations:False, Create Back References:True, Comment Style:OnelinerVerbose,
        // Entity Name Style:FullyQualifedDbName, Pluralize Property Name:True, Preserve Column Name In Constant:True,
        // Preserve Owner Name In Constant:True, Class Access Modifier:public, Class Inherites:EfBaseEntity,
        // Class Interface:System.ICloneable, Column Naming :Default, Entity Class Extensions:partial, Enable OnPropertyChanged:True,
        // Enable Virtual Keyword:True, Entity Constructor Style:Default, Enum Style:Default, Enum Sub Namespace:Enums,
        // DateTime To Date Converter :None, Prefix Foreign Key By EntityName :Auto, Prefix Constant Style :OnlyIfNecessary,
        // Leaf Folder Name :Entities, Namespace With Folder Structure:True, Namespace :Torlenex.JTLWawi.JtlWawi1_0.Entities,
        // Output File Name :Entities/SupplierOrderLock.cs, Property Namer :Present, Use Constructor Injection :False, Use Db Type definition :False,
        // Use Decimal Annotation :False, Use Nullable Types :True, Virtual Property Style :Default, Detect One To One Relationship :Auto, Detect Many To Many Relationship :Auto.
        // UseEnumType:True,

        public int LieferantenBestellungId { get; set; }
        /// <summary>
        /// The user holding the lock. Unlike the reminder entities, this is required and never
        /// null.
        /// </summary>
        public int BenutzerId { get; set; }
        /// <summary>
        /// Records the kind of holder that set the lock, as an NLockedBy value.
        /// </summary>
        public NLockedBy SperreDurch { get; set; }
        public System.DateTime Zeitstempel { get; set; }
        /// <summary>
        /// Concurrency token. A lock row changed by another writer since it was loaded makes the
        /// save fail instead of overwriting.
        /// </summary>
        public byte[] Rowversion { get; set; }
        public SupplierOrderLock()
        {
        }
    }
}
