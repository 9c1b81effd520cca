/*
 * Pairs a position record with an equatable reference holding the sort order, a temporary Guid and
 * a final id.
 */
using System;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.Domain
{
    public interface IPosition
    { 
        IPositionReference Reference { get; }
        IBestellPos PositionItem { get; }
    }


    public interface IPositionReference : IEquatable<IPositionReference>
    {
        int Sort { get; }
        Guid PositionTempId { get; }
        int FinalPositionId { get; }
    }
}
