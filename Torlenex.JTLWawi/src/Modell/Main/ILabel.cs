/*
 * Declares a label with Name, Beschreibung, Color text and an int Sort. Typ is a raw byte and
 * VorgangsId a nullable byte, so neither is checked against an enum here.
 */
namespace Torlenex.JTLWawi.Modell.Main
{
    using System;
    
    public interface ILabel : ICreateableEntity, IEntity, ISupportFeatures<IEntity>
    {
        int LabelId { get; set; }

        byte Typ { get; set; }

        string Name { get; set; }

        string Beschreibung { get; set; }

        string Color { get; set; }

        Nullable<byte> VorgangsId { get; set; }

        int Sort { get; set; }
    }
}
