using System.Collections.Generic;

namespace Torlenex.Core.Services.Model
{
    /// <summary>
    /// A person at a customer company.
    /// </summary>
    public interface ICustomerContactEntity
    {
        /// <summary>
        /// Vorname
        /// </summary>
        string FirstName
        {
            get;
        }

        /// <summary>
        /// Nachname
        /// </summary>
        string Name
        {
            get;
        }

        /// <summary>
        /// Send via Mail ect.
        /// </summary>
        IReadOnlyDictionary<string, string[]> ContactAddresses
        {
            get;
        }

        /// <summary>
        /// Department / Abteilung
        /// Abteilung im Unternehmen
        /// </summary>
        string Department
        {
            get;
        }

        /// <summary>
        /// Salutation/Anrede 
        /// Form der Anrede
        /// </summary>
        string Salutation
        {
            get;
        }

        /// <summary>
        /// Position/Dienstgrad 
        /// Rolle im Unternehmen
        /// </summary>
        string Position
        {
            get;
        }

        /// <summary>
        /// Iso 639
        /// </summary>
        string PreferedLanguageCode
        {
            get;
        }

        /// <summary>
        /// A content hash used to spot changed contacts.
        /// </summary>
        string GetEntityHashCode();
    }
}
