using System.Collections.Concurrent;
using System.Text.Json;
using SqlSugar;

namespace Tulesi.SqlSugar;

/// <summary>
/// Builds SqlSugar clients from the connection strings under ConnectionStrings in the
/// appsettings.json beside the running program, picked by connection name.
/// </summary>
public static class SqlSugarClientBuilder
{
    private static readonly ConcurrentDictionary<string, SqlSugarClient> Clients = new();

    /// <summary>
    /// Read once, on first use: the Create methods run on every access to a SqlSugarContext property.
    /// </summary>
    private static readonly JsonElement ConnectionStrings = JsonDocument
        .Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "appsettings.json")))
        .RootElement.GetProperty("ConnectionStrings");

    /// <summary>
    /// A new SQL Server client on every call.
    /// </summary>
    public static SqlSugarClient CreateSqlServerSugarClient(string name) => Create(name, DbType.SqlServer);

    /// <summary>
    /// One SQL Server client per connection name, handed out again on every call.
    /// </summary>
    public static SqlSugarClient GetSqlServerSugarClient(string name) => Clients.GetOrAdd(name, key => Create(key, DbType.SqlServer));

    /// <summary>
    /// One MySql client per connection name, handed out again on every call.
    /// </summary>
    public static SqlSugarClient GetMySqlSugarClient(string name) => Clients.GetOrAdd(name, key => Create(key, DbType.MySql));

    /// <summary>
    /// One ClickHouse client per connection name, handed out again on every call.
    /// </summary>
    public static SqlSugarClient GetClickHouseSugarClient(string name) => Clients.GetOrAdd(name, key => Create(key, DbType.ClickHouse));

    private static SqlSugarClient Create(string name, DbType dbType) => new(new ConnectionConfig
    {
        ConnectionString = ConnectionStrings.GetProperty(name).GetString(),
        DbType = dbType
    });
}
