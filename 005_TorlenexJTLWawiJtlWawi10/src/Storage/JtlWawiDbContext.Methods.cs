/*
 * Runs SQL Server stored procedures in the dbo schema through Entity Framework's
 * Database.ExecuteSqlCommand and returns each procedure's integer return status. Every method
 * builds an output parameter named @procResult, binds it with the EXEC @procResult = form, and
 * reads it after the call. Only SpArtikelHistoryNachrechnen passes inputs; the others take none.
 * The row count that ExecuteSqlCommand returns is discarded everywhere.
 */
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Collections.Generic;

namespace Torlenex.JTLWawi.JtlWawi1_0.Storage
{
    public partial class JtlWawiDbContext : DbContext, IJtlWawiDbContext
    {
        /// <summary>
        /// Null arguments are sent as SQL NULL rather than omitted, so the procedure receives NULL,
        /// not its own parameter defaults.
        /// </summary>
        public int SpArtikelHistoryNachrechnen(int? kArtikel, int? nNurOhneLagerbesand)
        {
            // The ?? needs the object cast because int? and DBNull have no common type; for
            // example kArtikel = 5 sends a boxed 5, and kArtikel = null sends DBNull.Value.
            var kArtikelParameter = new SqlParameter
            {
                ParameterName = "@kArtikel",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = kArtikel ?? ((object)System.DBNull.Value),
                Precision = 10,
                Scale = 0
            };

            // Same null-to-DBNull mapping as @kArtikel.
            var nNurOhneLagerbesandParameter = new SqlParameter
            {
                ParameterName = "@nNurOhneLagerbesand",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Input,
                Value = nNurOhneLagerbesand ?? ((object)System.DBNull.Value),
                Precision = 10,
                Scale = 0
            };

            // The output direction lets ADO.NET write the procedure's return status back into this
            // object's Value once the command has run.
            var procResultParameter = new SqlParameter
            {
                ParameterName = "@procResult",
                SqlDbType = System.Data.SqlDbType.Int,
                Direction = System.Data.ParameterDirection.Output
            };

            int? result = null;
            // The EXEC text passes @kArtikel and @nNurOhneLagerbesand by position. Their order
            // here must match the procedure's parameter order, whatever the SqlParameter names
            // are.
            Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spArtikelHistoryNachrechnen] @kArtikel, @nNurOhneLagerbesand", kArtikelParameter, nNurOhneLagerbesandParameter, procResultParameter);
            // Value is only filled after ExecuteSqlCommand completes. The direct cast throws if it
            // holds anything other than a boxed int, such as DBNull.
            result = (int)procResultParameter.Value;

            return result.Value;
        }
        /// <summary>
        /// This method and the six after it share one shape: no inputs, a single output parameter
        /// for the return status, and that status returned as an int.
        /// </summary>
        public int SpBereinigenBilder()
        {
            SqlParameter procResultParameter = new SqlParameter() { ParameterName = "@procResult", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Output };
            // Because no inputs are passed, the procedure runs with its own defaults for any
            // parameters it declares.
            Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spBereinigenBilder] ", procResultParameter);
            // The value comes from the procedure's RETURN status, not from the number of affected
            // rows.
            return (int)procResultParameter.Value;
        }
        public int SpBereinigenEaLog()
        {
            SqlParameter procResultParameter = new SqlParameter() { ParameterName = "@procResult", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Output };
            Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spBereinigenEaLog] ", procResultParameter);
            return (int)procResultParameter.Value;
        }
        public int SpBereinigenInaktiveArtikel()
        {
            SqlParameter procResultParameter = new SqlParameter() { ParameterName = "@procResult", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Output };
            Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spBereinigenInaktiveArtikel] ", procResultParameter);
            return (int)procResultParameter.Value;
        }
        public int SpBereinigenInaktiveKategorien()
        {
            SqlParameter procResultParameter = new SqlParameter() { ParameterName = "@procResult", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Output };
            Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spBereinigenInaktiveKategorien] ", procResultParameter);
            return (int)procResultParameter.Value;
        }
        public int SpBereinigenInaktiveLieferanten()
        {
            SqlParameter procResultParameter = new SqlParameter() { ParameterName = "@procResult", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Output };
            Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spBereinigenInaktiveLieferanten] ", procResultParameter);
            return (int)procResultParameter.Value;
        }
        public int SpBereinigenInaktiveVariationen()
        {
            SqlParameter procResultParameter = new SqlParameter() { ParameterName = "@procResult", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Output };
            Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spBereinigenInaktiveVariationen] ", procResultParameter);
            return (int)procResultParameter.Value;
        }
        public int SpBereinigenVorlagenAngebote()
        {
            SqlParameter procResultParameter = new SqlParameter() { ParameterName = "@procResult", SqlDbType = System.Data.SqlDbType.Int, Direction = System.Data.ParameterDirection.Output };
            Database.ExecuteSqlCommand("EXEC @procResult = [dbo].[spBereinigenVorlagenAngebote] ", procResultParameter);
            // A procedure that ends without an explicit RETURN yields status 0, so 0 is returned
            // in that case.
            return (int)procResultParameter.Value;
        }

    }
}
