namespace Torlenex.Projects.SupplyConnect.Helpers
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using Catel.IoC;
    using Common.Logging;
    using Data;
    using Storage;

	/// <summary>
	/// Keeps one lock row per supplier GUID in the local database, so one process at a time runs a
	/// supplier's job.
	/// </summary>
	public class RunningJobs
	{
        static readonly ILog logger = LogManager.GetLogger(typeof(RunningJobs));

        /// <summary>
        /// get the supplieres ViC-'s parent processed Id on this workstation
        /// </summary>
        public int GetQuarezoProcessId()
        {
            Process[] quarezo_process = Process.GetProcessesByName("QuareZo Service Host");
            // Returns 0 when no host process is running, and the first match when several share
            // the name.
            return (quarezo_process != null && quarezo_process.Length > 0) ? quarezo_process.First().Id : 0;
        }

        /// <summary>
        /// get the supplieres addin-processed Id on this workstation
        /// </summary>
        public int GetOwnProcessId()
        {
            return Process.GetCurrentProcess().Id;
        }

        /// <summary>
        /// Never returns null; a supplier with no lock row yet gets a fresh, unsaved CachedSupplier
        /// with default values.
        /// </summary>
        public CachedSupplier GetCachedSupplier(Guid byGuid)
        {
            CachedSupplier entry = null;

            using (VcDbContext dbContext = this.GetDependencyResolver().Resolve<IScContextFactory>().Create())
            {
                entry = dbContext.CachedSuppliers.FirstOrDefault(x => x.SupplierGuid == byGuid);

                //has the entry been already added to the lockingtable ?
                if (entry == null)
                {
                    entry = new CachedSupplier();
                }
            }

            return entry;
        }

        /// <summary>
        /// Returns true only when the lock state was written. It returns false when another live
        /// process holds the lock, or when any exception is caught and logged.
        /// </summary>
        public bool SetSupplierLock(SupplierModel Supplier, bool IsActive)
        {
            bool result = false;
            try
            {
                using (VcDbContext dbContext = this.GetDependencyResolver().Resolve<IScContextFactory>().Create())
                {
                    //is table  filled
                    CachedSupplier supplier = dbContext.CachedSuppliers.FirstOrDefault(f => f.SupplierGuid == Supplier.Id);

                    //has the entry been already added to the lockingtable ?
                    if (supplier == null)
                    {
                        supplier = new CachedSupplier() 
                        { 
                            SupplierGuid = Supplier.Id,
                            RealSupplierId = Supplier.SupplierId.GetValueOrDefault() 
                        };
                        dbContext.CachedSuppliers.Add(supplier);
                    }

                    //calculate the supplier's duration
                    DateTime runningsince = (supplier.RunningSince != null) ? (DateTime)supplier.RunningSince : DateTime.Now;
                    // With no RunningSince the span is 0, so an empty lock never counts as stale.
                    double tSpan = DateTime.Now.Subtract(runningsince).TotalHours;

                    //calculate ownprocess ID
                    int process_id = GetOwnProcessId();

                    //get locking process-id from QuareZo
                    int QuareZo_ProcessId = GetQuarezoProcessId();

                    //issetrunning property needs to be set
                    bool update = supplier.QuarezoProcessId != QuareZo_ProcessId;

                    //only the process that set the running-state can change it
                    bool notLocked = ((supplier.LockingProcessId == process_id && supplier.LockingProcessId > 0) || supplier.LockingProcessId == 0) || tSpan > 24d;

                    //prevent locking if quareZo has restarted since lock
                    if (notLocked || update)
                    {
                        supplier.IsRunning = IsActive;
                        // Stored before the release branch below, which resets it to 0, so a
                        // release leaves the row unowned.
                        supplier.LockingProcessId = process_id;
                        supplier.QuarezoProcessId = QuareZo_ProcessId;

                        //timestamp for completeness
                        if (IsActive)
                        {
                            //set last-run on startup for classes that start async that we know what we wait for
                            supplier.RunningSince = DateTime.Now;
                        }
                        else
                        {
                            // Always true here, since the id was assigned just above, so every
                            // release records LastRun and LastDurration.
                            if (supplier.QuarezoProcessId == QuareZo_ProcessId)
                            {
                                //copy runningsince to lastRun
                                supplier.LastRun = supplier.RunningSince;

                                //set durration
                                supplier.LastDurration = DateTime.Now.Subtract(supplier.RunningSince ?? DateTime.Now);
                            }

                            // Clearing RunningSince marks the lock free for the next caller's
                            // duration check.
                            supplier.RunningSince = null;

                            supplier.LockingProcessId = 0;
                        }

                        //reset
                        supplier.LastUpdated = DateTime.Now;

                        //save changes back to database
                        dbContext.SaveChanges();

                        result = true;

                        logger.InfoFormat("Lock for Supplier with GUID {0}, has been {1} !", Supplier.Id, (IsActive) ?"set" : "released");
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error("Changing lockstate was not be able due exception!", ex);
            }
            
            return result;
        }
    }
}
