using Catel.Data;

namespace Torlenex.Core.TriggerManagement
{
    /// <summary>
    /// The configuration of a trigger; the trigger service saves it as binary or XML.
    /// </summary>
    public interface ITriggerConfig : ISavableModel
    {
    }
}
