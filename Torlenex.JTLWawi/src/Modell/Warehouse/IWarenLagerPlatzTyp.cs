/*
 * Obsolete entity contract pairing a name with a type key; using it only warns, and editors list
 * it among advanced members.
 */
using System;
using System.ComponentModel;

namespace Torlenex.JTLWawi.Modell.Warehouse
{
    [Obsolete("Will be treated as an error from version 3.0.0. Will be removed in version 4.0.0.", false)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public interface IWarenLagerPlatzTyp : IEntity, ISupportFeatures<IEntity>
    {
        string Name { get; set; }

        int WarenLagerPlatzTypId { get; set; }
    }
}
