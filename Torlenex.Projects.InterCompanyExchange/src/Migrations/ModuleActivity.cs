namespace Torlenex.Projects.InterCompanyExchange.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed class ModuleActivity : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(ModuleActivity));
        
        public override void Up()
        {
            AddColumn("Torlenex.vmIceTenantRelationship", "OrderExchangeEnabled", c => c.Boolean(nullable: false));
            AddColumn("Torlenex.vmIceTenantRelationship", "StockSyncEnabled", c => c.Boolean(nullable: false));
            AddColumn("Torlenex.vmIceTenantRelationship", "ArticleDataSync", c => c.Boolean(nullable: false));

            AlterStoredProcedure(
                "Torlenex.vmInsertTenantRelationship",
                p => new
                    {
                        TenantCustomerId = p.Int(),
                        TenantSupplierId = p.Int(),
                        SupplierId = p.Int(),
                        CustomerId = p.Int(),
                        OwnerContext = p.String(maxLength: 100),
                        PaymentMethodId = p.Int(),
                        ShipmentMethodId = p.Int(),
                        OrderExchangeEnabled = p.Boolean(),
                        StockSyncEnabled = p.Boolean(),
                        ArticleDataSync = p.Boolean(),
                    },
                body:
                    @"DECLARE @generated_keys table([Id] uniqueidentifier)
                      INSERT [Torlenex].[vmIceTenantRelationship]([TenantCustomerId], [TenantSupplierId], [SupplierId], [CustomerId], [OwnerContext], [PaymentMethodId], [ShipmentMethodId], [OrderExchangeEnabled], [StockSyncEnabled], [ArticleDataSync])
                      OUTPUT inserted.[Id] INTO @generated_keys
                      VALUES (@TenantCustomerId, @TenantSupplierId, @SupplierId, @CustomerId, @OwnerContext, @PaymentMethodId, @ShipmentMethodId, @OrderExchangeEnabled, @StockSyncEnabled, @ArticleDataSync)
                      
                      DECLARE @Id uniqueidentifier
                      SELECT @Id = t.[Id]
                      FROM @generated_keys AS g JOIN [Torlenex].[vmIceTenantRelationship] AS t ON g.[Id] = t.[Id]
                      WHERE @@ROWCOUNT > 0
                      
                      SELECT t0.[Id], t0.[RowVersion]
                      FROM [Torlenex].[vmIceTenantRelationship] AS t0
                      WHERE @@ROWCOUNT > 0 AND t0.[Id] = @Id"
                    );
            
            AlterStoredProcedure(
                "Torlenex.vmUpdateTenantRelationship",
                p => new
                    {
                        Id = p.Guid(),
                        TenantCustomerId = p.Int(),
                        TenantSupplierId = p.Int(),
                        SupplierId = p.Int(),
                        CustomerId = p.Int(),
                        OwnerContext = p.String(maxLength: 100),
                        PaymentMethodId = p.Int(),
                        ShipmentMethodId = p.Int(),
                        RowVersion_Original = p.Binary(maxLength: 8, fixedLength: true, storeType: "rowversion"),
                        OrderExchangeEnabled = p.Boolean(),
                        StockSyncEnabled = p.Boolean(),
                        ArticleDataSync = p.Boolean(),
                        affected = p.Int(outParameter: true),
                    },
                body:
                    @"UPDATE [Torlenex].[vmIceTenantRelationship]
                      SET [TenantCustomerId] = @TenantCustomerId, [TenantSupplierId] = @TenantSupplierId, [SupplierId] = @SupplierId, [CustomerId] = @CustomerId, [OwnerContext] = @OwnerContext, [PaymentMethodId] = @PaymentMethodId, [ShipmentMethodId] = @ShipmentMethodId, [OrderExchangeEnabled] = @OrderExchangeEnabled, [StockSyncEnabled] = @StockSyncEnabled, [ArticleDataSync] = @ArticleDataSync
                      WHERE (([Id] = @Id) AND (([RowVersion] = @RowVersion_Original) OR ([RowVersion] IS NULL AND @RowVersion_Original IS NULL)))
                      
                      SELECT t0.[RowVersion]
                      FROM [Torlenex].[vmIceTenantRelationship] AS t0
                      WHERE @@ROWCOUNT > 0 AND t0.[Id] = @Id
                      
                      SET @affected = @@ROWCOUNT"
                    );
            
        }
        
        public override void Down()
        {
            DropColumn("Torlenex.vmIceTenantRelationship", "ArticleDataSync");
            DropColumn("Torlenex.vmIceTenantRelationship", "StockSyncEnabled");
            DropColumn("Torlenex.vmIceTenantRelationship", "OrderExchangeEnabled");
            AlterStoredProcedure(
                "Torlenex.vmInsertTenantRelationship",
                p => new
                    {
                        TenantCustomerId = p.Int(),
                        TenantSupplierId = p.Int(),
                        SupplierId = p.Int(),
                        CustomerId = p.Int(),
                        OwnerContext = p.String(maxLength: 100),
                        PaymentMethodId = p.Int(),
                        ShipmentMethodId = p.Int(),
                    },
                body:
                    @"DECLARE @generated_keys table([Id] uniqueidentifier)
                      INSERT [Torlenex].[vmIceTenantRelationship]([TenantCustomerId], [TenantSupplierId], [SupplierId], [CustomerId], [OwnerContext], [PaymentMethodId], [ShipmentMethodId])
                      OUTPUT inserted.[Id] INTO @generated_keys
                      VALUES (@TenantCustomerId, @TenantSupplierId, @SupplierId, @CustomerId, @OwnerContext, @PaymentMethodId, @ShipmentMethodId)
                      
                      DECLARE @Id uniqueidentifier
                      SELECT @Id = t.[Id]
                      FROM @generated_keys AS g JOIN [Torlenex].[vmIceTenantRelationship] AS t ON g.[Id] = t.[Id]
                      WHERE @@ROWCOUNT > 0
                      
                      SELECT t0.[Id], t0.[RowVersion]
                      FROM [Torlenex].[vmIceTenantRelationship] AS t0
                      WHERE @@ROWCOUNT > 0 AND t0.[Id] = @Id"
                    );
            
            AlterStoredProcedure(
                "Torlenex.vmUpdateTenantRelationship",
                p => new
                    {
                        Id = p.Guid(),
                        TenantCustomerId = p.Int(),
                        TenantSupplierId = p.Int(),
                        SupplierId = p.Int(),
                        CustomerId = p.Int(),
                        OwnerContext = p.String(maxLength: 100),
                        PaymentMethodId = p.Int(),
                        ShipmentMethodId = p.Int(),
                        RowVersion_Original = p.Binary(maxLength: 8, fixedLength: true, storeType: "rowversion"),
                        affected = p.Int(outParameter: true),
                    },
                body:
                    @"UPDATE [Torlenex].[vmIceTenantRelationship]
                      SET [TenantCustomerId] = @TenantCustomerId, [TenantSupplierId] = @TenantSupplierId, [SupplierId] = @SupplierId, [CustomerId] = @CustomerId, [OwnerContext] = @OwnerContext, [PaymentMethodId] = @PaymentMethodId, [ShipmentMethodId] = @ShipmentMethodId
                      WHERE (([Id] = @Id) AND (([RowVersion] = @RowVersion_Original) OR ([RowVersion] IS NULL AND @RowVersion_Original IS NULL)))
                      
                      SELECT t0.[RowVersion]
                      FROM [Torlenex].[vmIceTenantRelationship] AS t0
                      WHERE @@ROWCOUNT > 0 AND t0.[Id] = @Id
                      
                      SET @affected = @@ROWCOUNT"
                    );
            
            AlterStoredProcedure(
                "Torlenex.vmDeleteTenantRelationship",
                p => new
                    {
                        Id = p.Guid(),
                        RowVersion_Original = p.Binary(maxLength: 8, fixedLength: true, storeType: "rowversion"),
                        affected = p.Int(outParameter: true),
                    },
                body:
                    @"DELETE [Torlenex].[vmIceTenantRelationship]
                      WHERE (([Id] = @Id) AND (([RowVersion] = @RowVersion_Original) OR ([RowVersion] IS NULL AND @RowVersion_Original IS NULL)))
                      
                      SET @affected = @@ROWCOUNT"
                    );
            
        }
        
        string IMigrationMetadata.Id
        {
            get { return "201509112153049_ModuleActivity"; }
        }
        
        string IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
    }
}
