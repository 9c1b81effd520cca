using System.Collections.Generic;

using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class CustomWorkflows_CustomActionView : EfBaseEntity
    {
        public string Name { get; set; } // cName (length: 255)
        public string DisplayName { get; set; } // cDisplayName (length: 255)
        public string Description { get; set; } // cDescription (length: 255)
        public string Objekt1 { get; set; } // cObjekt (length: 100)
        public int? Objekt { get; set; } // nObjekt
        public string PkCol { get; set; } // cPkCol (length: 128)
        public string VersionCode { get; set; } // cVersionCode (length: 255)
        public int ObjectId { get; set; } // object_id (Primary key)
    }
}
