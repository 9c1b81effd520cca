namespace Torlenex.JTLWawi.Modell
{
    /// <summary>
    /// The pattern that splits a street line into street and house number, per country ISO code.
    /// </summary>
    public interface ITextFiltersSplitStreetExpressions : IEntity
    {
        string Iso { get; set; }
        string RegEx { get; set; }
    }
}
