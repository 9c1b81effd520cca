/*
 * A License subclass whose Type is always Fixed. It stores its binding token as the tag Token
 * through the base class tag methods.
 */
namespace Torlenex.Licensing.Core.SpecialLicenses
{
    using System.ComponentModel;
    using System.Xml.Linq;

    /// <summary>
    ///     Repräsentiert eine Lizenz welche fest an eine Firma und/oder Domain gebunden ist.
    /// </summary>
    [DisplayName("Gebundene Lizenz")]
    [Description("Diese Lizenz ist explizit an einen festen Wert (Firma,Domain,Hostname) gebunden")]
    public class FixedBindedLicense : Core.License
    {
        internal FixedBindedLicense()
        {
            Type = LicenseType.Fixed;
        }

        /// <summary>
        /// Type is set after the base constructor reads xmlData, so it stays Fixed whatever that
        /// data held.
        /// </summary>
        internal FixedBindedLicense(XElement xmlData)
            : base(xmlData)
        {
            Type = LicenseType.Fixed;
        }

        public string Token
        {
            get
            {
                return GetTag("Token");
            }

            set
            {
                SetTag("Token", value);
            }
        }
    }
}
