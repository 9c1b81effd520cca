/*
 * Describes a supplier import plug-in: identity details, settings pages, an enabled flag, a
 * settable running flag and last run time, and Reload.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows;
using Torlenex.Mvvm;


namespace Torlenex.Core.Plugin
{
    public interface ISupplierImportPlugin
    {
        string Manufacture { get; }
        Guid Identity { get; }
        string Name { get; }
        string Description { get; }

        IEnumerable<PluginSettingsViewModel> SettingsPages { get; }

        bool Enabled { get; }
        bool IsRunning { get; set; }
        DateTime LastRun { get; set; }

        void Reload();
    }
}
