/*
 * Logs one booking API call for an order: rate code, original URL and content, result, status
 * code, message and duration. The Guid key has no default, so the writer must assign it.
 */
using System;

namespace DataAccess.Core.Entities.AirticketLog;

/// <summary>
/// 去现API 预定日志
/// </summary>
public class QunarApiRequstLog
{
    [Key]
    [SugarColumn(IsPrimaryKey = true)]
    public Guid QunarApiRequstLogId { get; set; }
    
    public string? RateCode { get; set; }
    public long OrderId { get; set; }
    public DateTime RequestTime { get; set; }
    public string? OriginalUrl { get; set; }
    public string? OriginalContent { get; set; }
    public string?  Result { get; set; }
    public int StatusCode { get; set; }
    public string? Message { get; set; }
    public long Duration { get; set; }
}
