using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    [System.CodeDom.Compiler.GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class OauthConfig : Ef.EfBaseEntity
    {
        public OauthConfig()
        {
            this.OauthTokens = new System.Collections.Generic.HashSet<OauthToken>();
        }

        public string Id { get; set; }
        public string Name { get; set; }
        public byte Flow { get; set; }
        public string Authorize { get; set; }
        public string Token { get; set; }
        public string ClientId { get; set; }
        public string ClientCallback { get; set; }
        public string ClientSecret { get; set; }
        public string Scopes { get; set; }

        public virtual System.Collections.Generic.ICollection<OauthToken> OauthTokens { get; set; }
    }

}
