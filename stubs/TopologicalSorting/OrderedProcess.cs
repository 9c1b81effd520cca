// Small working replacement for the TopologicalSorting library (not served here), written from its callers
// in Torlenex.Core (PluginSorterServiceImpl).
using System;
using System.Collections.Generic;

namespace TopologicalSorting
{
    /// <summary>A named process in a <see cref="DependencyGraph"/>.</summary>
    public class OrderedProcess
    {
        private readonly HashSet<OrderedProcess> _predecessors = new HashSet<OrderedProcess>();

        public OrderedProcess(DependencyGraph graph, string name)
        {
            if (graph == null)
            {
                throw new ArgumentNullException(nameof(graph));
            }

            Graph = graph;
            Name = name;
            graph.Add(this);
        }

        public DependencyGraph Graph { get; }

        public string Name { get; }

        /// <summary>The processes this one must come after.</summary>
        public IEnumerable<OrderedProcess> Predecessors => _predecessors;

        /// <summary>Makes this process come after the given ones.</summary>
        public OrderedProcess After(params OrderedProcess[] predecessors)
        {
            foreach (OrderedProcess predecessor in predecessors)
            {
                if (predecessor.Graph != Graph)
                {
                    throw new ArgumentException("The process belongs to another graph.", nameof(predecessors));
                }

                _predecessors.Add(predecessor);
            }

            return this;
        }

        public override string ToString() => Name;
    }
}
