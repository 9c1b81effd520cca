/*
 * Dunning record that implements IDunning by exposing its EF navigation properties through
 * explicit interface properties. Each interface getter returns the concrete navigation, and each
 * setter casts the incoming interface value to the concrete entity type. An instance of any other
 * IDunning-compatible type therefore fails with InvalidCastException, while null passes through
 * and clears the navigation.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;
using Torlenex.JTLWawi.Modell;
using Torlenex.JTLWawi.Modell.DunningProcess;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities;

public class Dunning : EfBaseEntity, IDunning
{
    public int Id { get; set; }
    public int InvoiceId { get; set; }
    public int DunningLevelId { get; set; }
    public int CompanyId { get; set; }
    public int CustomerGroupId { get; set; }
    public byte Level { get; set; }
    public DateTime? PaymentTarget { get; set; }
    public DateTime? Created { get; set; }
    public DateTime? DunningTime { get; set; }
    public DateTime? FinishedTime { get; set; }
    public decimal Rate { get; set; }
    public int? GracePeriod { get; set; }
    public int? PaymentTargetInDays { get; set; }
    public decimal BasicFee { get; set; }
    public decimal InterestRate { get; set; }
    public string Comment { get; set; }
    public decimal? GrossAmount { get; set; }
    public int? UserId { get; set; }
    public byte[] Rowversion { get; set; }

    /// <summary>
    /// Sets both keys to 0 explicitly, so a new Dunning refers to company 0 and customer group 0
    /// until assigned.
    /// </summary>
    public Dunning()
    {
        CompanyId = 0;
        CustomerGroupId = 0;
    }

    /// <summary>
    /// NotMapped keeps EF from treating the interface-typed property as a second relationship; only
    /// the concrete navigation below it is mapped.
    /// </summary>
    [NotMapped]
    IRechnung IDunning.Invoice
    {
        get => Invoice;
        // Example: assigning any IRechnung that is not an Invoice throws InvalidCastException
        // here.
        set => Invoice = (Invoice)value;
    }
    public virtual Invoice Invoice { get; set; }

    [NotMapped]
    IFirma IDunning.Company
    {
        get => Company;
        set => Company = (EfCompany)value;
    }
    public virtual EfCompany Company { get; set; }

    [NotMapped]
    IKundenGruppe IDunning.CustomerGroup
    {
        get => CustomerGroup;
        set => CustomerGroup = (EfCustomerGroup)value;
    }
    public virtual EfCustomerGroup CustomerGroup { get; set; }

    [NotMapped]
    IDunningLevel IDunning.DunningLevel
    {
        get => DunningLevel;
        set => DunningLevel = (DunningLevel)value;
    }
    public virtual DunningLevel DunningLevel { get; set; }

    [NotMapped]
    IBenutzer IDunning.User
    {
        get => User;
        set => User = (User)value;
    }
    public virtual User User { get; set; }
}
