using System.Collections.Generic;

namespace Torlenex.AddinManager
{
    /// <summary>
    /// The window that shows the available add-ins for manual activation and deactivation.
    /// </summary>
    public interface IAddInManager<TAbl> where TAbl : AddInContext<TAbl>
    {
        string AddInPath { get; set; }

        IList<LocalAddInToken> AvailableAddIns { get; set; }

        IEnumerable<LocalAddInToken> ActivatedAddIns { get; set; }

        bool ShowActivationOptions { get; set; }

        AddInContext<TAbl> AddInContext { get; set; }

        bool? ShowDialog();
    }
}
