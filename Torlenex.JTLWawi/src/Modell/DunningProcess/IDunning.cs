/*
 * Describes a dunning notice for one invoice. It refers to the company, customer group, dunning
 * level and user both by id and as objects, and holds its own fee, interest, grace period, payment
 * target and level.
 */
namespace Torlenex.JTLWawi.Modell.DunningProcess
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;

    /// <version>1.0.0.0</version>
    [SuppliedVersion("1.0.0.0", null)]
    public interface IDunning : ICreateableEntity, IEntity, ISupportFeatures<IEntity>
    {
        /// <summary>
        /// BasicFee, InterestRate, GracePeriod, PaymentTargetInDays and Level repeat names from
        /// IDunningLevel, and the interface neither copies nor syncs them.
        /// </summary>
        decimal BasicFee { get; set; }
        string Comment { get; set; }
        IFirma Company { get; set; }
        /// <summary>
        /// CompanyId and CustomerGroupId are required ints here, while IDunningLevel allows both to
        /// be null.
        /// </summary>
        int CompanyId { get; set; }
        DateTime? Created { get; set; }
        IKundenGruppe CustomerGroup { get; set; }
        IDunningLevel DunningLevel { get; set; }
        int CustomerGroupId { get; set; }
        int DunningLevelId { get; set; }
        DateTime? DunningTime { get; set; }
        DateTime? FinishedTime { get; set; }
        int? GracePeriod { get; set; }
        decimal? GrossAmount { get; set; }
        int Id { get; set; }
        decimal InterestRate { get; set; }
        IRechnung Invoice { get; set; }
        int InvoiceId { get; set; }
        byte Level { get; set; }
        /// <summary>
        /// PaymentTarget as a date and PaymentTargetInDays as a count are separate nullable values,
        /// and neither is derived from the other here.
        /// </summary>
        DateTime? PaymentTarget { get; set; }
        int? PaymentTargetInDays { get; set; }
        decimal Rate { get; set; }
        IBenutzer User { get; set; }
        int? UserId { get; set; }
    }
}
