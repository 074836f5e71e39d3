namespace DataAccess.Core.Entities.AirticketLog;

/// <summary>
/// 去哪搜索统计
/// </summary>
[SugarTable("Stat_QunarSearch_{year}{month}")]
[SplitTable(SplitType.Month)]
public class QunarSearchtStatistics
{
    /// <summary>
    /// 请求编号
    /// </summary>
    [Key]
    [SugarColumn(IsPrimaryKey = true)]
    public Guid RequestId { get; set; } = Guid.NewGuid();

    /// <summary>
    /// 行程类型
    /// </summary>
    public string TripType { get; set; }

    /// <summary>
    /// 成人数量
    /// </summary>
    public int AdultNum { get; set; }

    /// <summary>
    /// 儿童数量
    /// </summary>
    public int ChildNum { get; set; }

    /// <summary>
    /// 出发城市
    /// </summary>
    public string FromCity { get; set; }

    /// <summary>
    /// 到达城市
    /// </summary>
    public string ToCity { get; set; }

    /// <summary>
    /// 出发日期
    /// </summary>
    public string FromDate { get; set; }

    /// <summary>
    /// 返回日期
    /// </summary>
    public string RetDate { get; set; }

    /// <summary>
    /// 请求时间
    /// </summary>
    [SplitField]
    public DateTime RequestTime { get; set; }

    /// <summary>
    /// 请求LU IP
    /// </summary>
    public string AccessIp { get; set; }

    /// <summary>
    /// 请求耗时
    /// </summary>
    public long Duration { get; set; }

    /// <summary>
    /// 时间戳
    /// </summary>
    public long Timestamp { get; set; }

    /// <summary>
    /// 返回值是否错误
    /// </summary>
    public bool HasError { get; set; }
    /// <summary>
    /// 返回白屏数
    /// </summary>
    public int RateCount { get; set; }
    /// <summary>
    /// 信风返回白屏数
    /// </summary>
    public int FilterRateCount { get; set; }
}
