/*
 * Extends IGutschrift100110 with ILanguageEntity and two nullable timestamps, Druckdatum and
 * Maildatum, for version 1.2.0.0.
 */
namespace Torlenex.JTLWawi.Modell.V102000.OrderManagement
{
    using System;
    using Features;
    using Modell.OrderManagement;
    using V100110;

    [SuppliedVersion("1.2.0.0")]
    public interface IGutschrift102000 : IGutschrift100110, ILanguageEntity
    {
        DateTime? Druckdatum { get; set; }
        DateTime? Maildatum { get; set; }
    }
}
