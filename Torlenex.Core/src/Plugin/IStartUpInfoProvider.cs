using System;
using System.Collections.Generic;
using System.Linq;

namespace Torlenex.Core.Plugin
{
    /// <summary>
    /// The command line the program was started with; plugins parse their own switches from it
    /// (ignoring the ones meant for others).
    /// </summary>
    public interface IStartUpInfoProvider
    {
        /// <summary>
        /// The start arguments, without the program's own path.
        /// </summary>
        IEnumerable<string> Arguments { get; }
    }

    /// <summary>
    /// Start arguments of the running process.
    /// </summary>
    public class StartUpInfoProvider : IStartUpInfoProvider
    {
        public IEnumerable<string> Arguments => Environment.GetCommandLineArgs().Skip(1).ToArray();
    }
}
