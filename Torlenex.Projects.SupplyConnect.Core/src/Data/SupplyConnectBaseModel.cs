/*
 * Abstract Catel model base that gives each entity a Guid key, registered as a Catel property, and
 * Guid-based equality and hashing.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Catel.Data;

namespace Torlenex.Projects.SupplyConnect.Data
{
    public abstract class SupplyConnectBaseModel : ModelBase, IEquatable<SupplyConnectBaseModel>
    {
        public static readonly PropertyData IdProperty = RegisterProperty<SupplyConnectBaseModel, Guid>(x => x.Id);
        /// <summary>
        /// Random per-instance fallback identity, used for equality and hashing only while Id is
        /// Guid.Empty.
        /// </summary>
        private readonly Guid _instanceId = Guid.NewGuid();

        protected SupplyConnectBaseModel() {}

        /// <summary>
        /// Compares the identifying Guids, so two models count as equal exactly when their non-empty Ids
        /// match or they are the same unsaved instance.
        /// </summary>
        public bool Equals(SupplyConnectBaseModel other)
        {
            if (other == null)
                return false;

            // Each side substitutes its own _instanceId when its Id is empty, so two unsaved
            // models are equal only if they are the same instance.
            return (Id != Guid.Empty ? Id : _instanceId) == (other.Id != Guid.Empty ? other.Id : other._instanceId);
        }

        /// <summary>
        /// The hash switches from _instanceId to Id once Id is set, so a model must not get its Id
        /// while it is held in a hash set or used as a dictionary key.
        /// </summary>
        public override int GetHashCode() => Id != Guid.Empty ? Id.GetHashCode() : _instanceId.GetHashCode();

        public override bool Equals(object obj) => Equals(obj as SupplyConnectBaseModel);

        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DefaultValue("newsequentialid()")]
        public Guid Id
        {
            get => GetValue<Guid>(IdProperty);
            set => SetValue(IdProperty, value);
        }
    }
}
