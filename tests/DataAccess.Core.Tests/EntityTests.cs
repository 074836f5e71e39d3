/*
 * Checks the entity classes against the database through SqlSugarClient. Each public class in the
 * five entity namespaces, less NotTables, is filled with random values, inserted on its
 * namespace's connection and read back for comparison. Three facts cover identity keys, a card
 * field that is not stored and where split rows land. EmptyDatabases drops every table once first,
 * so tables are made afresh by CodeFirst or Insertable.SplitTable, and Filled puts every time on
 * Day so that SplitTable(Day, Day) finds split rows again.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Reflection;
using DataAccess.Core.Entities.AirticketLog;
using DataAccess.Core.Entities.Airtickets;
using MySqlConnector;
using SqlSugar;

namespace DataAccess.Core.Tests;

/// <summary>
/// Every table of the five entity folders is dropped once before these tests, so each run starts
/// from empty databases and keys picked at random meet no row of an earlier run.
/// </summary>
public class EmptyDatabases
{
    /// <summary>
    /// xUnit builds this fixture once, before the first test of EntityTests; the table list is read
    /// in full before any DROP runs.
    /// </summary>
    public EmptyDatabases()
    {
        foreach (var connection in EntityTests.Connections.Values)
        foreach (var table in EntityTests.Column(connection(), "SELECT TABLE_NAME FROM information_schema.TABLES WHERE TABLE_SCHEMA = DATABASE()"))
            EntityTests.Column(connection(), $"DROP TABLE `{table}`");
    }
}

public class EntityTests : IClassFixture<EmptyDatabases>
{
    /// <summary>
    /// The connection of each entity folder.
    /// </summary>
    internal static readonly Dictionary<string, Func<SqlSugarClient>> Connections = new()
    {
        ["DataAccess.Core.Entities.Airtickets"] = () => SqlSugarContext.Airtickets,
        ["DataAccess.Core.Entities.AirticketLog"] = () => SqlSugarContext.AirticketLog,
        ["DataAccess.Core.Entities.Ly"] = () => SqlSugarContext.LY,
        ["DataAccess.Core.Entities.Qunar"] = () => SqlSugarContext.Qunar,
        ["DataAccess.Core.Entities.BrireVio"] = () => SqlSugarContext.BrireVio11
    };

    private static readonly string[] NotTables = ["AirticketsPccPnr_Segment", "AdjuctPriceRule", "AdjuctPriceRange", "LimitSegment"];
    /// <summary>
    /// Filled draws each DateTime from a random second of this day, so a split entity lands in
    /// Day's table, whether split by day or by month.
    /// </summary>
    private static readonly DateTime Day = new(2026, 12, 5);
    private static readonly Random Random = new();

    public static TheoryData<string> Tables() => new(typeof(SqlSugarContext).Assembly.GetTypes()
        .Where(t => t.IsClass && t.IsPublic && Connections.ContainsKey(t.Namespace!) && !NotTables.Contains(t.Name))
        .Select(t => t.FullName!));

    [Theory]
    [MemberData(nameof(Tables))]
    public void EveryTableEntityRoundTrips(string name)
    {
        var type = typeof(SqlSugarContext).Assembly.GetType(name)!;
        // RoundTrip needs its type as a generic argument, so it is built by reflection; a failing
        // assertion inside comes out wrapped in a TargetInvocationException.
        typeof(EntityTests).GetMethod(nameof(RoundTrip), BindingFlags.NonPublic | BindingFlags.Static)!
            .MakeGenericMethod(type).Invoke(null, [Connections[type.Namespace!]()]);
    }

    [Fact]
    public void DatabaseAssignsIdentityKeys()
    {
        var db = SqlSugarContext.Airtickets;
        db.CodeFirst.InitTables<AirticketsSupplierOrder>();
        // Filled never gives a negative number, so OrderId -1 sets these two rows apart from any
        // that RoundTrip writes to the same table.
        db.Insertable(new AirticketsSupplierOrder { OrderId = -1 }).ExecuteCommand();
        db.Insertable(new AirticketsSupplierOrder { OrderId = -1 }).ExecuteCommand();
        var ids = db.Queryable<AirticketsSupplierOrder>().ToList().Where(o => o.OrderId == -1).Select(o => o.AirticketsSupplierOrderId).ToList();
        Assert.Equal(2, ids.Where(id => id > 0).Distinct().Count());
    }

    [Fact]
    public void CardVerificationCodeIsNotStored()
    {
        var db = SqlSugarContext.Airtickets;
        db.CodeFirst.InitTables<AirticketVcc>();
        var card = new AirticketVcc { VCCMakeCardLogId = Guid.NewGuid(), cardNo = "123456789012345", validityDate = "12/28", cvv = "123" };
        db.Insertable(card).ExecuteCommand();
        // Read sets only mapped columns, so a property that EntityMap leaves out keeps its default
        // null when read back.
        Assert.Null(db.Queryable<AirticketVcc>().InSingle(card.VCCMakeCardLogId).cvv);
    }

    [Fact]
    public void SplitEntitiesLandInTheTableOfTheirPeriod()
    {
        var db = SqlSugarContext.AirticketLog;
        var november = Filled<AudltLog>();
        november.ExecutionTime = new DateTime(2026, 11, 30, 23, 0, 0);
        var december = Filled<AudltLog>();
        december.ExecutionTime = new DateTime(2026, 12, 1, 1, 0, 0);
        var search = Filled<QunarSearchSegmentStatistics>();
        search.RequestTime = Day.AddHours(9);
        // The two logs sit one hour either side of a month boundary, so they must go to two
        // monthly tables, and the search row to its day's table.
        db.Insertable(november).SplitTable().ExecuteCommand();
        db.Insertable(december).SplitTable().ExecuteCommand();
        db.Insertable(search).SplitTable().ExecuteCommand();

        // Equal holds here because no other test writes AudltLog times outside Day's month; that
        // later table also gets RoundTrip's row.
        Assert.Equal([november.AudltLogId.ToString()], Column(db, "SELECT AudltLogId FROM AudltLog_202611"));
        Assert.Contains(december.AudltLogId.ToString(), Column(db, "SELECT AudltLogId FROM AudltLog_202612"));
        Assert.DoesNotContain(november.AudltLogId.ToString(), Column(db, "SELECT AudltLogId FROM AudltLog_202612"));
        Assert.Contains(search.StatisticId.ToString(), Column(db, "SELECT StatisticId FROM Stat_QunarSearchSegment_20261205"));
        // TableNames starts at the first of the earlier month and steps a month while not past the
        // end, so both monthly tables are read, each once.
        var both = db.Queryable<AudltLog>().SplitTable(november.ExecutionTime, new DateTime(2026, 12, 28)).ToList();
        Assert.Single(both, log => log.AudltLogId == november.AudltLogId);
        Assert.Single(both, log => log.AudltLogId == december.AudltLogId);
    }

    /// <summary>
    /// Runs the SQL on the client's connection and gives the first column of its rows as text.
    /// </summary>
    internal static List<string> Column(SqlSugarClient db, string sql)
    {
        // Opens its own connection rather than going through the client's Run, so any SQL runs as
        // written; a DBNull value gives an empty string.
        using var connection = new MySqlConnection(db.CurrentConnectionConfig.ConnectionString);
        connection.Open();
        using var reader = new MySqlCommand(sql, connection).ExecuteReader();
        var values = new List<string>();
        while (reader.Read())
            values.Add(reader.GetValue(0).ToString()!);
        return values;
    }

    private static void RoundTrip<T>(SqlSugarClient db) where T : class, new()
    {
        var entity = Filled<T>();
        var key = Columns(typeof(T)).FirstOrDefault(p => p.IsDefined(typeof(KeyAttribute)) || p.GetCustomAttribute<SugarColumnAttribute>()?.IsPrimaryKey == true);
        T stored;
        if (typeof(T).IsDefined(typeof(SplitTableAttribute)))
        {
            db.Insertable(entity).SplitTable().ExecuteCommand();
            // Filled's times fall on Day, so Day's one period table holds the row; a split entity
            // must have a key for this lookup.
            stored = db.Queryable<T>().SplitTable(Day, Day).InSingle(key!.GetValue(entity)!);
        }
        else
        {
            db.CodeFirst.InitTables<T>();
            if (key?.GetCustomAttribute<SugarColumnAttribute>()?.IsIdentity == true
                || key?.GetCustomAttribute<DatabaseGeneratedAttribute>()?.DatabaseGeneratedOption == DatabaseGeneratedOption.Identity)
            {
                // The key is set, and the insert leaves it out all the same: a second insert adds a row.
                db.Insertable(entity).ExecuteReturnIdentity();
                // Insertable leaves out IsIdentity columns, so the database picks the key; the
                // second insert's LastInsertedId goes into the entity so InSingle finds that row.
                key.SetValue(entity, db.Insertable(entity).ExecuteReturnIdentity());
            }
            else
                db.Insertable(entity).ExecuteCommand();
            // Without a key the row is found by comparing every value; Single fails if none or
            // several rows match.
            stored = key == null
                ? db.Queryable<T>().ToList().Single(row => Values(row).SequenceEqual(Values(entity)))
                : db.Queryable<T>().InSingle(key.GetValue(entity)!);
        }
        // Decimals come back from DECIMAL(18,4) with four places, 12.34 as 12.3400, yet decimal
        // Equals ignores scale, so they still match.
        Assert.Equal(Values(entity), Values(stored));
    }

    private static PropertyInfo[] Columns(Type type) => type.GetProperties()
        .Where(p => p.GetSetMethod() != null && p.GetCustomAttribute<SugarColumnAttribute>()?.IsIgnore != true)
        .ToArray();

    private static object[] Values(object entity) => Columns(entity.GetType()).Select(p => p.GetValue(entity)).ToArray();

    /// <summary>
    /// An entity with every column set; its times fall on Day.
    /// </summary>
    private static T Filled<T>() where T : new()
    {
        var entity = new T();
        foreach (var column in Columns(typeof(T)))
        {
            var type = Nullable.GetUnderlyingType(column.PropertyType) ?? column.PropertyType;
            // Strings are five hex characters; bool is true so it differs from the default;
            // decimals run 0 to 9999.99; integers 1 to 32766 fit SMALLINT; enums take 1 to 8,
            // which Enum.ToObject accepts even without a named member.
            column.SetValue(entity,
                type == typeof(string) ? Guid.NewGuid().ToString("N")[..5]
                : type == typeof(Guid) ? Guid.NewGuid()
                : type == typeof(DateTime) ? Day.AddSeconds(Random.Next(86400))
                : type == typeof(DateOnly) ? DateOnly.FromDateTime(Day).AddDays(Random.Next(30))
                : type == typeof(bool) ? true
                : type == typeof(decimal) ? Random.Next(1000000) / 100m
                : type.IsEnum ? Enum.ToObject(type, Random.Next(1, 9))
                : Convert.ChangeType(Random.Next(1, short.MaxValue), type));
        }
        return entity;
    }
}
