using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi
{
    /// <summary>
    /// Contans all the internal values of JTL-Wawi for eigenschaft Typ
    /// </summary>
    public static class VariationTypes
    {
        /// <summary>
        /// Standard mit Radiobox
        /// </summary>
        public const string Radio = "RADIO";

        /// <summary>
        /// Standard mit Bild
        /// </summary>
        public const string ImgSwatches = "IMGSWATCHES";

        /// <summary>
        /// Standard mit Text
        /// </summary>
        public const string TextSwatches = "TEXTSWATCHES";

        /// <summary>
        /// Pflichtraufield
        /// </summary>
        public const string DutyFreeField = "PFLICHT-FREIFELD";

        /// <summary>
        /// Freifeld
        /// </summary>
        public const string FreeField = "FREIFELD";

        /// <summary>
        /// Eine Auswahl
        /// </summary>
        public const string SelectBox = "SELECTBOX";
    }
}
