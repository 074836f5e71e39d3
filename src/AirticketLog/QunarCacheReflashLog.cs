using Air.Supplier.Common.Domain.Enums;

namespace DataAccess.Core.Entities.AirticketLog;

/// <summary>
/// 去哪城市刷新日志
/// </summary>
public class QunarCacheReflashLog
{
    /// <summary>
    /// 编号
    /// </summary>
    [Key]
    [SugarColumn(IsPrimaryKey = true)]
    public Guid QunarCacheReflashLogId { get; set; }
    /// <summary>
    /// 出发城市三字码
    /// </summary>
    public string FromCity { get; set; }
    /// <summary>
    /// 抵达城市三字码
    /// </summary>
    public string ToCity {  get; set; }
    /// <summary>
    /// 行程类型
    /// </summary>
    public FlightSegmentType FlightSegmentType { get; set; }
    /// <summary>
    /// 刷新时间
    /// </summary>
    public DateTime ReflashTime { get; set; }
}
