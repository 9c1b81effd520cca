/*
 * Exposes three text values, for green, yellow and red, stored as attributes of a sales product
 * under fixed keys. Reads and writes go through AttributeItem's GetItem and SetItem. Setting a
 * string replaces the attribute, and setting null removes it.
 */
using Torlenex.Core.Model;

namespace Torlenex.Core.Store.Model
{
    internal class AmpelTag : AttributeItem, IAmpel
    {
        #region constructors

        internal AmpelTag(SalesProduct artikel)
            : base(artikel)
        {
        }

        #endregion constructors

        #region implementation members

        #region fields

        private const string Green = "ampel_text_gruen";
        private const string Yellow = "ampel_text_gelb";
        private const string Red = "ampel_text_rot";

        #endregion fields

        #region properties

        public string Gruen
        {
            // The direct cast means a non-string value stored under this key throws
            // InvalidCastException; a missing key gives null.
            get => (string)GetItem(Green);
            set => SetItem(Green, value);
        }

        public string Gelb
        {
            get => (string)GetItem(Yellow);
            set => SetItem(Yellow, value);
        }

        public string Rot
        {
            get => (string)GetItem(Red);
            set => SetItem(Red, value);
        }

        #endregion properties

        #endregion implementation members
    }
}
