/*
 * Identifies a sales-process document by several optional keys: object id, document number,
 * external document number, and origin information. Each instance also gets its own random Guid.
 * Identifier returns the first key present, checking ObjectId, then DocumentNumber, then
 * ExternalDocumentNumber. Equals treats two identifiers as the same when they share the instance
 * Guid or when any key set on this side matches the other side.
 */
using System;
using Torlenex.Utils.Value;

namespace Torlenex.Core.Store.Model.SalesProcess
{

	[Serializable]
	public abstract class BaseSalesProcessIdentifier : BaseIdentifier, ISalesProcessIdentifier
	{
		private readonly Guid _uniqueInstanceIdentifier;
		private readonly IOrderDocumentObject _documentObject;

        protected BaseSalesProcessIdentifier(IOrderDocumentObject documentObject)
	    {
	        _documentObject = documentObject;
	        // A new Guid is created for each construction, so two separately constructed
	        // identifiers match only through their keys.
	        _uniqueInstanceIdentifier = Guid.NewGuid();
	    }

        protected BaseSalesProcessIdentifier()
        {
            _uniqueInstanceIdentifier = Guid.NewGuid();
        }

        /// <inheritdoc />
		public override object Identifier
		{
			get
			{
				// Example: no ObjectId, DocumentNumber "A-1" and an external number set gives
				// "A-1". The external number is used only when both other keys are empty.
				return this.ObjectId.Select(x => (object)x)
					.Else((object)this.DocumentNumber.Select(y => y)
					.Else(this.ExternalDocumentNumber.Select(z => z).ElseDefault()));
			}
        }

		/// <inheritdoc />
		public virtual May<int> ObjectId { get; set; }

		/// <inheritdoc />
		public virtual May<string> DocumentNumber { get; set; }

		/// <inheritdoc />
		public virtual May<string> ExternalDocumentNumber { get; set; }

		/// <inheritdoc />
		public virtual May<int> OriginObjectId { get; set; }

		/// <inheritdoc />
		public virtual May<int> OriginPlatformId { get; set; }

		/// <inheritdoc />
		public virtual May<object> OriginPlatformAdditionalId { get; set; }

		/// <inheritdoc />
		public bool IsOriginInformationUsable
		{
			// Both origin ids must be present; the additional platform id is not required.
			get { return this.OriginObjectId.HasValue && this.OriginPlatformId.HasValue; }
		}

        public bool HasIdentifier => this.IsOriginInformationUsable || this.ExternalDocumentNumber.HasValue || this.DocumentNumber.HasValue || this.ObjectId.HasValue;

        /// <inheritdoc />
        public SalesProcessType Type { get; set; }

		public override Guid TypeId
		{
			get { return TypeIdentifiers.SalesProcessIdentifier; }
		}

        public bool Equals(ISalesProcessIdentifier other)
        {
            if (other == null)
                return false;
            var baseSalesIdentifier = other as BaseSalesProcessIdentifier;
            // Only keys set on this instance are compared, so swapping the two sides can change
            // the result. An origin match needs the object id, platform id and additional id all
            // equal.
            Func<bool> checkOtherProps = () => (this.ObjectId.HasValue && other.ObjectId == this.ObjectId) ||
                                               (this.DocumentNumber.HasValue && other.DocumentNumber == this.DocumentNumber) ||
                                               (this.ExternalDocumentNumber.HasValue && other.ExternalDocumentNumber == this.ExternalDocumentNumber) ||
                                               (this.IsOriginInformationUsable && (other.OriginObjectId == this.OriginObjectId) &&
                                                (other.OriginPlatformId == this.OriginPlatformId) &&
                                                (other.OriginPlatformAdditionalId == this.OriginPlatformAdditionalId));

            // The Guid shortcut applies only when the other side is also a
            // BaseSalesProcessIdentifier.
            return baseSalesIdentifier != null ? (this._uniqueInstanceIdentifier.Equals(baseSalesIdentifier._uniqueInstanceIdentifier) || checkOtherProps()) : checkOtherProps();
        }
	}
}
