/*
 * Reads each SqlSugarContext property by name and checks its database name, its DbType, and
 * whether two reads give the same client. Shared clients come from SqlSugarClientBuilder's cache,
 * keyed by connection name; the others are built anew on every access.
 */
using SqlSugar;

namespace DataAccess.Core.Tests;

public class SqlSugarContextTests
{
    [Theory]
    [InlineData(nameof(SqlSugarContext.BrireVio11), "BrireVio11", DbType.SqlServer, false)]
    [InlineData(nameof(SqlSugarContext.FrameDb11), "FrameDb11", DbType.SqlServer, false)]
    [InlineData(nameof(SqlSugarContext.Airtickets), "Airtickets", DbType.MySql, true)]
    [InlineData(nameof(SqlSugarContext.Qunar), "Qunar", DbType.MySql, true)]
    [InlineData(nameof(SqlSugarContext.LY), "LY", DbType.MySql, true)]
    [InlineData(nameof(SqlSugarContext.AirticketLog), "AirticketLog", DbType.SqlServer, false)]
    [InlineData(nameof(SqlSugarContext.BrireVio200), "BrireVio200", DbType.SqlServer, true)]
    [InlineData(nameof(SqlSugarContext.BrireVio205), "BrireVio205", DbType.SqlServer, true)]
    [InlineData(nameof(SqlSugarContext.ClickHourse), "139ch", DbType.ClickHouse, true)]
    public void EachPropertyGivesAClientOnItsOwnConnection(string property, string database, DbType dbType, bool shared)
    {
        var read = () => (SqlSugarClient)typeof(SqlSugarContext).GetProperty(property)!.GetValue(null)!;
        var client = read();

        // The trailing semicolon makes the name match exactly: "Database=BrireVio200;" does not
        // contain "Database=BrireVio20;".
        Assert.Contains($"Database={database};", client.CurrentConnectionConfig.ConnectionString);
        Assert.Equal(dbType, client.CurrentConnectionConfig.DbType);
        Assert.Equal(shared, ReferenceEquals(client, read()));
    }
}
