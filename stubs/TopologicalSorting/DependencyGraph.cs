// Small working replacement for the TopologicalSorting library (not served here), written from its callers
// in Torlenex.Core (PluginSorterServiceImpl): processes join a graph, are ordered with After, and
// CalculateSort yields them so that every process comes after the ones it follows.
using System;
using System.Collections.Generic;
using System.Linq;

namespace TopologicalSorting
{
    /// <summary>A set of processes and their ordering constraints.</summary>
    public class DependencyGraph
    {
        private readonly List<OrderedProcess> _processes = new List<OrderedProcess>();

        internal void Add(OrderedProcess process)
        {
            _processes.Add(process);
        }

        /// <summary>
        /// Orders the processes so that each comes after every process it was set to follow; processes
        /// without a constraint between them keep the order in which they were added.
        /// </summary>
        /// <exception cref="InvalidOperationException">the constraints form a cycle</exception>
        public IEnumerable<OrderedProcess> CalculateSort()
        {
            var result = new List<OrderedProcess>();
            var done = new HashSet<OrderedProcess>();
            var remaining = new List<OrderedProcess>(_processes);
            while (remaining.Count > 0)
            {
                OrderedProcess next = remaining.FirstOrDefault(p => p.Predecessors.All(done.Contains));
                if (next == null)
                {
                    throw new InvalidOperationException("Cyclic dependency between: " + string.Join(", ", remaining.Select(p => p.Name)));
                }

                remaining.Remove(next);
                done.Add(next);
                result.Add(next);
            }

            return result;
        }
    }
}
