/*
 * Maps Workflow and its subclasses onto the single table tWorkflow using table-per-hierarchy
 * inheritance, where the value in nObjekt decides which subclass a row becomes. The schema
 * constructor binds the shared columns, including the optional scheduler settings.
 * InitializePartial then registers each subclass with its discriminator value and declares the two
 * one-to-many relationships to conditions and actions. Those relationships make kWorkflow in
 * tWorkflowBedingung and tWorkflowAktion point at the key configured here.
 */
#pragma warning disable CS1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public class WorkflowConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.Workflow>
	{
        public WorkflowConfiguration()
            : this("dbo")
        {
        }

        public WorkflowConfiguration(string schema)
        {
            ToTable(schema + ".tWorkflow");
            HasKey(x => x.Id);

            // Properties
            Property(x => x.Id)
                .HasColumnName("kWorkflow")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);

            Property(x => x.Name)
                .HasColumnName("cName")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            Property(x => x.EventNumber)
                .HasColumnName("nEvent")
                .IsRequired()
                .HasColumnType("int");

            // Conditions is a scalar int column, separate from the WorkflowConditions collection
            // that holds the condition rows and is configured below.
            Property(x => x.Conditions)
                .HasColumnName("nVerknuepfung")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.Pos)
                .HasColumnName("nPos")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.Typ)
                .HasColumnName("nTyp")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.Application)
                .HasColumnName("nApplikation")
                .IsRequired()
                .HasColumnType("int");

            // Every scheduler column is optional, so a row may store NULL in any of these six
            // columns. SchedulerOption is the only bigint among them.
            Property(x => x.SchedulerOption)
                .HasColumnName("nSchedulerOptions")
                .IsOptional()
                .HasColumnType("bigint");

            Property(x => x.SchedulerTime)
                .HasColumnName("dtSchedulerTime")
                .IsOptional()
                .HasColumnType("datetime");

            Property(x => x.SchedulerHour)
                .HasColumnName("nSchedulerHour")
                .IsOptional()
                .HasColumnType("int");

            Property(x => x.SchedulerMinute)
                .HasColumnName("nSchedulerMinute")
                .IsOptional()
                .HasColumnType("int");

            Property(x => x.SchedulerDayValue)
                .HasColumnName("nSchedulerDayValue")
                .IsOptional()
                .HasColumnType("int");

            Property(x => x.SchedulerMonthValue)
                .HasColumnName("nSchedulerMonthValue")
                .IsOptional()
                .HasColumnType("int");

            Property(x => x.Rowversion)
                .HasColumnName("bRowversion")
                .IsRequired()
                .IsFixedLength()
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsRowVersion()
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);

            InitializePartial();
        }

        private void InitializePartial()
        {
            // Each Map call ties one subclass to one nObjekt value. For example, a row with 6 is
            // materialised as OrderWorkflow, and saving a new OrderWorkflow writes 6 into nObjekt.
            // No property above binds nObjekt, because EF fills the discriminator column itself.
            // Each value must stay distinct, or EF cannot tell the subclasses apart.
            Map<Torlenex.JTLWawi.JtlWawi1_0.Entities.ProductWorkflow>(m => m.Requires("nObjekt").HasValue(1));
            Map<Torlenex.JTLWawi.JtlWawi1_0.Entities.WarehouseOutletWorkflow>(m => m.Requires("nObjekt").HasValue(2));
            Map<Torlenex.JTLWawi.JtlWawi1_0.Entities.SupplierOrderWorkflow>(m => m.Requires("nObjekt").HasValue(3));
            Map<Torlenex.JTLWawi.JtlWawi1_0.Entities.IncomingInvoiceWorkflow>(m => m.Requires("nObjekt").HasValue(4));
            Map<Torlenex.JTLWawi.JtlWawi1_0.Entities.CustomerWorkflow>(m => m.Requires("nObjekt").HasValue(5));
            Map<Torlenex.JTLWawi.JtlWawi1_0.Entities.OrderWorkflow>(m => m.Requires("nObjekt").HasValue(6));
            Map<Torlenex.JTLWawi.JtlWawi1_0.Entities.DeliverySlipWorkflow>(m => m.Requires("nObjekt").HasValue(7));
            Map<Torlenex.JTLWawi.JtlWawi1_0.Entities.InvoiceWorkflow>(m => m.Requires("nObjekt").HasValue(8));
            Map<Torlenex.JTLWawi.JtlWawi1_0.Entities.CreditNoteWorkflow>(m => m.Requires("nObjekt").HasValue(9));
            Map<Torlenex.JTLWawi.JtlWawi1_0.Entities.PickListWorkflow>(m => m.Requires("nObjekt").HasValue(10));
            Map<Torlenex.JTLWawi.JtlWawi1_0.Entities.WarehouseReceiptWorkflow>(m => m.Requires("nObjekt").HasValue(11));
            Map<Torlenex.JTLWawi.JtlWawi1_0.Entities.OfferWorkflow>(m => m.Requires("nObjekt").HasValue(12));
            // The mapped values run from 1 to 12, then jump to 16. Values 13 to 15 are not
            // assigned to any subclass in this map.
            Map<Torlenex.JTLWawi.JtlWawi1_0.Entities.PackageWorkflow>(m => m.Requires("nObjekt").HasValue(16));

            // Relationships
            HasMany(x => x.WorkflowConditions).WithRequired(x => x.Workflow).HasForeignKey(x => x.WorkflowId);
            // Like the conditions line above, WithRequired makes WorkflowId a required foreign key
            // in the model. A condition or action therefore cannot be saved without a parent
            // workflow, and the parent's collections fill from rows whose kWorkflow matches its
            // key.
            HasMany(x => x.WorkflowActions).WithRequired(x => x.Workflow).HasForeignKey(x => x.WorkflowId);
        }
    }
}
#pragma warning restore CS1591
