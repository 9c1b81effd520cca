/*
 * Windows process helper that starts processes with an optional exit callback and queries the
 * process tree and command lines through WMI Win32_Process. Each query method treats a process id
 * of 0 as the current process, whose id is read once into ProcessId. ChildProcesses walks the tree
 * recursively, and ChildProcessIds only projects that sequence to ids.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Management;
using Catel;
using Catel.Services;

namespace Torlenex.Utils.Service
{
    internal class ProcessController : ProcessControllerBase
    {
        /// <inheritdoc />
        public override int ProcessId { get; } = Process.GetCurrentProcess().Id;

        /// <inheritdoc cref="ProcessControllerBase" />
        public override void StartProcess(string fileName, string arguments = "",
            ProcessCompletedDelegate processCompletedCallback = null)
        {
            Argument.IsNotNullOrWhitespace(nameof(fileName), fileName);

            // Null arguments become an empty string before being passed to Process.Start.
            if (arguments == null)
            {
                arguments = string.Empty;
            }

            // For more powerful options, create System.Diagnostics.Process object & provide all params manually.
            var process = Process.Start(fileName, arguments);

            if (processCompletedCallback != null)
            {
                // Exited is raised only when EnableRaisingEvents is true; the handler reads
                // ExitCode from the captured process.
                process.EnableRaisingEvents = true;
                process.Exited += (sender, e) => processCompletedCallback.Invoke(process.ExitCode);
            }
        }

        /// <inheritdoc />
        public override IEnumerable<int> ChildProcessIds(int parentProcessId = 0)
        {
            return ChildProcesses(parentProcessId).Select(x => x.ProcessId);
        }

        /// <inheritdoc />
        public override IEnumerable<ProcessStruct> ChildProcesses(int parentProcessId = 0)
        {
            if (parentProcessId == 0)
            {
                parentProcessId = ProcessId;
            }

            using (var searcher = new ManagementObjectSearcher(
                       string.Format(CultureInfo.InvariantCulture,
                           "SELECT * FROM Win32_Process WHERE ParentProcessId = {0}", parentProcessId)))
            {
                var objects = searcher.Get();
                if (objects.Count > 0)
                {
                    foreach (var item in objects)
                    {
                        // WMI returns ProcessId as an unsigned 32-bit value, so it is unboxed as
                        // uint before the cast to int.
                        var childProcessId = (uint) item["ProcessId"];
                        // A row that is the current process itself is skipped together with its
                        // whole subtree.
                        if (childProcessId != Process.GetCurrentProcess().Id)
                        {
                            // Descendants are yielded depth-first before the child itself, so for
                            // A starting B starting C the sequence is C, then B.
                            foreach (var processStruct in ChildProcesses((int) childProcessId))
                            {
                                yield return processStruct;
                            }

                            // A child that exited between the WMI query and this lookup yields no
                            // entry, though its descendants were already yielded.
                            var childProcess =
                                Process.GetProcesses().FirstOrDefault(x => x.Id == (int) childProcessId);
                            if (childProcess != null)
                            {
                                // A null CommandLine becomes empty; the text is split on single
                                // spaces without regard to quotes.
                                yield return new ProcessStruct(parentProcessId, (int) childProcessId,
                                    childProcess.ProcessName,
                                    (item["CommandLine"] ?? string.Empty).ToString().Split(' '));
                            }
                        }
                    }
                }
            }
        }

        /// <inheritdoc />
        public override int GetParentProcessId(int processId = 0)
        {
            if (processId == 0)
            {
                processId = ProcessId;
            }

            using (var searcher = new ManagementObjectSearcher(
                       string.Format(CultureInfo.InvariantCulture, "SELECT * FROM Win32_Process WHERE ProcessId = {0}",
                           processId)))
            {
                var objects = searcher.Get();
                if (objects.Count > 0)
                {
                    foreach (var item in objects)
                    {
                        var parentProcessId = (uint) item["ParentProcessId"];

                        // When the parent is the current process, no id is returned from the loop
                        // and the method falls through to 0, the same result as for an unknown
                        // process id.
                        if (parentProcessId != Process.GetCurrentProcess().Id)
                        {
                            return (int) parentProcessId;
                        }
                    }
                }

                return 0;
            }
        }

        /// <inheritdoc />
        public override string GetProzessCommandLine(int prozessId = 0)
        {
            if (prozessId == 0)
            {
                prozessId = ProcessId;
            }

            using (var searcher = new ManagementObjectSearcher(
                       string.Format(CultureInfo.InvariantCulture, "SELECT * FROM Win32_Process WHERE ProcessId = {0}",
                           prozessId)))
            {
                var objects = searcher.Get();
                if (objects.Count > 0)
                {
                    foreach (var item in objects)
                    {
                        // The first matching row decides; a null CommandLine gives an empty
                        // string.
                        return (string) item["CommandLine"] ?? string.Empty;
                    }
                }

                // No matching process also gives an empty string.
                return string.Empty;
            }
        }
    }
}
