namespace DataAccess.Core.Entities.Airtickets;

/// <summary>
/// 同步供应商订单任务
/// </summary>
public class SyncSupplierOrderTask
{
    /// <summary>
    /// 内部订单Id
    /// </summary>
    public long OrderId { get; set; }
    /// <summary>
    /// 平台Id
    /// </summary>
    public int PlatfromId { get; set; }
    /// <summary>
    /// 供应商Id
    /// </summary>
    public int SupplierId { get; set; }
    /// <summary>
    /// 供应商订单编号
    /// </summary>
    public string SupplierOrderId { get; set; }

    /// <summary>
    /// 供应商订单状态
    /// </summary>
    public int SupplierOrderStatus { get; set; }

    /// <summary>
    /// 供应商原始订单状态
    /// </summary>
    public string SupplierOrginOrderStatus { get; set; }
    /// <summary>
    /// 是否出票
    /// </summary>
    public bool IsTicket { get; set; }
    /// <summary>
    /// 出票时间
    /// </summary>
    public DateTime? TicketTime { get; set; }
    /// <summary>
    /// 是否支付状态
    /// </summary>
    public bool IsPay { get; set; }
    /// <summary>
    /// 支付时间
    /// </summary>
    public DateTime PayTime { get; set; }
    /// <summary>
    /// 支付链接
    /// </summary>
    public string PayLink { get; set; }

    /// <summary>
    /// The key is a new GUID per instance, not OrderId. Nothing in this class stops two tasks for
    /// the same order.
    /// </summary>
    [Key]
    [SugarColumn(IsPrimaryKey = true)]
    public Guid SyncSupplierOrderTaskId { get; set; } = Guid.NewGuid();
    /// <summary>
    /// Neither timestamp has a default, and neither does PayTime. Unset, they store
    /// DateTime.MinValue.
    /// </summary>
    public DateTime CreateTime { get; set; }
    public DateTime UpdateTime { get; set;}
}
