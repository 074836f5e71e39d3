// Stand-in for the SqlSugar ORM, written for this project: the mapping attributes that the entities carry.
namespace SqlSugar;

/// <summary>
/// How a property maps to its column.
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public class SugarColumnAttribute : Attribute
{
    public bool IsPrimaryKey { get; set; }
    /// <summary>
    /// The database assigns the value, so inserts leave the column out.
    /// </summary>
    public bool IsIdentity { get; set; }
    /// <summary>
    /// The property has no column.
    /// </summary>
    public bool IsIgnore { get; set; }
    public int Length { get; set; }
}

/// <summary>
/// The table name; a split table's name holds {year}, {month} and {day}.
/// </summary>
[AttributeUsage(AttributeTargets.Class)]
public class SugarTableAttribute(string tableName) : Attribute
{
    public string TableName { get; } = tableName;
}

/// <summary>
/// One table is kept per period, named from the SplitField property.
/// </summary>
[AttributeUsage(AttributeTargets.Class)]
public class SplitTableAttribute(SplitType splitType) : Attribute
{
    public SplitType SplitType { get; } = splitType;
}

/// <summary>
/// The DateTime property whose value picks the split table.
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public class SplitFieldAttribute : Attribute
{
}

/// <summary>
/// The period of a split table.
/// </summary>
public enum SplitType
{
    Day,
    Month
}
