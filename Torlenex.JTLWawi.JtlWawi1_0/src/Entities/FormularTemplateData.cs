/*
 * Entity holding a template's content bytes with an Aktualisiert timestamp; FormularTemplate
 * refers to it by FormularLlVorlageDatenId. The constructor sets Daten to an empty array so it
 * never starts out null.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using Torlenex.JTLWawi.Modell.Formular;

    public class FormularTemplateData : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity, IFormularTemplateData
    {
        public int FormularLlVorlageDatenId { get; set; }
        public DateTime Aktualisiert { get; set; }
        public byte[] Daten { get; set; }
        public byte[] Rowversion { get; set; }
        public FormularTemplateData()
        {
            InitializePartial();
        }

        private void InitializePartial()
        {
            Daten = new byte[0];
        }
    }
}
