using System;

namespace Torlenex.Utils.PluginSystem
{
    /// <summary>
    /// Thrown when the plug-in service is used before it was configured.
    /// </summary>
    [Serializable]
    public class NotInitializeException : Exception
    {
        public NotInitializeException()
        {
        }
    }
}
