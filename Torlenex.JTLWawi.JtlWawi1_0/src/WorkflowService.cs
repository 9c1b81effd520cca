/*
 * Gives the workflow engine Entity Framework access to its tables in the JTL Wawi database, on top
 * of a generic base service that supplies Context. Reads go through queryable properties, two of
 * which eagerly load related workflow data. Each write method checks that its argument is non-null
 * and of the concrete entity type, casts it, upserts or deletes, and saves at once. Any failure is
 * logged through one shared static logger and then rethrown. Remove methods report success by
 * querying again whether a row with the key still exists.
 */
using System;
using System.ComponentModel.Composition;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Migrations;
using System.Linq;
using Catel.IoC;
using Catel.Services;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Modell.Workflow;
using Torlenex.Utils;
using WorkflowCondition = Torlenex.JTLWawi.JtlWawi1_0.Entities.WorkflowCondition;

namespace Torlenex.JTLWawi.JtlWawi1_0
{
    class WorkflowService : EfBaseWorkflowService<JtlWawiDbContext,WorkflowService>,IWorkflowService
    {
        /// <summary>
        /// One logger shared by all instances, named after WorkflowService, used by every catch
        /// block below.
        /// </summary>
        private static class Logger
        {
            public static readonly Common.Logging.ILog Log = Common.Logging.LogManager.GetLogger(typeof(WorkflowService));
        }

        /// <summary>
        /// Neuer context.
        /// </summary>
        /// <param name="conn"></param>
        public WorkflowService(IDbConnection conn) : base(conn)
        {
        }

        /// <summary>
        /// A context that is not a JtlWawiDbContext reaches the base as null, because the `as` cast
        /// yields null instead of throwing.
        /// </summary>
        public WorkflowService(System.Data.Entity.DbContext connection) : base(connection as JtlWawiDbContext)
        {
        }

        public WorkflowService(string connectionString) : base(connectionString)
        {
        }

        /// <summary>
        /// Loads each workflow's actions and conditions in the same query, so callers can walk both
        /// collections without further loads; each access builds a new query.
        /// </summary>
        public override IQueryable<IWorkflow> Workflows => Context
            .Set<Workflow>()
            .Include(x => x.WorkflowActions)
            .Include(x => x.WorkflowConditions);

        /// <summary>
        /// Each queue entry comes with its Workflow loaded; the sets below are returned without any
        /// related data.
        /// </summary>
        public override IQueryable<IWorkflowQueue> WorkflowQueues => Context.Set<WorkflowQueue>()
            .Include(x => x.Workflow);

        public override IQueryable<IWorkflowLog> WorkflowLogs => this.Context.Set<WorkflowLog>();

        public override IQueryable<IWorkflowProperty> WorkflowProperties => this.Context.Set<WorkflowProperty>();

        public override IQueryable<IWorkflowEvent> WorkflowEvents => this.Context.Set<WorkflowEvent>();

        public override IQueryable<IWorkflowCondition> WorkflowConditions => this.Context.Set<WorkflowCondition>();

        public override IQueryable<IWorkflowAction> WorkflowActions => this.Context.Set<WorkflowAction>();

        public override IWorkflow AddOrUpdateWorkflow(IWorkflow workflow)
        {
            Catel.Argument.IsNotNull(() => workflow);
            // A non-null argument of another IWorkflow implementation is rejected here instead of
            // failing at the cast below.
            Catel.Argument.IsOfType(() => workflow, typeof(Entities.Workflow));

            Workflow wf = (Workflow) workflow;
            try
            {
                // AddOrUpdate matches on Id: if a row with wf.Id exists, its values are
                // overwritten from wf, otherwise wf is inserted as a new row.
                Context.Set<Entities.Workflow>().AddOrUpdate(x => x.Id,wf);

                // Saves at once, so each call is its own unit of work and leaves no pending
                // changes for later calls.
                Context.SaveChanges();
            }
            catch (Exception e)
            {
                Logger.Log.Error(e);
                // A bare throw keeps the original stack trace after logging, so callers see the
                // real EF or database error.
                throw;
            }

            return wf;
        }

        public override IWorkflowAction AddOrUpdateWorkflowAction(IWorkflowAction item)
        {
            Catel.Argument.IsNotNull(() => item);
            Catel.Argument.IsOfType(() => item, typeof(WorkflowAction));

            WorkflowAction wfa = (WorkflowAction) item;
            try
            {
                // Same upsert-by-Id pattern as for workflows; the returned object is the one
                // passed in.
                Context.Set<Entities.WorkflowAction>().AddOrUpdate(x => x.Id,wfa);
                Context.SaveChanges();
            }
            catch (Exception e)
            {
                Logger.Log.Error(e);
                throw;
            }

            return item;
        }

        public override IWorkflowCondition AddOrUpdateWorkflowCondition(IWorkflowCondition item)
        {
            Catel.Argument.IsNotNull(() => item);
            // The WorkflowCondition checked here is the entity type, through the alias at the top
            // of the file.
            Catel.Argument.IsOfType(() => item, typeof(WorkflowCondition));

            WorkflowCondition wfa = (WorkflowCondition) item;
            try
            {

                Context.Set<Entities.WorkflowCondition>().AddOrUpdate(x => x.Id,wfa);
                Context.SaveChanges();
            }
            catch (Exception e)
            {
                Logger.Log.Error(e);
                throw;
            }

            return item;
        }

        public override IWorkflowEvent AddOrUpdateWorkflowEvent(IWorkflowEvent item)
        {
            Catel.Argument.IsNotNull(() => item);
            Catel.Argument.IsOfType(() => item, typeof(WorkflowEvent));

            WorkflowEvent wf = (WorkflowEvent) item;
            try
            {

                // Events are matched on WorkflowEventId, not Id, so a new event needs a
                // WorkflowEventId that no row has yet.
                Context.Set<Entities.WorkflowEvent>().AddOrUpdate(x => x.WorkflowEventId,wf);
                Context.SaveChanges();
            }
            catch (Exception e)
            {
                Logger.Log.Error(e);
                throw;
            }

            return item;
        }

        public override IWorkflowProperty AddOrUpdateWorkflowProperty(IWorkflowProperty property)
        {
            Catel.Argument.IsNotNull(() => property);
            Catel.Argument.IsOfType(() => property, typeof(WorkflowProperty));

            WorkflowProperty p = (WorkflowProperty) property;
            try
            {

                // Goes through the context's WorkflowProperties set instead of Set<T>(), then
                // follows the same upsert and save.
                Context.WorkflowProperties.AddOrUpdate(x => x.Id,p);
                Context.SaveChanges();
            }
            catch (Exception e)
            {
                Logger.Log.Error(e);
                throw;
            }

            return p;
        }

        public override bool RemoveWorkflow(IWorkflow workflow)
        {
            Catel.Argument.IsNotNull(() => workflow);
            Catel.Argument.IsOfType(() => workflow, typeof(Entities.Workflow));

            Entities.Workflow wf = (Entities.Workflow) workflow;
            try
            {
                // RemoveRange loads the rows with this Id and marks them deleted. If there are
                // none, SaveChanges has nothing to write.
                Context.Workflows.RemoveRange(Context.Workflows.Where(x => x.Id == wf.Id));
                Context.SaveChanges();
            
            }
            catch (Exception e)
            {
                Logger.Log.Error(e);
                throw;
            }
           

            // The check runs as a new database query. An Id that had no row to begin with also
            // returns true.
            return !Context.Workflows.Any(x => x.Id == wf.Id);
        }

        public override bool RemoveWorkflowAction(IWorkflowAction item)
        {
            Catel.Argument.IsNotNull(() => item);
            Catel.Argument.IsOfType(() => item, typeof(Entities.WorkflowAction));

            Entities.WorkflowAction wf = (Entities.WorkflowAction) item;
            try
            {
                // Deletes by key only, so the passed instance need not be tracked by this context.
                Context.WorkflowActions.RemoveRange(Context.WorkflowActions.Where(x => x.Id == wf.Id));
                Context.SaveChanges();
            
            }
            catch (Exception e)
            {
                Logger.Log.Error(e);
                throw;
            }
           

            return !Context.WorkflowActions.Any(x => x.Id == wf.Id);
        }

        public override bool RemoveWorkflowCondition(IWorkflowCondition item)
        {
            Catel.Argument.IsNotNull(() => item);
            Catel.Argument.IsOfType(() => item, typeof(Entities.WorkflowCondition));

            Entities.WorkflowCondition wf = (Entities.WorkflowCondition) item;
            try
            {
                // Same key-based delete as for actions; the result is true whenever no condition
                // with this Id remains.
                Context.WorkflowConditions.RemoveRange(Context.WorkflowConditions.Where(x => x.Id == wf.Id));
                Context.SaveChanges();
            
            }
            catch (Exception e)
            {
                Logger.Log.Error(e);
                throw;
            }
           

            return !Context.WorkflowConditions.Any(x => x.Id == wf.Id);
        }
        public override bool RemoveWorkflowEvent(IWorkflowEvent item)
        {
            Catel.Argument.IsNotNull(() => item);
            Catel.Argument.IsOfType(() => item, typeof(WorkflowEvent));

            WorkflowEvent wf = (WorkflowEvent) item;
            try
            {
                // Events are removed and checked by WorkflowEventId, matching how
                // AddOrUpdateWorkflowEvent keys them.
                Context.WorkflowEvents.RemoveRange(Context.WorkflowEvents.Where(x => x.WorkflowEventId == wf.WorkflowEventId));
                Context.SaveChanges();
            
            }
            catch (Exception e)
            {
                Logger.Log.Error(e);
                throw;
            }
           

            return !Context.WorkflowEvents.Any(x => x.WorkflowEventId == wf.WorkflowEventId);
        }

        public override bool RemoveWorkflowProperty(IWorkflowProperty property)
        {
            Catel.Argument.IsNotNull(() => property);
            Catel.Argument.IsOfType(() => property, typeof(WorkflowProperty));

            WorkflowProperty wf = (WorkflowProperty) property;
            try
            {
                // Same delete-then-requery pattern. For example, deleting property Id 5 returns
                // true once no row with Id 5 is left.
                Context.WorkflowProperties.RemoveRange(Context.WorkflowProperties.Where(x => x.Id == wf.Id));
                Context.SaveChanges();
            }
            catch (Exception e)
            {
                Logger.Log.Error(e);
                throw;
            }

            return !Context.WorkflowProperties.Any(x => x.Id == wf.Id);
        }

        public override bool RemoveWorkflowQueue(IWorkflowQueue queue)
        {
            Catel.Argument.IsNotNull(() => queue);
            Catel.Argument.IsOfType(() => queue, typeof(WorkflowQueue));

            WorkflowQueue wf = (WorkflowQueue) queue;
            try
            {
                // Deletes queue entries with this Id. The Workflow loaded through the
                // WorkflowQueues property is not deleted by this call.
                Context.WorkflowQueues.RemoveRange(Context.WorkflowQueues.Where(x => x.Id == wf.Id));
                Context.SaveChanges();
            }
            catch (Exception e)
            {
                Logger.Log.Error(e);
                throw;
            }

            return !Context.WorkflowQueues.Any(x => x.Id == wf.Id);
        }

        public override void UpdateWorkflowQueue(IWorkflowQueue queue)
        {
            Catel.Argument.IsNotNull(() => queue);
            Catel.Argument.IsOfType(() => queue, typeof(WorkflowQueue));

            WorkflowQueue wf = (WorkflowQueue) queue;

            // SingleOrDefault throws if more than one queue row shares the Id, and returns null if
            // none does.
            var originalData = Context.WorkflowQueues.SingleOrDefault(x => x.Id == wf.Id);
            // An Id with no row is silently ignored: nothing is inserted and nothing is saved.
            if (originalData == null) return;

            // When the context already tracks the passed instance, its changes are saved as they
            // are; another instance has its values copied onto the tracked row first.
            if (originalData != wf)
            {
                // Reads every public property of WorkflowQueue from both objects, the Workflow
                // navigation reference included.
                var properties = typeof(WorkflowQueue).GetProperties();
                // The values are compared as object with !=, so boxed value types never compare
                // equal and are copied every time. Writing back an unchanged value does no harm.
                foreach (var field in properties.Where(field => field.GetValue(originalData) != field.GetValue(wf)))
                {
                    field.SetValue(originalData,field.GetValue(wf));
                }
            }
            try
            {
                // Only changes on the tracked row are written. Properties that were copied but are
                // the same as in the database produce no column update.
                Context.SaveChanges();
            }
            catch (Exception e)
            {
                Logger.Log.Error(e);
                throw;
            }


        }
    }
}
