using System;

namespace Torlenex.Core.Store.Model
{
    /// <summary>
    /// Variations Typen (Wie stellt der Shop die aus)
    /// </summary>
    public enum VariationType
    {
        /// <summary>
        /// Auswahlbox
        /// </summary>
        SelectBox = 0,
        /// <summary>
        /// Umkreis Button
        /// </summary>
        Radio = 1, 
        /// <summary>
        /// Bildertausch wie Farben usw.
        /// </summary>
        ImgSwatches = 2,
        /// <summary>
        /// Text Swatches.
        /// </summary>
        TextSwatches = 3,
        /// <summary>
        /// Freitextfeld wie zB ein AGB Hinweis bei Virtuellem Produktem
        /// </summary>
        FreeField = 4,
        /// <summary>
        /// Freitextfeld wie zB ein AGB Hinweis heim Einlösen von einem Gutschein.
        /// Es ist kein Pflichtfeld und beim Senden wird eine zusätzliche Action aufgerufen.
        /// </summary>
        DutyFreeField = 5
    }
}
