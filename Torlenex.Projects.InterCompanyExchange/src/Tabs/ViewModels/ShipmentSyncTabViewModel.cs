/*
 * Builds and stores a shipment-method mapping grid between the two tenants of a
 * TenantRelationshipModel. The supplier tenant's methods act as senders and the customer tenant's
 * methods act as receivers. The constructor runs DoWork, which reads company names and shipment
 * methods from each tenant's database and fills IceShipMapping by pairing both lists by position.
 * It then overlays the stored mappings from IceDbContext and drops rows whose methods no longer
 * exist. SaveAsync replaces every stored mapping for the tenant pair with the grid rows that have
 * both sides mapped. The isSaving flag links loading and saving: it blocks writes when loading was
 * skipped or failed, and it guards against overlapping saves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Catel.Data;
using Catel.IoC;
using Catel.Services;
using Common.Logging;
using JetBrains.Annotations;
using Newtonsoft.Json;
using Telerik.Windows.Controls;
using Torlenex.Core.Database;
using Torlenex.JTLWawi;
using Torlenex.Mvvm;
using Torlenex.Projects.InterCompanyExchange.Model;
using Torlenex.Projects.InterCompanyExchange.Model.NonEntity;
using Torlenex.Projects.InterCompanyExchange.Repositories;
using Torlenex.Projects.InterCompanyExchange.Storage;
using Torlenex.Utils.Service;

namespace Torlenex.Projects.InterCompanyExchange.Tabs.ViewModels
{
    internal class ShipmentSyncTabViewModel : ModuleTabBaseViewModel
    {
        #region Constants

        private static readonly ILog logger = LogManager.GetLogger(typeof(ShipmentSyncTabViewModel));
        #endregion Constants

        #region Fields

        /// <summary>
        /// Backing field for property ModuleActive.
        /// </summary>
        public static readonly PropertyData ModuleActiveProperty = RegisterProperty<ShipmentSyncTabViewModel, bool>(x => x.ModuleActive, false);

        /// <summary>
        /// The language service
        /// </summary>
        private readonly ILanguageService _languageService;

        /// <summary>
        /// The model
        /// </summary>
        private readonly TenantRelationshipModel _model;

        /// <summary>
        /// is currently Saving AND/OR not created (newly) yet
        /// </summary>
        private bool isSaving = false;

        #endregion Fields

        /// <summary>
        /// Grid rows, one per index of the longer of Senders and Recievers; DoWork rebuilds them
        /// and SaveMapping writes from them.
        /// </summary>
        public List<ICEShippingMethodMapping> IceShipMapping { get; set; }

        /// <summary>
        /// Senders ShipmentLists
        /// </summary>
        public List<ComboBoxViewModel<TempShipMentMethod>> Senders { get; set; }

        /// <summary>
        /// Recievers ShipmentList
        /// </summary>
        public List<ComboBoxViewModel<TempShipMentMethod>> Recievers { get; set; }

        /// <summary>
        /// Each name is the tenant's own name followed on a new line by a record from that tenant's
        /// database. FirstCompanyName uses the customer record in the supplier tenant, and
        /// SecondCompanyName uses the supplier record in the customer tenant.
        /// </summary>
        public string FirstCompanyName { get; set; }
        public string SecondCompanyName { get; set; }

        public override string Title => _languageService.GetString("Ice_ShipmentModeExchange");

        #region Constructors

        public ShipmentSyncTabViewModel([NotNull] TenantRelationshipModel model, [NotNull] ILanguageService languageService, [NotNull]IApplicationSettingsWrapperService applicationSettingsWrapperService)
            : base(model, applicationSettingsWrapperService)
        {
            if (languageService == null) throw new ArgumentNullException("languageService");
            this._languageService = languageService;
            this._model = model;

            IceShipMapping = new List<ICEShippingMethodMapping>();

            // Loading runs synchronously inside the constructor, so the database is read when the
            // tab is created; DoWork logs its own failures instead of throwing.
            DoWork();
        }

        #endregion Constructors

        #region Data

        public override bool ModuleActive
        {
            get { return GetValue<bool>(ModuleActiveProperty); }
            set { SetValue(ModuleActiveProperty, value); }
        }

        #endregion Data

        #region Methods

        protected override async Task<bool> SaveAsync()
        {
            await base.SaveAsync();

            // Runs only after the base save has finished; true is returned even when SaveMapping
            // skips writing because isSaving is set.
            SaveMapping();

            return true;
        }

        /// <summary>
        /// Gets the name of the CTC supplier.
        /// </summary>
        /// <param name="TenantId">The tenant identifier.</param>
        /// <param name="CustomerId">The customer identifier.</param>
        /// <param name="SupplierId">The supplier identifier.</param>
        /// <returns></returns>
        private string GetCTCName(int TenantId, int CustomerId = -1, int SupplierId = -1)
        {
            string retValue = string.Empty;
            string fName = string.Empty;
            // The supplier is looked up only for a positive id; an id with no matching row yields
            // the fixed placeholder text instead of null.
            if (SupplierId > 0)
            {
                using (var service = JtlWawiDatabaseExtensions.GetElementByTenant<ISupplierService>(this.GetDependencyResolver().Resolve<IJtlWawiDatabaseService>(), TenantId))
                {
                    fName = service.Suppliers.FirstOrDefault(f => f.LieferantId == SupplierId)?.Firma??"-= ? =-";
                }
            }
            var fMandant = string.Empty;

            #region Get Mandant

            // If no tenant row matches, fMandant becomes null, which string concatenation treats
            // as empty.
            using (var service = JtlWawiDatabaseExtensions.GetElementByTenant<IMainService>(this.GetDependencyResolver().Resolve<IJtlWawiDatabaseService>(), TenantId))
            {
                fMandant = service.Tenants.FirstOrDefault(f => f.MandantID == TenantId)?.Name;
            }
            #endregion Get Mandant

            using (var service = JtlWawiDatabaseExtensions.GetElementByTenant<ICustomerService>(this.GetDependencyResolver().Resolve<IJtlWawiDatabaseService>(), TenantId))
            {
                var fCustomer = string.Empty;
                if (CustomerId > 0)
                {
                    fCustomer = service.Customers.FirstOrDefault(f => f.KundeId == CustomerId)?.Firma;
                }

                // Puts the customer company after the newline when CustomerId is positive,
                // otherwise the supplier company. Trim drops a dangling newline, so tenant "A"
                // with an unknown customer gives "A" rather than "A" plus a newline.
                retValue = (fMandant + System.Environment.NewLine +
                            ((CustomerId > 0) ? (fCustomer):( fName))).Trim();
            }

            return retValue;
        }

        private List<ComboBoxViewModel<TempShipMentMethod>> GetShipmentMethods(int thisTenant)
        {
            var ret = new List<ComboBoxViewModel<TempShipMentMethod>>();

            using (var service = JtlWawiDatabaseExtensions.GetElementByTenant<IOrderService>(this.GetDependencyResolver().Resolve<IJtlWawiDatabaseService>(), thisTenant))
            {
                // Methods with blank names are skipped and the rest are sorted by name;
                // PopulateGrid pairs rows by index in this order.
                var shipMentMethodListe =
                    service.ShipmentMethods.Where(w => w.Name.Trim() != string.Empty).OrderBy(o => o.Name).ToList();

                foreach (var shipMentMethode in shipMentMethodListe)
                {
                    // The display text is the method name; the wrapped value keeps the tenant and
                    // method id, which all later matching compares.
                    ret.Add(new ComboBoxViewModel<TempShipMentMethod>(shipMentMethode.Name, new TempShipMentMethod()
                    {
                        TenantId = thisTenant,
                        ShipmentMethodId = shipMentMethode.ShipmentId,
                        ShipmentMethodName = shipMentMethode.Name
                    }));
                }
            }

            return ret;
        }

        private void DoWork()
        {
            // Reset before loading. The early return and the catch set it back to true, so
            // SaveMapping will not overwrite stored mappings when no grid was built.
            isSaving = false;

            try
            {
                // If either party id is zero, nothing is loaded: Senders and Recievers stay null,
                // IceShipMapping stays empty, and saving is blocked.
                if (this._model.CustomerId == 0 || this._model.SupplierId == 0)
                {
                    isSaving = true;
                    return;
                }

                FirstCompanyName = GetCTCName(this._model.TenantSupplierId, _model.CustomerId); ;
                SecondCompanyName = GetCTCName(this._model.TenantCustomerId, SupplierId: _model.SupplierId);

                Senders = new List<ComboBoxViewModel<TempShipMentMethod>>(GetShipmentMethods(this._model.TenantSupplierId));
                // The placeholder entry carries only TenantId and is appended last, so each list
                // has at least one element; PopulateGrid relies on this for Senders[0] and
                // Recievers[0].
                Senders.Add(new ComboBoxViewModel<TempShipMentMethod>("-- keine Auswahl --", new TempShipMentMethod()
                {
                    TenantId = this._model.TenantSupplierId
                }));

                Recievers = new List<ComboBoxViewModel<TempShipMentMethod>>(GetShipmentMethods(this._model.TenantCustomerId));
                Recievers.Add(new ComboBoxViewModel<TempShipMentMethod>("-- keine Auswahl --", new TempShipMentMethod()
                {
                    TenantId = this._model.TenantCustomerId
                }));

                // The order matters: clear, rebuild from the fresh lists, then overlay stored
                // mappings, because LoadSavedData finds rows by sender and receiver id.
                RemoveAllDataFromGrid();
                PopulateGrid();
                LoadSavedData();

            }
            catch (Exception e)
            {
                logger.ErrorFormat("Unbekannter ICE Fehler in der Verarbeitung :", e);
                isSaving = true;
            }
        }

        private void RemoveAllDataFromGrid()
        {
            // Removes each row that has a positive sender tenant, which covers every row
            // PopulateGrid creates when the supplier tenant id is positive.
            this.IceShipMapping.RemoveAll(x => x.SenderTenantId > 0);
        }

        private void RemoveOrphanedItems()
        {
            // A row is orphaned when its nonzero sender id is missing from Senders or its nonzero
            // receiver id is missing from Recievers; zero ids mark an empty side and are not
            // checked.
            List<ICEShippingMethodMapping> orphanedItems = new List<ICEShippingMethodMapping>(
                    this.IceShipMapping.Where(w => 
                    w.SenderId>0 && !Senders.Any(a=> a.GetValue().ShipmentMethodId==w.SenderId)
                ));

            orphanedItems.AddRange(
                this.IceShipMapping.Where(w =>
                    w.RecieverId > 0 && !Recievers.Any(a => a.GetValue().ShipmentMethodId == w.RecieverId)
                ));

            // Distinct keeps a row that fails both checks from being listed twice.
            foreach (var item in orphanedItems.Distinct())
            {
                this.IceShipMapping.Remove(item);
            }
        }

        private void LoadSavedData()
        {

            using (var repoContext = new UnitOfWork<IceDbContext>())
            {
                var myRepo = repoContext.GetRepository<IICEShippingMethodMappingRespository>();
                
                logger.TraceFormat("Repo Size : {0}",myRepo.Count().ToString());

                // Only mappings stored for this exact supplier-to-customer tenant pair are read;
                // the reverse direction is a separate set.
                var ownRepoData =
                    myRepo.GetAll()
                        .Where(x => x.SenderTenantId == _model.TenantSupplierId && x.RecieverTenantId == _model.TenantCustomerId)
                        .ToList();

                logger.TraceFormat("OwnRepo Size : {0}", ownRepoData.Count().ToString());
                foreach (var row in ownRepoData)
                {
                    logger.Trace("Reading data from ownRepo, row ....");
                    logger.TraceFormat("Look on this Object : ", JsonConvert.SerializeObject(row));
                    // get line in grid
                    var senderCombo = Senders.FirstOrDefault(x => x.GetValue().ShipmentMethodId == row.MappedSenderId);
                    logger.Trace("Passed sender...");
                    var recieverCombo = Recievers.FirstOrDefault(x => x.GetValue().ShipmentMethodId == row.MappedRecieverId);
                    logger.Trace("Passed reciever");
                    // Saved rows are matched by the original sender and receiver ids. Because the
                    // grid pairs methods by position, a saved row finds its grid row only while
                    // both sorted lists still line up the same way; otherwise it is logged and
                    // ignored.
                    var result = IceShipMapping.FirstOrDefault(f => f.SenderId == row.SenderId && f.RecieverId == row.RecieverId);
                    logger.TraceFormat("Sender : {0} , Reciever : {1}", row.SenderId, row.RecieverId);
                    if (result != null)
                    {
                        logger.TraceFormat("FOUND ITEM : Sender : {0} , Reciever : {1}", row.SenderId, row.RecieverId);
                        // A stored mapped id with no matching combo entry yields null, which
                        // clears that selection.
                        result.CbMappedSenderId = senderCombo;
                        result.CbMappedRecieverId = recieverCombo;
                        // The sender side is locked when the stored row had a sender, and the
                        // receiver side is locked only for rows without one.
                        result.ReadOnlySender = row.SenderId > 0;
                        result.ReadOnlyReciever = row.SenderId == 0;
                    }
                    else
                    {
                        logger.TraceFormat("NOT FOUND : Sender : {0} , Reciever : {1}", row.SenderId, row.RecieverId);
                    }
                }
            }

            RemoveOrphanedItems();
        }

        /// <summary>
        /// Populates the grid.
        /// </summary>
        private void PopulateGrid()
        {
            var SendersCount = Senders.Count();
            var RecieversCount = Recievers.Count();

            // For example, 3 senders (two methods plus the placeholder) and 5 receivers give 5
            // rows, and rows 3 and 4 have SenderId 0 and no sender combo.
            var countElements = SendersCount > RecieversCount ? SendersCount : RecieversCount;
            for (int i = 0; i < countElements; i++)
            {
                var vSenderId = (i < SendersCount) ? Senders[i].GetValue().ShipmentMethodId : 0;
                var vRecieverId = (i < RecieversCount) ? Recievers[i].GetValue().ShipmentMethodId : 0;

                // The tenant ids come from element 0 of each list, so every row carries the same
                // tenant pair. ReadOnlyReciever parses as i >= SendersCount || (both ids 0).
                IceShipMapping.Add(new ICEShippingMethodMapping()
                {
                    SenderTenantId = Senders[0].GetValue().TenantId,
                    RecieverTenantId = Recievers[0].GetValue().TenantId,
                    SenderId = vSenderId,
                    CbMappedSenderId = i < SendersCount ? Senders[i] : null,
                    ReadOnlySender = i < SendersCount,
                    RecieverId = vRecieverId,
                    CbMappedRecieverId = i < RecieversCount ? Recievers[i] : null,
                    ReadOnlyReciever = i >= SendersCount || vSenderId == 0 && vRecieverId == 0,
                });
            }
        }

        private void SaveMapping()
        {
            // Guards against overlapping saves and also holds the block set by DoWork; in that
            // case nothing here resets it, so saving stays disabled for this instance.
            if (!isSaving)
            {
                isSaving = true;

                try
                {
                using (var repoContext = new UnitOfWork<IceDbContext>())
                {
                    var myRepo = repoContext.GetRepository<IICEShippingMethodMappingRespository>();
                    // Deletes every stored mapping for the tenant pair first, so a mapping that
                    // was cleared in the grid vanishes simply by not being added again.
                    myRepo.Delete(x => x.SenderTenantId == _model.TenantSupplierId &&
                    x.RecieverTenantId == _model.TenantCustomerId
                    );

                    // Only rows whose mapped sender and receiver ids are both above zero are
                    // stored; ToList takes a snapshot before adding.
                    foreach (var row in this.IceShipMapping.Where(w => w.MappedSenderId > 0 && w.MappedRecieverId > 0).ToList())
                    {
                        myRepo.Add(row);
                    }

                    // The deletes and adds are committed together by this one SaveChanges call.
                    repoContext.SaveChanges();
                }
                }
                finally
                {
                // Reset in finally so that a later save can still run after an exception, which
                // itself propagates to SaveAsync.
                isSaving = false;
                }

            }


        }
        #endregion Methods
    }
}
