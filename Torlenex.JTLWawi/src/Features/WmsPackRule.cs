using System;
using System.Collections.Generic;

namespace Torlenex.JTLWawi.Features
{
    /// <summary>
    /// A packed WMS unit: the pack items of one pick list for one order, as article id and quantity.
    /// </summary>
    public class Wmspack
    {
        public int WmsPackId { get; set; }

        public int PicklisteId { get; set; }

        public int BestellungId { get; set; }

        public IDictionary<int, decimal> Items { get; set; } = new Dictionary<int, decimal>();
    }

    /// <summary>
    /// A named rule a pack must satisfy.
    /// </summary>
    public class WmsPackRule
    {
        public WmsPackRule(string name, Func<Wmspack, bool> condition)
        {
            Name = name;
            Condition = condition ?? throw new ArgumentNullException(nameof(condition));
        }

        public string Name { get; }

        public Func<Wmspack, bool> Condition { get; }
    }

    /// <summary>
    /// The outcome of checking one pack against one rule.
    /// </summary>
    public class WmsRuleResult
    {
        public WmsRuleResult(WmsPackRule rule, Wmspack pack, bool satisfied)
        {
            Rule = rule;
            Pack = pack;
            Satisfied = satisfied;
        }

        public WmsPackRule Rule { get; }

        public Wmspack Pack { get; }

        public bool Satisfied { get; }
    }
}
