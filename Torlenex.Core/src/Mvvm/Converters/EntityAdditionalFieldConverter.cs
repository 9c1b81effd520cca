/*
 * Turns an additional field into its Identifier string for the combo-box collection converter, and
 * a null field into null.
 */
namespace Torlenex.Core.Mvvm.Converters
{
 using Catel.MVVM;
 using Services.Model;

 using Torlenex.Mvvm;

 public class EntityAdditionalFieldConverter<TViewModelType> : ComboBoxViewModelCollectionToItemConverter<IEntityAdditionalField, string, TViewModelType>
  where TViewModelType : class, IViewModel
 {
  public EntityAdditionalFieldConverter(string[] propertyNames, string collectionName) : base(propertyNames, collectionName)
  {
  }

  protected override string FetchIdentifier(IEntityAdditionalField item)
  {
   // A null selection maps to a null identifier instead of throwing.
   if (item == null)
   {
    return null;
   }
   return item.Identifier;
  }
 }
}
