/*
 * Assigns a user to a company under a tenant. The key columns BenutzerId and FirmaId, plus
 * MandantId, link to User, EfCompany and Tenant. The explicit IBenutzerFirma members forward to
 * these same navigations and keys, so interface callers see the same state as the mapped
 * properties.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using Catel;
    using Catel.Data;
    using DelegateDecompiler;
    using Features;
    using JtlWawi1_0.Ef;
    using Modell;
    using Torlenex.Utils;

    public class UserCompany : EfBaseEntity, IBenutzerFirma
    {
        [NotMapped]
        IMandant IBenutzerFirma.Mandant => Mandant;

        #region Properties
        public int BenutzerId { get; set; } // PK; BenutzerID
        public int FirmaId { get; set; } // PK; FirmaId
        public int MandantId { get; set; } // MID
        #endregion

        #region Construction

        public UserCompany()
        {
        }

        #endregion

        #region Navigation
        /// <summary>
        /// Parent Tenant pointed by [UserCompany].[MandantId]) (FK_Rights_User_Client)
        /// </summary>
        public virtual Tenant Mandant { get; set; } // FK_Rights_User_Client

        /// <summary>
        /// Parent User pointed by [UserCompany].([BenutzerId]) (FK_Rights_BenutzerGruppe_User)
        /// </summary>
        public virtual User User { get; set; } // FK_Rights_BenutzerGruppe_User


        /// <summary>
        /// The setter casts to User, so assigning any other IBenutzer implementation throws
        /// InvalidCastException.
        /// </summary>
        [NotMapped]
        [Computed]
        IBenutzer IBenutzerFirma.User { get => User; set => User = (User)value; }

        [NotMapped]
        [Computed]
        int IBenutzerFirma.UserId
        {
            get => this.BenutzerId;
            set => this.BenutzerId = value;
        }

        [NotMapped]
        IFirma IBenutzerFirma.Firma => Firma;


        /// <summary>
        /// Parent Company pointed by [UserCompany].([FirmaId]) (FK_Rights_BenutzerGruppe_Company)
        /// </summary>
        public virtual EfCompany Firma { get; set; } // FK_Rights_BenutzerGruppe_Company
        #endregion
    }
}
