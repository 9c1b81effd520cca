/*
 * Declares the stored template payload as raw Daten bytes with a non-nullable Aktualisiert time,
 * under the id that IFormularTemplate refers to.
 */
namespace Torlenex.JTLWawi.Modell.Formular
{
    using System;
    
    public interface IFormularTemplateData : IEntity, ISupportFeatures<IEntity>
    {
        int FormularLlVorlageDatenId { get; set; }

        System.DateTime Aktualisiert { get; set; }

        byte[] Daten { get; set; }
    }
}
