/*
 * Replaces three time columns on Torlenex.ScSuppliers with bigint columns holding TimeSpan ticks.
 * Each column goes through add, convert, drop, so its value is copied before the old column
 * disappears.
 */
namespace Torlenex.Projects.SupplyConnect.Migrations
{
    using System;
    using System.Data.Entity.Migrations;

    public partial class TimeSpanChange : DbMigration
    {
        public override void Up()
        {
            // Added non-null without a default, so existing rows get 0 until the following UPDATE
            // overwrites them.
            AddColumn("Torlenex.ScSuppliers", "MaxWaitTimeForPluginTicks", c => c.Long(nullable: false));
            // DATEDIFF from time zero yields milliseconds, which are multiplied by
            // TicksPerMillisecond (10000): 00:05:00 gives 300000 ms and 3000000000 ticks.
            // Sub-millisecond parts are lost.
            Sql("UPDATE Torlenex.ScSuppliers SET MaxWaitTimeForPluginTicks = CAST(DATEDIFF(MILLISECOND, 0, [MaxWaitTimeForPlugins]) as bigint) * " + TimeSpan.TicksPerMillisecond);
            DropColumn("Torlenex.ScSuppliers", "MaxWaitTimeForPlugins");

            AddColumn("Torlenex.ScSuppliers", "MainIntervalTicks", c => c.Long());
            // The WHERE leaves MainIntervalTicks null wherever MainInterval was null.
            Sql("UPDATE Torlenex.ScSuppliers SET MainIntervalTicks = CAST(DATEDIFF(MILLISECOND, 0, [MainInterval]) as bigint) * " + TimeSpan.TicksPerMillisecond + " WHERE MainInterval IS NOT NULL");
            DropColumn("Torlenex.ScSuppliers", "MainInterval");

            AddColumn("Torlenex.ScSuppliers", "QuickSyncIntervalTicks", c => c.Long());
            Sql("UPDATE Torlenex.ScSuppliers SET QuickSyncIntervalTicks = CAST(DATEDIFF(MILLISECOND, 0, [SupplierInterval]) as bigint) * " + TimeSpan.TicksPerMillisecond + " WHERE SupplierInterval IS NOT NULL");
            DropColumn("Torlenex.ScSuppliers", "SupplierInterval");
        }

        public override void Down()
        {
            // Down adds the time columns again and converts the stored ticks back to time values
            // before dropping the tick columns.
            AddColumn("Torlenex.ScSuppliers", "SupplierInterval", c => c.Time(precision: 7));
            // Integer division turns ticks into whole milliseconds, which are added to midnight:
            // 3000000000 ticks gives 300000 ms and 00:05:00. Any tick remainder below one
            // millisecond is dropped.
            Sql("UPDATE Torlenex.ScSuppliers SET SupplierInterval = DATEADD(MILLISECOND, CAST([QuickSyncIntervalTicks] / " + TimeSpan.TicksPerMillisecond + " as int), CAST('00:00:00' as time(7))) WHERE QuickSyncIntervalTicks IS NOT NULL");
            DropColumn("Torlenex.ScSuppliers", "QuickSyncIntervalTicks");
            AddColumn("Torlenex.ScSuppliers", "MainInterval", c => c.Time(precision: 7));
            Sql("UPDATE Torlenex.ScSuppliers SET MainInterval = DATEADD(MILLISECOND, CAST([MainIntervalTicks] / " + TimeSpan.TicksPerMillisecond + " as int), CAST('00:00:00' as time(7))) WHERE MainIntervalTicks IS NOT NULL");
            DropColumn("Torlenex.ScSuppliers", "MainIntervalTicks");
            AddColumn("Torlenex.ScSuppliers", "MaxWaitTimeForPlugins", c => c.Time(nullable: false, precision: 7));
            // No WHERE clause, since the tick column was non-null and every row holds a value.
            Sql("UPDATE Torlenex.ScSuppliers SET MaxWaitTimeForPlugins = DATEADD(MILLISECOND, CAST([MaxWaitTimeForPluginTicks] / " + TimeSpan.TicksPerMillisecond + " as int), CAST('00:00:00' as time(7)))");
            DropColumn("Torlenex.ScSuppliers", "MaxWaitTimeForPluginTicks");
        }
    }
}
