/*
 * Named additional-cost type with two boolean flags, ImpactGld and ImpactTotalPrice.
 */
namespace Torlenex.JTLWawi.Modell.Purchase
{
  using Torlenex.Utils;
  
  public interface IIncomingInvoiceAdditionalCosts : IEntity, ISupportFeatures<IEntity>, ICreateableEntity
  {
    int Id { get; set; }
    
    string Name { get; set; }
    
    bool ImpactGld { get; set; }
    
    bool ImpactTotalPrice { get; set; }
	}
}
