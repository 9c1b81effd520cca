/*
 * A tab page that also holds further tab pages keyed by string.
 */
using System.Collections.Generic;


namespace Torlenex.Core.Model
{
    public interface ILocalizedTabPage : ITabPage
    {
        IDictionary<string, ITabPage> Localized { get; }
    }
}
