/*
 * Records one business log message for an order, linking OrderId, PlatformOrderId and RateCode.
 * Each new instance gets a fresh Guid key.
 */
using System;

namespace DataAccess.Core.Entities.AirticketLog;

/// <summary>
/// 去哪机票订单业务日志
/// </summary>
public class QunarOrderBusinessLog
{
    [Key]
    [SugarColumn(IsPrimaryKey = true)]
    public Guid BusinessLogId { get; set; } = Guid.NewGuid();
    public string? RateCode { get; set; }
    public long OrderId { get; set; }
    public string? PlatformOrderId { get; set; }
    /// <summary>
    /// 业务日志消息
    /// </summary>
    public string? Message { get; set; }
    public DateTime CreateTime { get; set; }
}
