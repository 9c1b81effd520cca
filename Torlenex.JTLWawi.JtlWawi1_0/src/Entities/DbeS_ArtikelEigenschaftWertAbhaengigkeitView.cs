/*
 * Holds one dependency row that links a property value to a target value under its own dependency
 * id.
 */
using System.Data.Linq;
using AutoMapper;
using Catel;
using System;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using System.Data.SqlClient;


namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    
    public class DbeS_ArtikelEigenschaftWertAbhaengigkeitView : EfBaseEntity
    {
    
        /// <summary>
        /// Both value ids are nullable and can be null independently of each other; only the
        /// dependency id is a plain int, reading 0 if never set.
        /// </summary>
        public Nullable<int> EigenschaftWertId { get; set; }
        public Nullable<int> EigenschaftWertZielId { get; set; }
        public int EigenschaftWertAbhaengigkeitId { get; set; }

        public DbeS_ArtikelEigenschaftWertAbhaengigkeitView() {
        }
    }
}
