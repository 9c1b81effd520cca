namespace Torlenex.Licensing.Core.Api.Model
{
    /// <summary>
    /// Why a licence request was rejected.
    /// </summary>
    public enum RejectState
    {
        Rejected,
        OutsideBusinessHours
    }
}
