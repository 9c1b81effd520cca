/*
 * Describes one dunning level with its name, level number, base fee, interest rate, grace period
 * and payment target in days.
 */
namespace Torlenex.JTLWawi.Modell.DunningProcess
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;

    /// <version>1.0.0.0</version>
    [SuppliedVersion("1.0.0.0", null)]
    public interface IDunningLevel : ICreateableEntity, IEntity, ISupportFeatures<IEntity>
    {
        decimal BasicFee { get; set; }
        IFirma Company { get; set; }
        /// <summary>
        /// CompanyId and CustomerGroupId are nullable, so a level may exist without a company or
        /// customer group; Level is a byte, 0 to 255.
        /// </summary>
        int? CompanyId { get; set; }
        IKundenGruppe CustomerGroup { get; set; }
        int? CustomerGroupId { get; set; }
        int? GracePeriod { get; set; }
        int Id { get; set; }
        decimal InterestRate { get; set; }
        byte Level { get; set; }
        string Name { get; set; }
        int? PaymentTargetInDays { get; set; }
    }
}
