namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Members as the callers name them. The callers show no codes: they are numbered in order.
	/// Other spellings found in the callers share the code of the member they name.
	/// </summary>
	public enum DatabaseType
	{
		None = 0,
		SqlServer = 1,
		MySql = 2,
		Oracle = 3,
		SQLite = 4,
		Access = 5,
		PostgreSql = 6,
		IRIS = 7,
		ImpalaSql = 8,
		LanvivanShop = 9,
		SQLServer = SqlServer,
		MsSql = SqlServer,
		ORACLE = Oracle,
		OracleInTransaction = Oracle
	}
}
