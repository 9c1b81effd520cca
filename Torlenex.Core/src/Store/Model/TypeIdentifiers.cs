namespace Torlenex.Core.Store.Model
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;

    /// <summary>
    /// Alle Typ Identifizierer
    /// </summary>
    public static class TypeIdentifiers
    {
        /// <summary>
        /// Gibt alle Type-Identifier mit ihrem Namen zurück.
        /// </summary>
        public static IEnumerable<KeyValuePair<string,Guid>> Values()
        {
            // Collects every public static Guid field through reflection, so a newly added
            // identifier is listed automatically under its field name.
            var fields = typeof(TypeIdentifiers).GetFields(BindingFlags.Static | BindingFlags.Public).Where(x => x.FieldType == typeof(Guid));
            foreach (var fieldInfo in fields)
            {
                // The static fields are read at call time; the enumeration is lazy and runs again
                // each time it is enumerated.
                yield return new KeyValuePair<string, Guid>(fieldInfo.Name, (Guid)fieldInfo.GetValue(null));
            }
        }
        /// <summary>
        /// Identifiziert den Typ <see cref="ISalesPosition"/>
        /// </summary>
        public static readonly Guid PositionIdentifier =
            new Guid("277DAA4E-5162-4DBA-892A-00FDDCADDF8F");
        /// <summary>
        /// Identifiziert den Typ <see cref="ISalesProcess"/>
        /// </summary>
        public static readonly Guid SalesProcessIdentifier =
            new Guid("627EAA5F-1D7B-4AA8-B783-619C782E3520");
        /// <summary>
        /// Identifiziert den Typ <see cref="ICustomers"/>
        /// </summary>
        public static readonly Guid CustomerIdentifier =
            new Guid("C349B7A6-2CD7-4632-989D-D38ACD7D9CAD");
        /// <summary>
        /// Identifiziert den Typ <see cref="ISalesProcessAddress"/>
        /// </summary>
        public static readonly Guid SalesProcessAddressIdentifier =
            new Guid("49A50D1D-FBA7-43C8-BAFF-9761E35C9F6F");
        /// <summary>
        /// Identifiziert den Typ <see cref="IPaymentEntry"/>
        /// </summary>
        public static readonly Guid PaymentEntryIdentifier =
            new Guid("5E62C8A4-E334-4F01-97ED-24D1AD02E720");
        /// <summary>
        /// Identifiziert den Typ <see cref="IShipmentMethod"/>
        /// </summary>
        public static readonly Guid ShipmentMethodIdentifier =
            new Guid("01D9F402-86E0-43E3-80AB-07CF09AA73E2");
        /// <summary>
        /// Identifiziert den Typ <see cref="IPaymentMethod"/>
        /// </summary>
        public static readonly Guid PaymentMethodIdentifier =
            new Guid("3F1C92DD-A06D-40D4-AE70-875B2D1D3489");
        /// <summary>
        /// Identifiziert den Typ <see cref="ISkontoDefinition"/>
        /// </summary>
        public static readonly Guid SkontoDefinitionIdentifier =
            new Guid("87391D19-75B6-4437-9F95-0AFA2FA3087B");
        /// <summary>
        /// Identifiziert den Typ <see cref="ISalesProcessComment"/>
        /// </summary>
        public static readonly Guid SalesProcessCommentIdentifier =
            new Guid("EDEE92CD-C13E-4834-AE7A-0F52F9260962");
        /// <summary>
        /// Identifiziert den Typ <see cref="ISalesProcessAttachment"/>
        /// </summary>
        public static readonly Guid SalesProcessAttachmentIdentifier =
            new Guid("B5381334-8C5C-4AA1-B800-379292CF4326");
        /// <summary>
        /// Identifiziert den Typ <see cref="IPerson"/>
        /// </summary>
        public static readonly Guid PersonIdentifier =
            new Guid("D9955CA7-DD9F-44DE-BC22-3937809FF0C8");
        /// <summary>
        /// Identifiziert den Typ <see cref="IWarehouseIdentifier"/>
        /// </summary>
        public static readonly Guid WarehouseIdentifier =
            new Guid("9FC842B3-F7FA-4EB6-95A4-5D8084415CAB");
        /// <summary>
        /// Identifiziert den Typ <see cref="ISalesProcessLock"/>
        /// </summary>
        public static readonly Guid SalesProcessLockIdentifier =
            new Guid("A788D818-E8C3-40DD-9EE1-E7A85D6644B2");
        /// <summary>
        /// Identifiziert den Typ <see cref="IWarehousePlaceIdentifier"/>
        /// </summary>
        public static readonly Guid WarehousePlaceIdentifier =
            new Guid("7ADA3C62-19B0-4D1A-843D-A3100258B7BD");
        /// <summary>
        /// Identifiziert den Typ <see cref="IWarehouseAreaIdentifier"/>
        /// </summary>
        public static readonly Guid WarehouseAreaIdentifier =
            new Guid("B863377B-125A-4158-AD27-1B337E715315");
        /// <summary>
        /// Identifiziert den Typ <see cref="ISupplier"/>
        /// </summary>
        public static readonly Guid SupplierIdentifier =
            new Guid("026652A4-78D7-4D3C-922B-B6D455170045");
        /// <summary>
        /// Identifiziert den Typ <see cref="IProduct"/>
        /// </summary>
        public static readonly Guid ProductIdentifier =
            new Guid("7281A0C9-B6A5-40AB-9164-CABC76357DFB");
    }
}
