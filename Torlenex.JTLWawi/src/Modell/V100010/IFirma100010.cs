using Catel.Data;
using System.Collections.Generic;

namespace Torlenex.JTLWawi.Modell.V100010
{
    /// <summary>
    /// 1.0.1.0
    /// </summary>
    public interface IFirma100010 : Modell.IFirma
    {
        /// <summary>
        /// Ust nr
        /// </summary>
        IEnumerable<Modell.ICompanyUstIdNr> UStIdNrs { get; }

        /// <summary>
        /// Ust nr
        /// </summary>
        string CountryIso { get; set; }
    }
}
