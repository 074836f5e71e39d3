namespace DataAccess.Core.Entities.Airtickets;

/// <summary>
/// 同步供应商订单日志
/// </summary>
public class SyncSupplierOrderTaskLog
{
    /// <summary>
    /// 同步供应商订单日志编号
    /// </summary>
    [Key]
    [SugarColumn(IsPrimaryKey = true)]
    public Guid SyncSupplierOrderTaskLogId { get; set; }
    /// <summary>
    /// 内部订单号
    /// </summary>
    public long OrderId { get; set; }
    /// <summary>
    /// 供应商订单编号
    /// </summary>
    public string SupplierOrderId { get; set; }
    /// <summary>
    /// 订单状态
    /// </summary>
    public string OrderStatus { get; set; }
    /// <summary>
    /// 操作动作
    /// </summary>
    public string Opration { get; set; }
    /// <summary>
    /// 报文
    /// </summary>
    public string Message { get; set; }
    /// <summary>
    /// CreateTime and the GUID key have no defaults, so the caller must set both before insert.
    /// </summary>
    public DateTime CreateTime { get; set; }
}
