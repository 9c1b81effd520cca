using System;
using System.Collections.Generic;
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
    [System.CodeDom.Compiler.GeneratedCode("EF.Reverse.POCO.Generator", "2.18.1.0")]
    public class pps_ProdItem : EfBaseEntity
    {
        public int ArtikelId { get; set; }
        public byte LotType { get; set; }
        public byte ProductType { get; set; }
        public bool CustomOverUpload { get; set; }
        public bool CustomOverAmazonCustoms { get; set; }
        public bool CustomOverVariationen { get; set; }
        public bool CustomOverKonfigurationen { get; set; }
        public int? SharedLotSizeId { get; set; }
        public bool UndefinedResultAllowed { get; set; }
        public byte[] Rowversion { get; set; }
        public byte DestructionMode { get; set; }
        public bool ProductionLine { get; set; }
        public bool Variable { get; set; }
        public DateTimeOffset Created { get; set; }
        public DateTimeOffset LastChanged { get; set; }
        public int? BenutzerLastChangeId { get; set; }
        public bool SubsetDivision { get; set; }
        public int? ItemLabelPrintTemplateId { get; set; }

        public virtual ICollection<pps_AdditionalResult> pps_AdditionalResults { get; set; }
        public virtual ICollection<pps_BillOfMaterial> pps_BillOfMaterials { get; set; }
        public virtual ICollection<pps_Disposition> pps_Dispositions { get; set; }
        public virtual ICollection<pps_LotSize> pps_LotSizes { get; set; }
        public virtual ICollection<pps_ProdCondition> pps_ProdConditions { get; set; }
        public virtual ICollection<pps_ProductionOrderProducible> pps_ProductionOrderProducibles { get; set; }
        public virtual ICollection<pps_WorkJob> pps_WorkJobs { get; set; }

        public virtual Product Product { get; set; }
        public virtual Report_Vorlagenset Report_Vorlagenset { get; set; }

        public pps_ProdItem()
        {
            LotType = 0;
            ProductType = 0;
            CustomOverUpload = false;
            CustomOverAmazonCustoms = false;
            CustomOverVariationen = false;
            CustomOverKonfigurationen = false;
            UndefinedResultAllowed = false;
            DestructionMode = 0;
            ProductionLine = false;
            Variable = false;
            SubsetDivision = false;
            pps_AdditionalResults = new HashSet<pps_AdditionalResult>();
            pps_BillOfMaterials = new HashSet<pps_BillOfMaterial>();
            pps_Dispositions = new HashSet<pps_Disposition>();
            pps_LotSizes = new HashSet<pps_LotSize>();
            pps_ProdConditions = new HashSet<pps_ProdCondition>();
            pps_ProductionOrderProducibles = new HashSet<pps_ProductionOrderProducible>();
            pps_WorkJobs = new HashSet<pps_WorkJob>();
        }
    }
}
