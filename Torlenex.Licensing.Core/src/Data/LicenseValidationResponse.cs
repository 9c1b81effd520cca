/*
 * Holds a validation reply: a base64 license Document, the next iterative token, a hex Signature
 * and, inherited from LicenseBlockingData, the block flag and reason. The explicit
 * ILicenseDataToValidate members turn Token into a Guid and Signature into bytes. That is the form
 * DataHelper.SignatureValid reads when SignatureValid is called. LicenseDocument and License
 * decode the same Document string, and assigning either one replaces what the other returns.
 */
namespace Torlenex.Licensing.Core.Data
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Runtime.Serialization;
    using System.Xml.Linq;
    using System.Xml.Serialization;

    using Torlenex.Licensing.Core.Helper;

    [XmlRoot("ValidationResponse")]
    public class LicenseValidationResponse : LicenseBlockingData, ILicenseDataToValidate
    {
        [XmlElement]
        public string Document { get; set; }

        [XmlElement]
        public string IterativeToken { get; set; }

        [XmlElement]
        public string Signature { get; set; }

        #region ILicenseData

        // ReSharper disable once UnusedMember.Local
        [XmlIgnore]
        [DebuggerHidden]
        [IgnoreDataMember]
        Guid? ILicenseDataToValidate.Token
        {
            get
            {
                // A blank IterativeToken gives null, which DataHelper hashes as an empty string.
                // Any other text must be a Guid, or Guid.Parse throws FormatException.
                if (!string.IsNullOrWhiteSpace(IterativeToken))
                {
                    return Guid.Parse(IterativeToken);
                }

                return null;
            }
        }

        // ReSharper disable once UnusedMember.Local
        [XmlIgnore]
        [DebuggerHidden]
        [IgnoreDataMember]
        byte[] ILicenseDataToValidate.Signature
        {
            // Decodes the hex text through ByteArrayHelper at two characters per byte. A null
            // Signature, or one of odd length, throws instead of returning bytes.
            get => ByteArrayHelper.StringToByteArray(Signature);
        }

        #endregion

        [XmlIgnore]
        [DebuggerHidden]
        [IgnoreDataMember]
        public XDocument LicenseDocument
        {
            get
            {
                // A blank Document reads as null. Otherwise the base64 is decoded and loaded, so
                // malformed base64 or XML throws.
                if (string.IsNullOrWhiteSpace(Document))
                {
                    return null;
                }

                using (var stream = new MemoryStream(Convert.FromBase64String(Document)))
                {
                    return XDocument.Load(stream);
                }
            }

            set
            {
                if (value == null)
                {
                    // Storing an empty string makes both LicenseDocument and License read back as
                    // null.
                    Document = string.Empty;
                    return;
                }

                using (var stream = new MemoryStream())
                {
                    value.Save(stream, SaveOptions.None);
                    Document = Convert.ToBase64String(stream.ToArray());
                }
            }
        }

        /// <summary>
        ///     Gibt die im Document enthaltene Lizenz zurück.
        /// </summary>
        [XmlIgnore]
        [DebuggerHidden]
        [IgnoreDataMember]
        public License License
        {
            get
            {
                if (string.IsNullOrWhiteSpace(Document))
                {
                    return null;
                }

                // Decodes the same Document as LicenseDocument, but hands the bytes to
                // License.Load, and each read yields a fresh object.
                using (var stream = new MemoryStream(Convert.FromBase64String(Document)))
                {
                    return License.Load(stream);
                }
            }

            set
            {
                if (value == null)
                {
                    Document = string.Empty;
                    return;
                }

                using (var stream = new MemoryStream())
                {
                    value.Save(stream);
                    Document = Convert.ToBase64String(stream.ToArray());
                }
            }
        }

        /// <summary>
        ///     Überprüft ob die Signatur auf PublicKey-Seitiger Seite noch valide ist.
        /// </summary>
        /// <param name="publicKey">Public key to check with.</param>
        /// <returns><c>True</c> if singature is valid, otherwise <c>false</c></returns>
        public bool SignatureValid(string publicKey = null)
        {
            // A null, empty or whitespace key falls back to DataHelper.DefaultPublicKey.
            if (string.IsNullOrWhiteSpace(publicKey))
            {
                publicKey = DataHelper.DefaultPublicKey;
            }

            // DataHelper hashes the token, the block flag and the reason, then checks Signature
            // against them with the chosen key. False means the signature does not match.
            return DataHelper.SignatureValid(this, publicKey);
        }
    }
}
