using System;
using System.Collections.Generic;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    [System.CodeDom.Compiler.GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class pps_ProductionOrder : EfBaseEntity
    {
        public int ProductionOrderId { get; set; }
        public string IssueNumber { get; set; }
        public DateTimeOffset IssueDate { get; set; }
        public DateTimeOffset LastModified { get; set; }
        public int BenutzerCreatedId { get; set; }
        public int BenutzerLastModifiedId { get; set; }
        public string ProjectNumber { get; set; }
        public string ReferenceNumber { get; set; }
        public decimal Progress { get; set; }
        public decimal LotSize { get; set; }
        public bool HasWarnings { get; set; }
        public DateTimeOffset? TargetStart { get; set; }
        public DateTimeOffset? TargetCompletion { get; set; }
        public DateTimeOffset? ActualStart { get; set; }
        public DateTimeOffset? ActualCompletion { get; set; }
        public DateTimeOffset? Delivery { get; set; }
        public DateTimeOffset? Release { get; set; }
        public int? BenutzerReleasedId { get; set; }
        public string Notice { get; set; }
        public string Text { get; set; }
        public bool CombinedLotSize { get; set; }
        public byte[] Rowversion { get; set; }
        public int LotCount { get; set; }
        public bool TargetTotalQuantityBelowLotSizeAllowed { get; set; } = false;

        public virtual ICollection<pps_LotPreparationProductionOrder> pps_LotPreparationProductionOrders { get; set; }
        public virtual ICollection<pps_ProductionOrderFile> pps_ProductionOrderFiles { get; set; }
        public virtual ICollection<pps_ProductionOrderLabel> pps_ProductionOrderLabels { get; set; }
        public virtual ICollection<pps_ProductionOrderProducible> pps_ProductionOrderProducibles { get; set; }
        public virtual ICollection<pps_ProductionOrderSearch> pps_ProductionOrderSearches { get; set; }
        public virtual ICollection<pps_WorkProcess> pps_WorkProcesses { get; set; }

        public pps_ProductionOrder()
        {
            ProjectNumber = "";
            ReferenceNumber = "";
            Notice = "";
            Text = "";
            CombinedLotSize = false;
            LotCount = 1;
            pps_LotPreparationProductionOrders = new HashSet<pps_LotPreparationProductionOrder>();
            pps_ProductionOrderFiles = new HashSet<pps_ProductionOrderFile>();
            pps_ProductionOrderLabels = new HashSet<pps_ProductionOrderLabel>();
            pps_ProductionOrderProducibles = new HashSet<pps_ProductionOrderProducible>();
            pps_ProductionOrderSearches = new HashSet<pps_ProductionOrderSearch>();
            pps_WorkProcesses = new HashSet<pps_WorkProcess>();
        }
    }
}
