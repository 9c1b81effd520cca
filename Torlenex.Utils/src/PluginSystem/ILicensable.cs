using System.Threading.Tasks;

namespace Torlenex.Utils.PluginSystem
{
    /// <summary>
    /// A plug-in that needs a licence: the host asks it to validate its licences (true when they are valid).
    /// </summary>
    public interface ILicensable
    {
        Task<bool> ValidateLicenses();
    }
}
