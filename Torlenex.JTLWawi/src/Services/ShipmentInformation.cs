/*
 * Holds one shipment's id, date, comment and tracking id, set once in the constructor and exposed
 * read-only.
 */
using System;

namespace Torlenex.JTLWawi.Services
{
  public class ShipmentInformation
  {
    public ShipmentInformation(int id, DateTime date, string comment, string trackingId)
    {
      Id = id;
      Date = date;
      Comment = comment;
      TrackingId = trackingId;
    }

    public int Id { get; }

    public DateTime Date { get; }

    public string Comment { get; }

    public string TrackingId { get; }
  }
}
