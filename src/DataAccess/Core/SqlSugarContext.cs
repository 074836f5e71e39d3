using SqlSugar;
using Tulesi.SqlSugar;
using Tulesi.Uilitity;

namespace DataAccess.Core
{
    /// <summary>
    /// Each property calls SqlSugarClientBuilder on every access. The string passed is the
    /// connection name, so it must match the configured connection entry rather than the property
    /// name.
    /// </summary>
    public static class SqlSugarContext
    {

        /// <summary>
        /// 大树11 sqlserver
        /// </summary>
        public static SqlSugarClient BrireVio11 => SqlSugarClientBuilder.CreateSqlServerSugarClient("BrireVio11");

        /// <summary>
        /// Uses the Create builder method, as BrireVio11 and AirticketLog do. BrireVio200 and
        /// BrireVio205 use the Get method instead.
        /// </summary>
        public static SqlSugarClient FrameDb11 => SqlSugarClientBuilder.CreateSqlServerSugarClient("FrameDb11");
        /// <summary>
        /// My airticket A库
        /// </summary>
        public static SqlSugarClient Airtickets => SqlSugarClientBuilder.GetMySqlSugarClient("Airtickets");
        /// <summary>
        /// My airticket B库
        /// </summary>
        public static SqlSugarClient Qunar => SqlSugarClientBuilder.GetMySqlSugarClient("Qunar");
        /// <summary>
        /// My airticket c库
        /// </summary>
        public static SqlSugarClient LY => SqlSugarClientBuilder.GetMySqlSugarClient("LY");
        /// <summary>
        /// SqlServer Airticket 库
        /// </summary>
        public static SqlSugarClient AirticketLog => SqlSugarClientBuilder.CreateSqlServerSugarClient("AirticketLog");
        /// <summary>
        /// 大树sqlserver库 200
        /// </summary>
        public static SqlSugarClient BrireVio200 => SqlSugarClientBuilder.GetSqlServerSugarClient("BrireVio200");

        public static SqlSugarClient BrireVio205 => SqlSugarClientBuilder.GetSqlServerSugarClient("BrireVio205");

        /// <summary>
        /// clickHourse
        /// </summary>
        public static SqlSugarClient ClickHourse => SqlSugarClientBuilder.GetClickHouseSugarClient("139ch");



    }

}
