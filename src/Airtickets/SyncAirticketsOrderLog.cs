namespace DataAccess.Core.Entities.Airtickets;

/// <summary>
/// 同步机票订单日志
/// </summary>
public class SyncAirticketsOrderLog
{
    /// <summary>
    /// 内部订单号
    /// </summary>
    [Key]
    [SugarColumn(IsPrimaryKey = true)]
    public long OrderId { get; set; }

    /// <summary>
    /// 平台类型
    /// </summary>
    public int PlatformId { get; set; }
    /// <summary>
    /// 是否同步网站状态
    /// </summary>
    public bool IsSyncQunarWebSite { get; set; }
    /// <summary>
    /// 同步网站状态时间
    /// </summary>
    public DateTime SyncQunarWebSiteTime { get; set; }
    /// <summary>
    /// 去哪订单ods支付状态
    /// </summary>
    public bool QunarIsPay {  get; set; }
    /// <summary>
    /// 是否同步Api状态
    /// </summary>
    public bool IsSyncQunarApi { get; set; }
    /// <summary>
    /// 同步去哪Api时间
    /// </summary>
    public DateTime? SyncQunarApiTime { get; set; }
    /// <summary>
    /// 是否支付状态
    /// </summary>
    public bool IsPay { get; set; }
    /// <summary>
    /// 支付时间
    /// </summary>
    public DateTime? PayTime { get; set; }
    /// <summary>
    /// 是否出票状态
    /// </summary>
    public bool IsTicketed { get; set; }
    /// <summary>
    /// 出票时间
    /// </summary>
    public DateTime? TicketedTime { get; set; }
    /// <summary>
    /// 是否退票状态
    /// </summary>
    public bool IsRefund { get; set; }
    /// <summary>
    /// 退票时间
    /// </summary>
    public DateTime? RefundTime { get; set; }
    /// <summary>
    /// 最后更新时间
    /// </summary>
    public DateTime LastUpdateTime { get; set; }
    /// <summary>
    /// CreateTime has no default, so if left unset it stores DateTime.MinValue. OrderId is the key
    /// without identity, so each order has at most one row here and the caller supplies the id.
    /// </summary>
    public DateTime CreateTime { get; set; }
}
