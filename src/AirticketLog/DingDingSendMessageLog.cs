/*
 * Logs one DingDing message sent for an order, with a Guid key, the message type, RabortId,
 * optional content and a creation time.
 */
using Air.Supplier.Common.Domain.Enums;
using System;

namespace DataAccess.Core.Entities.AirticketLog;

/// <summary>
/// 钉钉发送机票信息日志
/// </summary>
public class DingDingSendMessageLog
{
    [Key]
    [SugarColumn(IsPrimaryKey = true)]
    public Guid DingDingSendMessageLogId { get; set; }
    public long OrderId { get; set; }
    /// <summary>
    /// 消息类型
    /// </summary>
    public DingDingSendMessageType MessageType { get; set; }
    public int RabortId { get; set; }
    public string? Content { get; set; }
    public DateTime CreateTime { get; set; }

}
