/*
 * Stores one audit row per handled request, covering the caller, the service method, the URL, the
 * parameters, the outcome and the elapsed time. SqlSugar splits the rows into one table per month,
 * chosen from ExecutionTime.
 */
using DataAccess.Core.Enums;
using SqlSugar;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DataAccess.Core.Entities.AirticketLog
{
    /// <summary>
    /// SqlSugar fills {year}{month} from the split field, so each calendar month gets its own
    /// table, and reads across months must use SqlSugar split-table queries.
    /// </summary>
    [SugarTable("AudltLog_{year}{month}")]
    [SplitTable(SplitType.Month)]
    public class AudltLog
    {
        [Key]
        [SugarColumn(IsPrimaryKey = true)]
        public Guid AudltLogId { get; set; }

        [SugarColumn(Length = 30)]
        public string? UserId { get; set; }
        [SugarColumn(Length = 30)]
        public string? UserName { get; set; }

        [SugarColumn(Length = 80)]
        public string ServiceName { get; set; }

        [SugarColumn(Length = 80)]
        public string MethodName { get; set; }

        [SugarColumn(Length = 500)]
        public string AccessUrl { get; set; }

        [SugarColumn(Length = 500)]
        public string? RefererUrl { get; set; }

        [SugarColumn(Length = 9999)]
        public string? Parameters { get; set; }

        [SugarColumn(Length = 30)]
        public string RemoteIpAddress { get; set; }

        [SugarColumn(Length = 30)]
        public string ClientIpAddress { get; set; }

        public string HttpMethod { get; set; }

        /// <summary>
        /// The monthly table that holds a row is decided by this value, not by the insert time.
        /// </summary>
        [SplitField]
        public DateTime ExecutionTime { get; set; }

        public long During { get; set; }

        [SugarColumn(Length = 9999)]
        public string ReturnValue { get; set; }


        [SugarColumn(Length = 210)]
        public string BrowserInfo { get; set; }

        public int StatusCode { get; set; }

        /// <summary>
        /// Defaults to an empty string, so a row built without setting it stores empty text rather
        /// than null.
        /// </summary>
        [SugarColumn(Length = 3000)]
        public string? Exception { get; set; } = string.Empty;
    }
}
