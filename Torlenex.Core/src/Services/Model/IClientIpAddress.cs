/*
 * Database entity for a client IP, exposed both as a string and as a System.Net.IPAddress, and
 * both are settable.
 */
using System.Net;

namespace Torlenex.Core.Services.Model
{
    public interface IClientIpAddress : IDbEntity
    {
        string Ip
        {
            get;
            set;
        }

        IPAddress IpAddress
        {
            get;
            set;
        }
    }
}
