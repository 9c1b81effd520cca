/*
 * Describes a failed plugin by its file, the exceptions raised and the contract name.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Torlenex.Utils.PluginSystem
{
    public interface IPluginError
    {
        string PluginFile { get; }

        Exception[] Errors { get; }

        string ContractName { get; }
    }
}
