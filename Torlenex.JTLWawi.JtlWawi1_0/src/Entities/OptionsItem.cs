/*
 * Stores one option as a string key and a string value, with a row version, and is exposed to the
 * model through IEntity.
 */
#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
 /// <summary>
 /// Speicherung von Optionen
 /// </summary>
    public class OptionsItem : JTLWawi.JtlWawi1_0.Ef.EfBaseEntity, JTLWawi.Modell.IEntity
    {
        public string Key { get; set; }

        public string Value { get; set; }

        public byte[] Rowversion { get; set; }
    }
}
#pragma warning restore 1591
