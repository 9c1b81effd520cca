namespace Torlenex.QuareZo.Client.Service
{
    using System;
    using System.Diagnostics;
    using System.Globalization;
    using System.Management;

    /// <summary>
    /// Process helpers for the client registration: ClientService records the parent
    /// process id. Declared in the service's namespace, so it is found
    /// before Torlenex.Core.Helper.
    /// </summary>
    internal static class Helper
    {
        /// <summary>
        /// The process that started <paramref name="process"/>, read from WMI; null when it is
        /// unknown, has ended, or WMI cannot be asked.
        /// </summary>
        public static Process GetFatherProcess(Process process)
        {
            try
            {
                using (var searcher = new ManagementObjectSearcher(string.Format(CultureInfo.InvariantCulture,
                           "SELECT ParentProcessId FROM Win32_Process WHERE ProcessId = {0}", process.Id)))
                {
                    foreach (var item in searcher.Get())
                    {
                        var parentId = (int)(uint)item["ParentProcessId"];
                        return parentId == 0 || parentId == process.Id ? null : Process.GetProcessById(parentId);
                    }
                }
            }
            catch (Exception)
            {
                // no WMI (or the parent has gone): the parent stays unknown
            }

            return null;
        }
    }
}
