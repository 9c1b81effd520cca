/*
 * One logged error row whose ErrorMessageId points to a SqlErrorMessage, with free-text ErrorData;
 * the constructor only calls the partial hook.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using Catel.Data;

    public partial class SqlError : EfBaseEntity
    {
        public int SqlErrorId { get; set; } // SqlErrorId (Primary key)
        public int ErrorMessageId { get; set; } // ErrorMessageId
        public string ErrorData { get; set; } // ErrorData
        public byte[] Rowversion { get; set; } // rowversion

        /// <summary>
        /// Navigation to the message row named by ErrorMessageId; it stays null until EF loads it.
        /// </summary>
        public virtual SqlErrorMessage SqlErrorMessage { get; set; } // FK__SqlError__SqlErr__4AB81AF0
        public SqlError()
        {
            InitializePartial();
        }
        partial void InitializePartial();
    }

}
