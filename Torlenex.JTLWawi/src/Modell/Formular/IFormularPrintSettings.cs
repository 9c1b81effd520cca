/*
 * Declares print settings per form, keyed by Rechnername and an optional BenutzerId. Each holds
 * two printer name and copy count pairs, and Kopien1 and Kopien2 are plain ints with no range
 * enforced here.
 */
namespace Torlenex.JTLWawi.Modell.Formular
{
    using System;
    
    public interface IFormularPrintSettings : IEntity, ISupportFeatures<IEntity>
    {
        int FormularDruckEinstellungId { get; set; }

        int FormularId { get; set; }

        string Rechnername { get; set; }

        Nullable<int> BenutzerId { get; set; }

        string Druckername1 { get; set; }

        string Druckername2 { get; set; }

        int Kopien1 { get; set; }

        int Kopien2 { get; set; }
    }
}
