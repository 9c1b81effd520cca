/*
 * One logged error row whose ErrorMessageId points to a SqlErrorMessage, with free-text ErrorData.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    public class SqlError : EfBaseEntity
    {
        public int SqlErrorId { get; set; }
        public int ErrorMessageId { get; set; }
        public string ErrorData { get; set; }



        public byte[] Rowversion { get; set; }
        /// <summary>
        /// Navigation to the message this error refers to; it stays null until EF loads it.
        /// </summary>
        public virtual SqlErrorMessage SqlErrorMessage { get; set; }
    }
}
