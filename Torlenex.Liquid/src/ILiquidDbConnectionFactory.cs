/*
 * Supplies the connection that SqlResult opens and disposes for each query.
 */
using System.Data.Common;

namespace Torlenex.Liquid
{
    public interface ILiquidDbConnectionFactory
    {
        DbConnection GetConnection();
    }
}
