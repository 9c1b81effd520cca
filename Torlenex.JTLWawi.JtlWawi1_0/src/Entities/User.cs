/*
 * User account with login, contact fields, group memberships and a salted password hash.
 * ValidatePass recomputes the hash from the stored Salt and a candidate password, then compares
 * the result with Passwort. EnteredPassword is a transient field that is never stored.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Security.Cryptography;
    using System.Text;
    using JtlWawi1_0.Ef;
    using Modell;

    public class User : EfBaseEntity, IBenutzer
    {
        #region Properties
        public int BenutzerId { get; set; } // BenutzerId (Primary key)
        public string LogOn { get; set; } // Logon (length: 100)
        public string Passwort { get; set; } // Passwort (length: 88)
        public string Name { get; set; } // Name (length: 100)
        public int? Firma { get; set; } // FID
        public string Tel { get; set; } // Tel (length: 50)
        public string EMail { get; set; } // EMail (length: 100)
        public string Abteilung { get; set; } // Abteilung (length: 100)
        public string Fax { get; set; } // Fax (length: 100)
        public string Mobil { get; set; } // Mobil (length: 100)
        public string Hinweis { get; set; } // Hinweis (length: 500)
        public Guid Salt { get; set; } // Salt
        #endregion
        /// <summary>
        /// Child UserGroups where [RightUserGroup].[BenutzerId] point to this entity (FK_Rights_BenutzerGruppe_Benutzer)
        /// </summary>
        public virtual ICollection<RightUserGroup> UserGroups { get; set; } = new HashSet<RightUserGroup>();

        #region Construction

        public User()
        {
        }

        #endregion
        /// <summary>
        /// Not mapped, so Entity Framework neither reads nor writes it; the value exists only on
        /// this instance.
        /// </summary>
        [NotMapped]
        public string EnteredPassword { get; set; }

        public bool ValidatePass(string password)
        {
            // Rejects a null password through Catel's argument check before any hashing happens.
            Catel.Argument.IsNotNull(() => password);
            StringBuilder sb;
            using (HashAlgorithm sha = new SHA1Managed())
            {
                // The input is built from the salt Guid in its default hyphenated form,
                // upper-cased, then a fixed literal, then the password. It is encoded with code
                // page 1252, so characters outside that code page are replaced by the encoder's
                // fallback.
                byte[] password_ANSI = Encoding.GetEncoding(1252).GetBytes(Salt.ToString().ToUpper() + "JTL" + password);
                byte[] hash = sha.ComputeHash(password_ANSI);
                sb = new StringBuilder(hash.Length * 2);
                foreach (byte b in hash)
                {
                    // Writes two lowercase hex digits per byte, so the 20-byte SHA-1 hash becomes
                    // a 40-character string.
                    sb.AppendFormat("{0:x2}", b);
                }
            }

            // The comparison ignores case, so a stored hash written in upper-case hex still
            // matches the lowercase result.
            return StringComparer.InvariantCultureIgnoreCase.Equals(this.Passwort, sb.ToString());
        }


        public override string ToString()
        {
            return this.LogOn;
        }
    }
}
