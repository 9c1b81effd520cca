/*
 * Base for stored entities: a settable Guid Id.
 */
using System;

namespace Torlenex.Core.Services.Model
{
    public interface IDbEntity
    {
        Guid Id
        {
            get;
            set;
        }
    }
}
