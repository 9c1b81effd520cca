/*
 * Carries path, class, name and value fields for one row, with DbocMigrationCSharp, CreateSql and
 * DropSql held as plain strings that nothing here runs or checks.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Ef;

namespace Torlenex.JTLWawi.JtlWawi1_0.Entities
{
public partial class DB_ExtendedPropertiesView : EfBaseEntity
{
	public string Path { get; set; }
	public string PathDesc { get; set; }
	public byte Class { get; set; }
	public string ClassDesc { get; set; }
	public string Name { get; set; }
	public string Value { get; set; }
	public string DbocMigrationCSharp { get; set; }
	public string CreateSql { get; set; }
	public string DropSql { get; set; }
}
}
