/*
 * Entity stored in table ScDeliveryStateMappings that links a supplier and a delivery state id to
 * a delivery time range. The unique index IX_DeliveryStateMapping puts SupplierId first and
 * DeliveryStateId second, so each supplier has at most one row per state id. Every property is a
 * Catel-registered value.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Catel.Data;
using Torlenex.Projects.SupplyConnect.Models;

namespace Torlenex.Projects.SupplyConnect.Data
{
    [Table("ScDeliveryStateMappings", Schema = "Torlenex")]
    public class DeliveryStateModel : SupplyConnectBaseModel
    {
        /// <summary>
        /// This is the second column of the composite index. Together with SupplierId at position 1
        /// it makes the pair unique, not either value on its own.
        /// </summary>
        [Index("IX_DeliveryStateMapping", 2, IsUnique = true)]
        public int DeliveryStateId
        {
            get { return GetValue<int>(DeliveryStateIdProperty); }
            set { SetValue(DeliveryStateIdProperty, value); }
        }

        [Index("IX_DeliveryStateMapping", 1, IsUnique = true)]
        public Guid SupplierId
        {
            get { return GetValue<Guid>(SupplierIdProperty); }
            set { SetValue(SupplierIdProperty, value); }
        }

        public static readonly PropertyData DeliveryStateIdProperty = RegisterProperty<DeliveryStateModel, int>(x => x.DeliveryStateId);

        public static readonly PropertyData SupplierIdProperty = RegisterProperty<DeliveryStateModel, Guid>(x => x.SupplierId);


        /// <summary>
        /// This lower bound is a non-nullable int, so a row that never sets it stores 0.
        /// </summary>
        public int TimeToDeliveryFrom
        {
            get { return GetValue<int>(TimeToDeliveryFromProperty); }
            set { SetValue(TimeToDeliveryFromProperty, value); }
        }

        public static readonly PropertyData TimeToDeliveryFromProperty = RegisterProperty<DeliveryStateModel, int>(x => x.TimeToDeliveryFrom);

        /// <summary>
        /// Unlike the lower bound, this upper bound is nullable, so a row can leave it unset.
        /// </summary>
        public int? TimeToDeliveryTo
        {
            get { return GetValue<int?>(TimeToDeliveryToProperty); }
            set { SetValue(TimeToDeliveryToProperty, value); }
        }

        public static readonly PropertyData TimeToDeliveryToProperty = RegisterProperty<DeliveryStateModel, int?>(x => x.TimeToDeliveryTo);
    }
}
