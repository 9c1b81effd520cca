namespace Torlenex.Projects.InterCompanyExchange
{
    using Quartz;
    using System;

    /// <summary>
    /// Assemblyinformationsklasse.
    /// </summary>
    internal static class AssemblyInfo
    {
        /// <summary>
        /// Titel des Addins.
        /// </summary>
        internal const string AssemblyTitle = "Inter Company Exchanger";

        /// <summary>
        /// Jobgroup für alle ViCe Jobs.
        /// </summary>
        internal const string AssemblyJobGroup = "InterCompanyExchanger";

        /// <summary>
        /// Eindeutige Id für das Addin.
        /// </summary>
        internal static readonly Guid AssemblyId = new Guid("{96B410C5-C796-4A3D-9AC5-C4E8C4067FD6}");

        /// <summary>
        /// Triggername des Exchangers.
        /// </summary>
        internal const string OrderExchangerTriggerName = "OrderExchangerTrigger";

        /// <summary>
        /// Triggername des Exchangers.
        /// </summary>
        internal static readonly TriggerKey ExchangerTrigger = new TriggerKey(OrderExchangerTriggerName, AssemblyJobGroup);

        /// <summary>
        /// Jobname des Exchangers.
        /// </summary>
        internal const string OrderExchangerJobName = "OrderExchangerJob";

        /// <summary>
        /// Jobname des Exchangers.
        /// </summary>
        internal static readonly JobKey ExchangerJob = JobKey.Create(OrderExchangerJobName, AssemblyJobGroup);

        /// <summary>
        /// Triggername des Price Syncs.
        /// </summary>
        internal const string PriceSyncTriggerName = "PriceSyncTrigger";

        /// <summary>
        /// Triggername des Stock Syncs.
        /// </summary>
        internal const string StockSyncTriggerName = "StockSyncTrigger";

        /// <summary>
        /// Triggername des Stock Syncs.
        /// </summary>
        internal static readonly TriggerKey StockTrigger = new TriggerKey(StockSyncTriggerName, AssemblyJobGroup);

        /// <summary>
        /// Triggername des Price Syncs.
        /// </summary>
        internal static readonly TriggerKey PriceTrigger = new TriggerKey(PriceSyncTriggerName, AssemblyJobGroup);

        /// <summary>
        /// Jobname des Stock Syncs.
        /// </summary>
        internal const string StockSyncJobName = "StockSync";

        /// <summary>
        /// Jobname des Price Syncs.
        /// </summary>
        internal const string PriceSyncJobName = "PriceSync";

        /// <summary>
        /// Jobname des Stock Syncs.
        /// </summary>
        internal static readonly JobKey StockJob = JobKey.Create(StockSyncJobName, AssemblyJobGroup);

        /// <summary>
        /// Jobname des Price Syncs.
        /// </summary>
        internal static readonly JobKey PriceJob = JobKey.Create(PriceSyncJobName, AssemblyJobGroup);

        /// <summary>
        /// Triggername des Article Data Syncs.
        /// </summary>
        internal const string ArticleDataTriggerName = "ArticleDataTrigger";

        /// <summary>
        /// Triggername des Article Data Syncs.
        /// </summary>
        internal static readonly TriggerKey ArticleDataTrigger = new TriggerKey(ArticleDataTriggerName, AssemblyJobGroup);

        /// <summary>
        /// Jobname des Article Data Syncs.
        /// </summary>
        internal const string ArticleDataJobName = "ArticleDataJob";

        /// <summary>
        /// Jobname des Article Data Syncs.
        /// </summary>
        internal static readonly JobKey ArticleDataJob = JobKey.Create(ArticleDataJobName, AssemblyJobGroup);

        /// <summary>
        /// Jobname des CollectiveInvoice Jobs.
        /// </summary>
        internal const string CollectiveInvoiceJobName = "CollectiveInvoiceJob";

        /// <summary>
        /// Triggername des CollectiveInvoice Jobs.
        /// </summary>
        internal const string CollectiveInvoiceTriggerName = "CollectiveInvoiceTrigger";

        /// <summary>
        /// Triggername des CollectiveInvoice Jobs.
        /// </summary>
        internal static readonly TriggerKey CollectiveInvoiceTrigger = new TriggerKey(CollectiveInvoiceTriggerName, AssemblyJobGroup);

        /// <summary>
        /// Jobname des CollectiveInvoice Jobs.
        /// </summary>
        internal static readonly JobKey CollectiveInvoiceJob = new JobKey(CollectiveInvoiceJobName, AssemblyJobGroup);

        /// <summary>
        /// Identität der Lizenz.
        /// </summary>
        internal const string AssemblyLicenseIdentity = "243110d5-6b5e-45c4-ab21-966aa3fb4a94";

        /// <summary>
        /// Public Key der Lizenz.
        /// </summary>
        internal const string AssemblyLicensePublicKey = "MIGfMA0GCSkUXDs0MLCHMTXKJ2TWCITRpFUNpKJm9AEuoN/Lc85fs8WNZBVN+b+6vSSttSWdM83iT8+cSwoos2LTNkcQd/nw3x+yEpPLwAKGWsYl73zmbVmlQ2MsX5ROA2GU2yyvUo00N5Y0axi5hb//FUqf/6nasvI0/A7iC00MLuy891MGcJf+qXstNy7TszL+edt/ZsoljgRRupELKGAM";

        /// <summary>
        /// Mindestversion der wawi des Addins.
        /// </summary>
        internal static readonly Version MinWawiVersion = new Version(1, 0, 0, 0);

        internal const string RetourenJobName = "RetourenJob";
    }
}
