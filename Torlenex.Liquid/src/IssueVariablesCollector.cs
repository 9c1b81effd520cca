/*
 * Returns whatever the inherited Get yields for the key "Vorgang".
 */
using System;

namespace Torlenex.Liquid
{
    public class IssueVariablesCollector: VariablesCollector
    {
        public Object GetVorgang()
        {
            return Get("Vorgang");
        }
    }
}
