/*
 * Holds one upload field definition for one SpracheId: name, description, file type text, an
 * optional required marker and an optional article id.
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
    
    public class DbeS_ArtikelUploadView : EfBaseEntity
    {
    
        public int ArtikelUploadId { get; set; }
        /// <summary>
        /// ArtikelId is nullable, so a row need not belong to any article.
        /// </summary>
        public Nullable<int> ArtikelId { get; set; }
        public string Name { get; set; }
        public string Beschreibung { get; set; }
        public string DateiTyp { get; set; }
        /// <summary>
        /// Pflicht is a nullable int, not a bool, so it may be null as well as any integer.
        /// </summary>
        public Nullable<int> Pflicht { get; set; }
        public int SpracheId { get; set; }

        public DbeS_ArtikelUploadView() {
        }
    }
}
