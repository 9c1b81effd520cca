using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.Collections.Generic;
    using Catel.Data;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public partial class SqlErrorMessage : EfBaseEntity
    {
        public int ErrorMessageId { get; set; } // ErrorMessageId (Primary key)
        public string ExceptionName { get; set; } // ExceptionName
        public string ErrorMessage { get; set; } // ErrorMessage
        public string SpName { get; set; } // SpName
        public byte[] Rowversion { get; set; } // rowversion

        public virtual System.Collections.Generic.ICollection<SqlError> SqlErrors { get; set; } // SqlError.FK__SqlError__SqlErr__4AB81AF0

        public SqlErrorMessage()
        {
            SqlErrors = new System.Collections.Generic.HashSet<SqlError>();
            InitializePartial();
        }
        partial void InitializePartial();
    }

}
