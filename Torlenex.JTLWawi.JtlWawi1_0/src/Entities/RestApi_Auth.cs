/*
 * Entity row holding only an auth code id as primary key, with an empty constructor.
 */
using System.Data.Common;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    // RestApi_Auth
    public class RestApi_Auth : Torlenex.JTLWawi.JtlWawi1_0.Ef.EfBaseEntity
    { 
        public int AuthCodeId { get; set; } // AuthCodeId (Primary key)

        public RestApi_Auth()
        {
        }
    }
}
// </auto-generated>
