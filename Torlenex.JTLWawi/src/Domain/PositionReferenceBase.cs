using Torlenex.JTLWawi.Modell;
using System;

namespace Torlenex.JTLWawi.Domain
{
    /// <summary>
    /// Two references are equal when both carry the same positive FinalPositionId; otherwise they
    /// compare by PositionTempId.
    /// </summary>
    public abstract class PositionReferenceBase : IPositionReference, IEquatable<IPositionReference>, IEquatable<PositionReferenceBase>
    {
        public abstract int Sort { get; }

        public abstract Guid PositionTempId { get; }

        /// <summary>
        /// Wenn Postion gefunden auf Basis der PositionTempID
        /// </summary>
        public abstract int FinalPositionId { get; }


        public bool Equals(PositionReferenceBase other)
        {
            if (other == null)
                return false;
            // A FinalPositionId of zero or less counts as not yet resolved, so it falls back to
            // the temp id.
            if ((FinalPositionId > 0)
                && (FinalPositionId == other.FinalPositionId))
                return true;

            return PositionTempId == other.PositionTempId;

        }

        public bool Equals(IPositionReference other)
        {
            // A reference that does not derive from this base becomes null here and compares
            // unequal.
            return Equals(other as PositionReferenceBase);
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            return Equals(obj as IPositionReference);
        }

        /// <summary>
        /// Returns a constant, because Equals may match on either FinalPositionId or PositionTempId,
        /// and FinalPositionId can change once the position is resolved.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }
    }
}
