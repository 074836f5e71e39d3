// Stand-in for the SqlSugar ORM, written for this project: every DbType is served by MySqlConnector.
namespace SqlSugar;

/// <summary>
/// The kind of server a connection names.
/// </summary>
public enum DbType
{
    MySql,
    SqlServer,
    ClickHouse
}

/// <summary>
/// The connection a client works on.
/// </summary>
public class ConnectionConfig
{
    public string ConnectionString { get; set; } = "";
    public DbType DbType { get; set; }
}
