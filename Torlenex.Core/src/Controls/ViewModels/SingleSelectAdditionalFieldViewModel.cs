/*
 * Keeps a combo-box list of additional fields in step with filter properties. A change to any
 * filter flag, EntityType or WithEmpty calls OnItemsMustChange, which runs InitItems. InitItems
 * takes the list for the current filter tuple from a cache with a 20-second duration policy and
 * calls FetchItems to query the field service on a miss. The result is merged into
 * AvailableAttributes by identifier instead of replacing the collection, and merge failures are
 * retried.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Threading;
using System.Threading.Tasks;
using Catel.Caching;
using Catel.Caching.Policies;
using Catel.Collections;
using Catel.Data;
using Catel.IoC;
using Catel.MVVM;
using Catel.Threading;
using Torlenex.Core.Services;
using Torlenex.Core.Services.Model;
using Torlenex.JTLWawi.Services;
using Torlenex.Mvvm;

namespace Torlenex.Core.Controls.ViewModels
{
    internal class SingleSelectAdditionalFieldViewModel : ViewModelBase
    {
        private readonly IEntityAdditionalFieldService _entityAdditionalFieldService;
        private readonly ILoginManager _loginManager;

        /*
         * Required parameters in the tuple: IsMultiValue?,IsMultiLine?,TypeCode?,IsMultilingual?,WithEmpty
         */
        private readonly ICacheStorage<(bool? IsMultiValue,bool? IsMultiLine,TypeCode? TypeCode,bool? IsMultilingual, bool WithEmpty),IList<ComboBoxViewModel<IEntityAdditionalField>>> _cacheStaStorage = new CacheStorage<(bool? IsMultiValue, bool? IsMultiLine, TypeCode? TypeCode, bool? IsMultilingual,bool WithEmpty), IList<ComboBoxViewModel<IEntityAdditionalField>>>(()=>ExpirationPolicy.Duration(TimeSpan.FromSeconds(20),false));
        /// <summary>
        /// FetchItems inserts this one shared instance into every WithEmpty list, so InitItems can
        /// find it with IndexOf whichever cache entry the list came from.
        /// </summary>
        private readonly ComboBoxViewModel<IEntityAdditionalField> _emptyElement = ComboBoxViewModel<IEntityAdditionalField>.CreateEmpty("Kein");
        private readonly Catel.Threading.SynchronizationContext _synchronizationContext = new Catel.Threading.SynchronizationContext();

        public SingleSelectAdditionalFieldViewModel(IEntityAdditionalFieldService entityAdditionalFieldService, ILoginManager loginManager)
        {
            _entityAdditionalFieldService = entityAdditionalFieldService;
            _loginManager = loginManager;
        }

        /// <summary>
        /// Null means fields are not filtered by this flag; true or false keeps only fields whose
        /// value matches. The same null-means-any rule holds for TypeCode, IsMultiLine and
        /// IsMultiValue, and each change reloads the list.
        /// </summary>
        public bool? IsMultilingual
        {
            get => GetValue<bool?>(IsMultilingualProperty);
            set => SetValue(IsMultilingualProperty, value);
        }

        public static readonly PropertyData IsMultilingualProperty = RegisterProperty<SingleSelectAdditionalFieldViewModel, bool?>(x => x.IsMultilingual, default(bool?), 
            (x, e) => x.OnItemsMustChange(e));
        
        public TypeCode? TypeCode
        {
            get => GetValue<TypeCode?>(TypeCodeProperty);
            set => SetValue(TypeCodeProperty, value);
        }

        public static readonly PropertyData TypeCodeProperty = RegisterProperty<SingleSelectAdditionalFieldViewModel, TypeCode?>(x => x.TypeCode, default(TypeCode?), 
            (x, e) => x.OnItemsMustChange(e));
        
        public bool? IsMultiLine
        {
            get => GetValue<bool?>(IsMultiLineProperty);
            set => SetValue(IsMultiLineProperty, value);
        }

        public static readonly PropertyData IsMultiLineProperty = RegisterProperty<SingleSelectAdditionalFieldViewModel, bool?>(x => x.IsMultiLine, default(bool?), 
            (x, e) => x.OnItemsMustChange(e));
        public bool? IsMultiValue
        {
            get => GetValue<bool?>(IsMultiValueProperty);
            set => SetValue(IsMultiValueProperty, value);
        }

        public static readonly PropertyData IsMultiValueProperty = RegisterProperty<SingleSelectAdditionalFieldViewModel, bool?>(x => x.IsMultiValue, default(bool?), 
            (x, e) => x.OnItemsMustChange(e));

        /// <summary>
        /// FetchItems sends this to the service as the field types to fetch and falls back to
        /// CreateDefaultValue when it is null. It has no change callback and is not part of the
        /// cache key, so setting it alone does not reload the list.
        /// </summary>
        public IEnumerable<EntityAdditionalFieldType> AdditionalFieldTypes
        {
            get => GetValue<IEnumerable<EntityAdditionalFieldType>>(AdditionalFieldTypesProperty);
            set => SetValue(AdditionalFieldTypesProperty, value);
        }
        
        public static readonly PropertyData AdditionalFieldTypesProperty = RegisterProperty<SingleSelectAdditionalFieldViewModel, IEnumerable<EntityAdditionalFieldType>>(x => x.AdditionalFieldTypes, CreateDefaultValue, 
            null);

        /// <summary>
        /// Yields only All; it serves both as the property default and as the fallback when
        /// AdditionalFieldTypes is null.
        /// </summary>
        private static IEnumerable<EntityAdditionalFieldType> CreateDefaultValue()
        {
            yield return EntityAdditionalFieldType.All;
        }
        public EntityType EntityType
        {
            get => GetValue<EntityType>(EntityTypeProperty);
            set => SetValue(EntityTypeProperty, value);
        }

        /// <summary>
        /// Defaults to Product. FetchItems reads it from the property rather than from the cache
        /// key, so a change to it clears the cache before reloading.
        /// </summary>
        public static readonly PropertyData EntityTypeProperty = RegisterProperty<SingleSelectAdditionalFieldViewModel, EntityType>(x => x.EntityType, ()=>EntityType.Product,
            (x, e) => x.OnItemsMustChange(e));

        /// <summary>
        /// There is no setter: InitItems edits this one collection in place, so bindings keep the
        /// same instance.
        /// </summary>
        public FastObservableCollection<ComboBoxViewModel<IEntityAdditionalField>> AvailableAttributes
        {
            get => GetValue<FastObservableCollection<ComboBoxViewModel<IEntityAdditionalField>>>(AvailableAttributesProperty);
        }

        public static readonly PropertyData AvailableAttributesProperty = RegisterProperty<SingleSelectAdditionalFieldViewModel, FastObservableCollection<ComboBoxViewModel<IEntityAdditionalField>>>(x => x.AvailableAttributes,
            ()=>new FastObservableCollection<ComboBoxViewModel<IEntityAdditionalField>>{AutomaticallyDispatchChangeNotifications = true});

        /// <summary>
        /// When true, the shared empty element comes first. It is part of the cache key, so lists
        /// with and without it are cached separately.
        /// </summary>
        public bool WithEmpty
        {
            get => GetValue<bool>(WithEmptyProperty);
            set => SetValue(WithEmptyProperty, value);
        }

        public static readonly PropertyData WithEmptyProperty = RegisterProperty<SingleSelectAdditionalFieldViewModel, bool>(x => x.WithEmpty, false,
            (x, e) => x.OnItemsMustChange(e));

        /// <summary>
        /// count is the retry number. It is 0 on a normal call and rises by one on each retry after
        /// a failed merge.
        /// </summary>
        private async Task InitItems(int count = 0, CancellationToken cancellationToken = default)
        {
            var cacheKey = (IsMultiValue, IsMultiLine, TypeCode, IsMultilingual, WithEmpty);
            // Comparing the key count before and after the lookup shows whether a fetch added an
            // entry. The merge is skipped only when no entry was added, this is a first attempt,
            // and the list already equals the result in order.
            var elementsBefore = _cacheStaStorage.Keys.Count();
            var result = await _cacheStaStorage.GetFromCacheOrFetchAsync(cacheKey,async () =>
            {
                return await FetchItems(cacheKey, cancellationToken).ConfigureAwait(false);
            }).ConfigureAwait(false);
            
            //no new result
            if(elementsBefore == _cacheStaStorage.Keys.Count() && count == 0 && AvailableAttributes.SequenceEqual(result))
                return;

            try
            {
                using (_synchronizationContext.AcquireScope())
                using (AvailableAttributes.SuspendChangeNotifications())
                {
                    // An item is queued for adding when no current item has the same
                    // GetValue()?.Identifier, and items with a null value all match one another.
                    // Example: current [A, B] and result [B, C] give add [C] and remove [A].
                    var tobEnqueued = new List<ComboBoxViewModel<IEntityAdditionalField>>();
                    foreach (var attribute in result)
                    {
                        if(AvailableAttributes.All(x=>x.GetValue()?.Identifier != attribute.GetValue()?.Identifier))
                            tobEnqueued.Add(attribute);
                    }
                    var tobeDequeued = new List<ComboBoxViewModel<IEntityAdditionalField>>();
                    foreach (var attribute in AvailableAttributes.ToArray())
                    {
                        if(result.All(x=>x.GetValue()?.Identifier != attribute.GetValue()?.Identifier))
                            tobeDequeued.Add(attribute);

                    }
                    using (AvailableAttributes.SuspendChangeNotifications())
                    {
                        // AddItems appends, so the example ends as [B, C]. Surviving items keep
                        // their old positions rather than the fetched order.
                        AvailableAttributes.AddItems(tobEnqueued);
                        AvailableAttributes.RemoveItems(tobeDequeued);
                    }

                    // If the empty element was appended after existing items, Move puts it back at
                    // index 0. An index of 0 or -1 (absent) needs no move.
                    var indexOfEmpty = AvailableAttributes.IndexOf(_emptyElement);
                    if (indexOfEmpty > 0)
                    {
                        AvailableAttributes.Move(indexOfEmpty,0);
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception inside the merge causes a retry. Attempts run with count 0 to 4,
                // so there are at most five tries, 10 ms apart, after which the method gives up
                // silently. A cancelled token makes Task.Delay throw out of this catch to the
                // caller.
                if (count > 3)
                    return ;
                //too late for adding element
                await Task.Delay(10, cancellationToken);
                // Retries pass a count above 0, which bypasses the no-new-result shortcut, so the
                // merge runs again even on a cache hit.
                await InitItems(++count, cancellationToken);
            }
        }

        /// <summary>
        /// Builds the list for one filter tuple, but EntityType and AdditionalFieldTypes come from
        /// the current properties. Service exceptions are not caught here and reach
        /// OnItemsMustChange, because the cache lookup in InitItems lies outside its try.
        /// </summary>
        private async Task<IList<ComboBoxViewModel<IEntityAdditionalField>>> FetchItems((bool? IsMultiValue,bool? IsMultiLine,TypeCode? TypeCode,bool? IsMultilingual,bool WithEmpty) tuple, CancellationToken cancellationToken)
        {
            IEnumerable<IEntityAdditionalField> query = (await _entityAdditionalFieldService.GetAvailableFieldsAsync(_loginManager.LogtinTenant, 
                    EntityType, 
                    cancellationToken,
                AdditionalFieldTypes?.ToArray() ?? CreateDefaultValue().ToArray())
                .ConfigureAwait(false)).AsEnumerable();
            
            // Each filter with a value narrows the query, and a null filter is skipped. Example:
            // IsMultiValue true and TypeCode null keep every multi-value field of any type code.
            if (tuple.IsMultiValue.HasValue)
                query = query.Where(x => x.IsMultiValue == tuple.IsMultiValue.Value);
            if (tuple.IsMultiLine.HasValue)
                query = query.Where(x => x.IsMultiLine == tuple.IsMultiLine.Value);
            if (tuple.TypeCode.HasValue)
                query = query.Where(x => x.TypeCode == tuple.TypeCode.Value);
            if (tuple.IsMultilingual.HasValue)
                query = query.Where(x => x.IsMultilingual == tuple.IsMultilingual.Value);
            
            
            var result = query.Select(x => x.CreateViewModel()).ToList();
            if (tuple.WithEmpty)
                result.Insert(0, _emptyElement);
            return result;
        }

        /// <summary>
        /// Async void, because property-change callbacks cannot be awaited. Errors not caught in
        /// InitItems have no caller to receive them, so they are caught and dropped here.
        /// </summary>
        private async void OnItemsMustChange(AdvancedPropertyChangedEventArgs e)
        {
            try
            {
                // Cached lists belong to one entity type.
                if (e.PropertyName == nameof(EntityType))
                    _cacheStaStorage.Clear();
                await InitItems().ConfigureAwait(false);
            }
            catch (Exception)
            {
                // The list keeps its last state.
            }
        }
    }
}
