namespace DataAccess.Core.Entities.AirticketLog;

/// <summary>
/// 供应商请求统计
/// </summary>
[SugarTable("Stat_SupplierRequest_{year}{month}")]
[SplitTable(SplitType.Month)]
public class SupplierRequestStatistics
{
    /// <summary>
    /// 请求编号
    /// </summary>
    [Key]
    [SugarColumn(IsPrimaryKey = true)]
    public Guid RequestId { get; set; } = Guid.NewGuid();

    /// <summary>
    /// 是否是异常请求
    /// </summary>
    public bool HasException { get; set; }

    /// <summary>
    /// 耗时
    /// </summary>
    public long Duration { get; set; }

    /// <summary>
    /// 请求是否成功
    /// </summary>
    public bool IsSuccess { get; set; }

    /// <summary>
    /// 返回值是否有数据
    /// </summary>
    public bool HasData { get; set; }

    /// <summary>
    /// HTTP响应状态码
    /// </summary>
    public int StatusCode { get; set; }

    /// <summary>
    /// API返回代码是否成功
    /// </summary>
    public bool UnderlyingIsSuccess { get; set; }

    /// <summary>
    /// API返回代码
    /// </summary>
    public int UnderlyingStatusCode { get; set; }

    /// <summary>
    /// 当前时间戳
    /// </summary>
    public long Timestamp { get; set; }

    /// <summary>
    /// 详细错误信息
    /// </summary>
    public string? ErrorMessage { get; set; }

    /// <summary>
    /// 请求时间
    /// </summary>
    [SplitField]
    public DateTime RequestTime { get; set; }
}
