/*
 * Describes a marketplace buyer: contact data, feedback and verification flags, and two address
 * sets, the plain one and the SA_ prefixed one, kept as separate strings.
 */
namespace Torlenex.JTLWawi.Modell.Ebay
{
    using System.ComponentModel.DataAnnotations.Schema;

    public interface IBuyer
    {
        bool AboutMePage { get; set; }
        int BuyerId { get; set; }
        string CharityId { get; set; }
        string CityName { get; set; }
        string Country { get; set; }
        string CountryName { get; set; }
        bool EbayGoodStanding { get; set; }
        string EIASToken { get; set; }
        string Email { get; set; }
        bool FeedbackPrivate { get; set; }
        string FeedbackRatingStar { get; set; }
        int? FeedbackScore { get; set; }
        string Name { get; set; }
        bool NewUser { get; set; }
        bool IdVerified { get; set; }
        bool UserIdChanged { get; set; }
        string Phone { get; set; }
        /// <summary>
        /// PositiveFeedbackPercent is a nullable decimal, kept apart from the nullable
        /// FeedbackScore count.
        /// </summary>
        decimal? PositiveFeedbackPercent { get; set; }
        string PostalCode { get; set; }
        /// <summary>
        /// RegistrationDate and UserIdLastChanged are strings, not DateTime, so any date parsing is
        /// left to the caller.
        /// </summary>
        string RegistrationDate { get; set; }
        /// <summary>
        /// The SA_ properties mirror the plain address fields and add SA_ExternalAddressID and
        /// SA_StateOrProvince; the interface does not say which set a caller should prefer.
        /// </summary>
        string SA_CityName { get; set; }
        string SA_Country { get; set; }
        string SA_CountryName { get; set; }
        string SA_ExternalAddressID { get; set; }
        string SA_Name { get; set; }
        string SA_Phone { get; set; }
        string SA_PostalCode { get; set; }
        string SA_StateOrProvince { get; set; }
        string SA_Street { get; set; }
        string SA_Street1 { get; set; }
        string SA_Street2 { get; set; }
        string Site { get; set; }
        bool SiteVerified { get; set; }
        string Status { get; set; }
        string Street { get; set; }
        string Street1 { get; set; }
        string Street2 { get; set; }
        string UserId { get; set; }
        string UserIdLastChanged { get; set; }
        string VatStatus { get; set; }
    }
}
