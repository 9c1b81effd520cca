/*
 * Reads one global text row from a view, combining an attribute's id, name, group name, NameDeu
 * and description with the text value in WertVarchar.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class GlobaleTexteView : EfBaseEntity
    {

        /// <summary>
        /// WawiAttributId is nullable while AttributId is required.
        /// </summary>
        public int? WawiAttributId { get; set; } // WawiAttributId
        public string WertVarchar { get; set; } // WertVarchar (length: 255)
        public string Name { get; set; } // Name (length: 50)
        public string GruppeName { get; set; } // GruppeName (length: 255)
        public string NameDeu { get; set; } // NameDeu (length: 255)
        public int AttributId { get; set; } // AttributId
        public string Beschreibung { get; set; } // Beschreibung (length: 255)

        public GlobaleTexteView()
        {
        }
    }
}
