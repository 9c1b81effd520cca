/*
 * Records a nullable RecordPkId, an Object number, an Anonymisierungstext and the AnonymisiertAm
 * timestamp for one row.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using Torlenex.JTLWawi.JtlWawi1_0.Ef;
    
    public partial class DBTool_AnonymisierungHistorie : EfBaseEntity
    {
        /// <summary>
        /// Starts Anonymisierungstext as an empty string, so reading it on a new instance yields no
        /// null.
        /// </summary>
        public DBTool_AnonymisierungHistorie()
        {
            this.Object = 0;
            this.Anonymisierungstext = "";
        }
    
        public System.Nullable<int> RecordPkId { get; set; }
        public int Object { get; set; }
        public string Anonymisierungstext { get; set; }
        public System.DateTime AnonymisiertAm { get; set; }
    }
}
