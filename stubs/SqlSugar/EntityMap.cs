// Stand-in for the SqlSugar ORM, written for this project: how an entity maps to its MariaDB table and columns.
using System.Collections.Concurrent;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Reflection;
using MySqlConnector;

namespace SqlSugar;

/// <summary>
/// The table, columns and key of an entity class.
/// </summary>
internal class EntityMap
{
    private static readonly Dictionary<Type, string> SqlTypes = new()
    {
        [typeof(int)] = "INT",
        [typeof(long)] = "BIGINT",
        [typeof(short)] = "SMALLINT",
        [typeof(bool)] = "BOOLEAN",
        [typeof(decimal)] = "DECIMAL(18,4)",
        [typeof(DateTime)] = "DATETIME(6)",
        [typeof(DateOnly)] = "DATE",
        [typeof(Guid)] = "CHAR(36)"
    };

    private static readonly ConcurrentDictionary<Type, EntityMap> Maps = new();

    private EntityMap(Type type)
    {
        Type = type;
        Columns = type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
            .Where(p => p.GetGetMethod() != null && p.GetSetMethod() != null && p.GetCustomAttribute<SugarColumnAttribute>()?.IsIgnore != true)
            .ToArray();
        Key = Columns.FirstOrDefault(p => p.GetCustomAttribute<SugarColumnAttribute>()?.IsPrimaryKey == true || p.IsDefined(typeof(KeyAttribute)));
        Split = type.GetCustomAttribute<SplitTableAttribute>()?.SplitType;
    }

    public Type Type { get; }
    public PropertyInfo[] Columns { get; }
    public PropertyInfo? Key { get; }
    public SplitType? Split { get; }

    /// <summary>
    /// The map of an entity class, built once.
    /// </summary>
    public static EntityMap Of(Type type) => Maps.GetOrAdd(type, key => new EntityMap(key));

    public static string Quote(string name) => $"`{name}`";

    public static string ColumnList(IEnumerable<PropertyInfo> columns) => string.Join(", ", columns.Select(p => Quote(p.Name)));

    public static bool IsIdentity(PropertyInfo column) => column.GetCustomAttribute<SugarColumnAttribute>()?.IsIdentity == true;

    /// <summary>
    /// The table of the period that holds the given time; a table that is not split has one name.
    /// </summary>
    public string TableName(DateTime time) =>
        (Type.GetCustomAttribute<SugarTableAttribute>()?.TableName ?? Type.Name)
            .Replace("{year}", time.ToString("yyyy"))
            .Replace("{month}", time.ToString("MM"))
            .Replace("{day}", time.ToString("dd"));

    /// <summary>
    /// The table that an entity's SplitField value picks.
    /// </summary>
    public string TableName(object entity) =>
        TableName(Split == null ? DateTime.Now : (DateTime)Columns.First(p => p.IsDefined(typeof(SplitFieldAttribute))).GetValue(entity)!);

    /// <summary>
    /// The tables of every period from begin to end.
    /// </summary>
    public IEnumerable<string> TableNames(DateTime begin, DateTime end)
    {
        var day = Split == SplitType.Day;
        for (var time = day ? begin.Date : new DateTime(begin.Year, begin.Month, 1); time <= end; time = day ? time.AddDays(1) : time.AddMonths(1))
            yield return TableName(time);
    }

    public string CreateTableSql(string table)
    {
        var columns = Columns.Select(p => $"{Quote(p.Name)} {ColumnType(p)}{(p == Key && IsGenerated(p) ? " AUTO_INCREMENT" : "")}");
        if (Key != null)
            columns = columns.Append($"PRIMARY KEY ({Quote(Key.Name)})");
        return $"CREATE TABLE IF NOT EXISTS {Quote(table)} ({string.Join(", ", columns)})";
    }

    public T Read<T>(MySqlDataReader reader) where T : new()
    {
        var entity = new T();
        for (var i = 0; i < Columns.Length; i++)
            Columns[i].SetValue(entity, FromDb(reader.GetValue(i), Columns[i].PropertyType));
        return entity;
    }

    public static object ToDb(object? value) => value switch
    {
        null => DBNull.Value,
        Enum e => Convert.ToInt64(e),
        _ => value
    };

    private static object? FromDb(object value, Type type)
    {
        if (value is DBNull)
            return null;
        type = Nullable.GetUnderlyingType(type) ?? type;
        return type.IsEnum ? Enum.ToObject(type, value)
            : type == typeof(DateOnly) && value is DateTime time ? DateOnly.FromDateTime(time)
            : Convert.ChangeType(value, type);
    }

    private static bool IsGenerated(PropertyInfo column) =>
        IsIdentity(column) || column.GetCustomAttribute<DatabaseGeneratedAttribute>()?.DatabaseGeneratedOption == DatabaseGeneratedOption.Identity;

    /// <summary>
    /// A string takes its length from SugarColumn(Length) or MaxLength; one with none, or too long
    /// for a row, is a text column. A string key with none gets a length, as a key must have one.
    /// </summary>
    private string ColumnType(PropertyInfo column)
    {
        var type = Nullable.GetUnderlyingType(column.PropertyType) ?? column.PropertyType;
        if (type != typeof(string))
            return SqlTypes[type.IsEnum ? Enum.GetUnderlyingType(type) : type];
        var length = column.GetCustomAttribute<SugarColumnAttribute>()?.Length ?? 0;
        if (length == 0)
            length = column.GetCustomAttribute<MaxLengthAttribute>()?.Length ?? (column == Key ? 255 : 0);
        return length is > 0 and <= 4000 ? $"VARCHAR({length})" : "LONGTEXT";
    }
}
