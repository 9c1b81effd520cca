/*
 * Persists, for a sender and a receiver, a shipment method id and the id it maps to, keyed by a
 * database-generated identity. The combo box view models are not stored: assigning one copies its
 * selected method's ShipmentMethodId into the matching mapped id, which is what gets saved, while
 * the ReadOnly flags stay in memory only.
 */
namespace Torlenex.Projects.InterCompanyExchange.Model
{
    using JetBrains.Annotations;
    using Torlenex.Mvvm;
    using Torlenex.Projects.InterCompanyExchange.Model.NonEntity;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("ICEShippingMethodMapping", Schema = "Torlenex")]
    public class ICEShippingMethodMapping
    {
        private ComboBoxViewModel<TempShipMentMethod> _cbMappedSenderId;

        private ComboBoxViewModel<TempShipMentMethod> _cbMappedRecieverId;

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ICEShippingMethodMappingId { get; set; }

        public int SenderTenantId { get; set; }

        public int SenderId { get; set; }

        public int MappedSenderId { get; set; }
        
        [NotMapped]
        public Torlenex.Mvvm.ComboBoxViewModel<Torlenex.Projects.InterCompanyExchange.Model.NonEntity.TempShipMentMethod> CbMappedSenderId
        {
            get
            {
                return this._cbMappedSenderId;
            }
            set
            {
                // A null view model stores 0; the id is copied only at assignment, so later
                // selection changes inside the same view model do not reach MappedSenderId.
                this.MappedSenderId = value?.GetValue().ShipmentMethodId ?? 0;
                this._cbMappedSenderId = value;
            }
        }
        
        [NotMapped]
        public bool ReadOnlySender { get; set; }

        public int RecieverTenantId { get; set; }

        public int RecieverId { get; set; }

        public int MappedRecieverId { get; set; }

        [NotMapped]
        public Torlenex.Mvvm.ComboBoxViewModel<Torlenex.Projects.InterCompanyExchange.Model.NonEntity.TempShipMentMethod> CbMappedRecieverId
        {
            get
            {
                return this._cbMappedRecieverId;
            }
            set
            {
                // The receiver follows the same rule: a null view model stores 0.
                this.MappedRecieverId = value?.GetValue().ShipmentMethodId ?? 0;
                this._cbMappedRecieverId = value;
            }
        }
        
        [NotMapped]
        public bool ReadOnlyReciever { get; set; }

        public int EditMode { get; set; }
    }
}
