/*
 * Holds a tab page's settable Inhalt and Name strings.
 */
using System;


namespace Torlenex.Core.Model
{
    public interface ITabPage
    {
        String Inhalt { get; set; }
        String Name { get; set; }
    }
}
