// Stand-in for the SqlSugar ORM, written for this project: a client that hands its work on to MySqlConnector.
using MySqlConnector;

namespace SqlSugar;

/// <summary>
/// A client on one connection. Each call opens the connection, does its work and closes it.
/// </summary>
public class SqlSugarClient(ConnectionConfig config)
{
    public ConnectionConfig CurrentConnectionConfig { get; } = config;

    public CodeFirst CodeFirst => new(this);

    public Insertable<T> Insertable<T>(T entity) where T : class, new() => new(this, entity);

    public Queryable<T> Queryable<T>() where T : class, new() => new(this);

    /// <summary>
    /// Runs the SQL with its values as the parameters @p0, @p1 and on.
    /// </summary>
    internal TResult Run<TResult>(string sql, Func<MySqlCommand, TResult> work, params object?[] values)
    {
        using var connection = new MySqlConnection(CurrentConnectionConfig.ConnectionString);
        connection.Open();
        using var command = new MySqlCommand(sql, connection);
        for (var i = 0; i < values.Length; i++)
            command.Parameters.AddWithValue($"@p{i}", EntityMap.ToDb(values[i]));
        return work(command);
    }

    internal List<TItem> Query<TItem>(string sql, Func<MySqlDataReader, TItem> read, params object?[] values) =>
        Run(sql, command =>
        {
            using var reader = command.ExecuteReader();
            var items = new List<TItem>();
            while (reader.Read())
                items.Add(read(reader));
            return items;
        }, values);
}

/// <summary>
/// Creates tables from the entity classes.
/// </summary>
public class CodeFirst
{
    private readonly SqlSugarClient _client;

    internal CodeFirst(SqlSugarClient client) => _client = client;

    /// <summary>
    /// Creates the entity's table when it is missing.
    /// </summary>
    public void InitTables<T>()
    {
        var map = EntityMap.Of(typeof(T));
        InitTable(map, map.TableName(DateTime.Now));
    }

    internal void InitTable(EntityMap map, string table) => _client.Run(map.CreateTableSql(table), command => command.ExecuteNonQuery());
}

/// <summary>
/// Inserts one entity.
/// </summary>
public class Insertable<T> where T : class, new()
{
    private readonly SqlSugarClient _client;
    private readonly T _entity;
    private readonly EntityMap _map = EntityMap.Of(typeof(T));

    internal Insertable(SqlSugarClient client, T entity)
    {
        _client = client;
        _entity = entity;
    }

    /// <summary>
    /// Creates the table that the entity's SplitField picks when it is missing.
    /// </summary>
    public Insertable<T> SplitTable()
    {
        _client.CodeFirst.InitTable(_map, _map.TableName(_entity));
        return this;
    }

    public int ExecuteCommand() => Execute(command => command.ExecuteNonQuery());

    /// <summary>
    /// Inserts the row and returns the id that the database assigned.
    /// </summary>
    public int ExecuteReturnIdentity() => Execute(command =>
    {
        command.ExecuteNonQuery();
        return (int)command.LastInsertedId;
    });

    private int Execute(Func<MySqlCommand, int> work)
    {
        var columns = _map.Columns.Where(p => !EntityMap.IsIdentity(p)).ToArray();
        var sql = $"INSERT INTO {EntityMap.Quote(_map.TableName(_entity))} ({EntityMap.ColumnList(columns)}) " +
                  $"VALUES ({string.Join(", ", columns.Select((_, i) => $"@p{i}"))})";
        return _client.Run(sql, work, columns.Select(p => p.GetValue(_entity)).ToArray());
    }
}

/// <summary>
/// Reads entities from the entity's table, or from its split tables.
/// </summary>
public class Queryable<T> where T : class, new()
{
    private readonly SqlSugarClient _client;
    private readonly EntityMap _map = EntityMap.Of(typeof(T));
    private List<string> _tables;

    internal Queryable(SqlSugarClient client)
    {
        _client = client;
        _tables = [_map.TableName(DateTime.Now)];
    }

    /// <summary>
    /// Reads every existing table of the periods from begin to end.
    /// </summary>
    public Queryable<T> SplitTable(DateTime begin, DateTime end)
    {
        var existing = _client.Query("SELECT TABLE_NAME FROM information_schema.TABLES WHERE TABLE_SCHEMA = DATABASE()", reader => reader.GetString(0));
        _tables = _map.TableNames(begin, end).Where(existing.Contains).ToList();
        return this;
    }

    public List<T> ToList() => _tables.SelectMany(table => Select(table, "")).ToList();

    /// <summary>
    /// The entity whose key is the given value, or null.
    /// </summary>
    public T? InSingle(object key) =>
        _tables.SelectMany(table => Select(table, $" WHERE {EntityMap.Quote(_map.Key!.Name)} = @p0", key)).FirstOrDefault();

    private List<T> Select(string table, string where, params object?[] values) =>
        _client.Query($"SELECT {EntityMap.ColumnList(_map.Columns)} FROM {EntityMap.Quote(table)}{where}", _map.Read<T>, values);
}
