/*
 * A License subclass that adds no members and only fixes Type to Subscription.
 */
namespace Torlenex.Licensing.Core.SpecialLicenses
{
    using System.ComponentModel;
    using System.Xml.Linq;

    /// <summary>
    ///     Repräsentiert eine Lizenz Abonnement, welche jederzeit festgelegt werden kann.
    /// </summary>
    [DisplayName("Subscription Lizenz")]
    [Description("Diese Lizenz ist explizit an einen festen Wert (Firma,Domain,Hostname) gebunden")]
    public class SubscriptionLicense : Core.License
    {
        internal SubscriptionLicense()
        {
            Type = LicenseType.Subscription;
        }

        /// <summary>
        /// Type is assigned after the base constructor reads xmlData, so any type in that data is
        /// replaced by Subscription.
        /// </summary>
        internal SubscriptionLicense(XElement xmlData)
            : base(xmlData)
        {
            Type = LicenseType.Subscription;
        }
    }
}
