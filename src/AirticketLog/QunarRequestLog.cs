using Air.Supplier.Common.Domain.Enums;

namespace DataAccess.Core.Entities.AirticketLog;

/// <summary>
/// 去哪搜索请求日志
/// </summary>
public class QunarRequestLog
{
    /// <summary>
    /// 请求编号
    /// </summary>
    [Key]
    [SugarColumn(IsPrimaryKey = true)]
    public Guid QunarRequestLogId { get; set; }

    /// <summary>
    /// 请求编号
    /// </summary>
    public string RateCode { get; set; }

    /// <summary>
    /// 行程类型
    /// </summary>
    public FlightSegmentType TripType { get; set; }

    /// <summary>
    /// 成人数量
    /// </summary>
    public int AdultNum { get; set; }

    /// <summary>
    /// 儿童数量
    /// </summary>
    public int ChildNum { get; set; }

    /// <summary>
    /// 出发段
    /// </summary>
    public string FromSegmentJson { get; set; }

    /// <summary>
    /// 返回段
    /// </summary>
    public string RetSegmentJson { get; set; }

    /// <summary>
    /// 请求时间
    /// </summary>
    public DateTime RequestTime { get; set; }

    /// <summary>
    /// 是否成功
    /// </summary>
    public bool IsSuccess { get; set; }
    /// <summary>
    /// 返回报文
    /// </summary>
    public string ResponseJson { get; set; }

    /// <summary>
    /// 耗时
    /// </summary>
    public long Duration { get; set; }
}
