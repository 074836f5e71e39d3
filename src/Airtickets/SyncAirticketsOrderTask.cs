namespace DataAccess.Core.Entities.Airtickets;

/// <summary>
/// 同步机集体票订单任务
/// </summary>
public class SyncAirticketsOrderTask
{
    /// <summary>
    /// 内部订单号
    /// </summary>
    [Key]
    [SugarColumn(IsPrimaryKey = true)]
    public long OrderId { get; set; }
    /// <summary>
    /// 供应商订单编号
    /// </summary>
    public string SupplierOrderId { get; set; }
    /// <summary>
    /// 供应商订单状态
    /// </summary>
    public int SupplierOrderStatus { get; set; }
    /// <summary>
    /// 出票时间
    /// </summary>
    public DateTime? TicketsTime { get; set; }
    /// <summary>
    /// 是否已同步订单状态
    /// </summary>
    public bool IsSync { get; set; }
    /// <summary>
    /// CreateTime and UpdateTime have no defaults, so the caller must set them. OrderId is the key,
    /// so there is one task per order.
    /// </summary>
    public DateTime CreateTime { get; set; }
    /// <summary>
    /// 更新时间
    /// </summary>
    public DateTime UpdateTime { get; set; }
}

/// <summary>
/// 同步机票订单日志
/// </summary>
public class SyncAirticketsOrderTaskLog
{
    /// <summary>
    /// A new GUID is made on construction, so inserts need not set the key. OrderId is not the key
    /// here, so one order can have many log rows.
    /// </summary>
    [Key]
    [SugarColumn(IsPrimaryKey = true)]
    public Guid SyncAirticketsOrderTaskLogId { get; set; } = Guid.NewGuid();
    /// <summary>
    /// 机票订单编号
    /// </summary>
    public long OrderId { get; set; }

    /// <summary>
    /// 机票订单状态
    /// </summary>
    public int OrderStatus { get; set; }

    /// <summary>
    /// 供应商订单状态
    /// </summary>
    public string OrginOrderStatus { get; set; }
    /// <summary>
    /// 创建时间
    /// </summary>
    public DateTime CreateTime { get; set; } = DateTime.Now;
}
