/*
 * Dunning level definition that implements both IDunningLevel and IDunningLevel100050. Company and
 * CustomerGroup are exposed through explicit interface properties that cast on set, just as in
 * Dunning.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.Core.Attributes;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.DunningProcess;
using Torlenex.JTLWawi.Modell.V100050.DunningProcess;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

public class DunningLevel : EfBaseEntity, IDunningLevel, IDunningLevel100050
{
    public int Id { get; set; }
    /// <summary>
    /// Nullable and marked JtlFkSwitchNullableToZero, whereas Dunning holds CompanyId as a plain
    /// int that starts at 0.
    /// </summary>
    [JtlFkSwitchNullableToZero]
    public int? CompanyId { get; set; }
    [JtlFkSwitchNullableToZero]
    public int? CustomerGroupId { get; set; }
    public byte Level { get; set; }
    public int? GracePeriod { get; set; }
    public int? PaymentTargetInDays { get; set; }
    public decimal BasicFee { get; set; }
    public decimal InterestRate { get; set; }
    public string Name { get; set; }
    public byte[] Rowversion { get; set; }

    [NotMapped]
    IFirma IDunningLevel.Company
    {
        get => Company;
        set => Company = (EfCompany)value;
    }
    public virtual EfCompany Company { get; set; }

    [NotMapped]
    IKundenGruppe IDunningLevel.CustomerGroup
    {
        get => CustomerGroup;
        set => CustomerGroup = (EfCustomerGroup)value;
    }
    public virtual EfCustomerGroup CustomerGroup { get; set; }

    /// <summary>
    /// Reads always return false and writes are discarded, so a value set here is lost and never
    /// persisted.
    /// </summary>
    [NotMapped]
    public bool PreferCustomerPaymentTarget { get => false; set { } }

}
