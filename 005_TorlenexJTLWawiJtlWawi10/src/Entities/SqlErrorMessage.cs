using System.CodeDom.Compiler;
using System.Collections.Generic;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    [GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class SqlErrorMessage : EfBaseEntity
    {
        public int ErrorMessageId { get; set; }
        public string ExceptionName { get; set; }
        public string ErrorMessage { get; set; }
        public string SpName { get; set; }



        public byte[] Rowversion { get; set; }
        public virtual ICollection<SqlError> SqlErrors { get; set; }
        public SqlErrorMessage()
        {
            SqlErrors = new HashSet<SqlError>();
        }
    }

}
