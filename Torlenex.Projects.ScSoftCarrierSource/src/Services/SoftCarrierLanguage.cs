/*
 * Flags enum, so German | French gives the value 3.
 */
using System;

namespace Torlenex.Projects.ScSoftCarrierSource.Services
{
    [Flags]
    public enum SoftCarrierLanguage
    {
        German = 1,

        French = 2,
    }
}
