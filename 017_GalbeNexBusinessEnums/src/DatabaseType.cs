namespace GalbeNex.Business.Enums
{
	/// <summary>
	/// Members as the callers name them. The callers show no codes: they are numbered in order.
	/// Other spellings found in the callers share the code of the member they name. Members stand in rising order,
	/// the plain name where Mono's name lookup lands: 055 ConfigUtils reads the connection string under DatabaseType.ToString().
	/// </summary>
	public enum DatabaseType
	{
		None = 0,
		SQLServer = 1,
		SqlServer = 1,
		MsSql = 1,
		MySql = 2,
		ORACLE = 3,
		Oracle = 3,
		OracleInTransaction = 3,
		SQLite = 4,
		Access = 5,
		PostgreSql = 6,
		IRIS = 7,
		ImpalaSql = 8,
		LanvivanShop = 9
	}
}
