/*
 * Exposes an Identity, an IsPrepared flag and a sequence of completion actions.
 */
using System.Collections.Generic;


namespace Torlenex.Core.Model
{
    public interface IFillArtikelData
    {
        string Identity { get; }
        bool IsPrepared { get; set; }

        IEnumerable<System.Action> CompleteDataExecute();
    }
}
