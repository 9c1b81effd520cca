/*
 * Lists the kinds of SQL objects: triggers, stored procedures, functions, aggregates and user
 * types.
 */
namespace Torlenex.DbTool.DbMigration
{
    public enum SqlObjectType
    {
        Trigger,
        StoredProcedure,
        Function,
        Aggregate,
        UserType
    }
}
