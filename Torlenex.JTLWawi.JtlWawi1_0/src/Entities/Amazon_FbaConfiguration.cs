using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using System;
using System.Collections.Generic;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    [System.CodeDom.Compiler.GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class Amazon_FbaConfiguration : EfBaseEntity
    {
        public int FbaConfigurationId { get; set; }
        public string Value { get; set; }
        public byte Type { get; set; }
        public virtual System.Collections.Generic.ICollection<Amazon_FbaConfigurationLanguage> Amazon_FbaConfigurationLanguages { get; set; }

        public Amazon_FbaConfiguration()
        {
            Amazon_FbaConfigurationLanguages = new System.Collections.Generic.HashSet<Amazon_FbaConfigurationLanguage>();
        }
    }
}
