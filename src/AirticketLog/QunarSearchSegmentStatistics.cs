namespace DataAccess.Core.Entities.AirticketLog;

/// <summary>
/// 去哪搜索请求日志 -> 分段数据
/// </summary>
[SugarTable("Stat_QunarSearchSegment_{year}{month}{day}")]
[SplitTable(SplitType.Day)]
public class QunarSearchSegmentStatistics
{
    /// <summary>
    /// 统计编号
    /// </summary>
    [Key]
    public Guid StatisticId { get; set; }

    /// <summary>
    /// 请求编号
    /// </summary>
    public Guid RequestId { get; set; } = Guid.NewGuid();

    /// <summary>
    /// 支付编号
    /// </summary>
    public string RateCode { get; set; }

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
    /// 出发城市编码
    /// </summary>
    public string FromCity { get; set; }

    /// <summary>
    /// 到达城市编码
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
    /// 成人价格
    /// </summary>
    public decimal AdultPrice { get; set; }

    /// <summary>
    /// 儿童价格
    /// </summary>
    public decimal ChildPrice { get; set; }

    /// <summary>
    /// 航程序号
    /// </summary>
    public int SegmentNumber { get; set; }

    /// <summary>
    /// 出票航司
    /// </summary>
    public string TicketAirline { get; set; }

    /// <summary>
    /// 航空公司
    /// </summary>
    public string Carrier { get; set; }

    /// <summary>
    /// 座位序号
    /// </summary>
    public string Cabin { get; set; }

    /// <summary>
    /// 舱位等级
    /// </summary>
    public int CabinClass { get; set; }

    /// <summary>
    /// 航班号
    /// </summary>
    public string FlightNumber { get; set; }

    /// <summary>
    /// 起飞机场代码
    /// </summary>
    public string DepAirport { get; set; }

    /// <summary>
    /// 到达机场代码
    /// </summary>
    public string ArrAirport { get; set; }

    /// <summary>
    /// 是否共享航班
    /// </summary>
    public bool CodeShare { get; set; }

    /// <summary>
    /// 共享航司
    /// </summary>
    public string ShareCarrier { get; set; }

    /// <summary>
    /// 共享航班号
    /// </summary>
    public string ShareFlightNumber { get; set; }

    /// <summary>
    /// 机型
    /// </summary>
    public string AircraftCode { get; set; }

    /// <summary>
    /// 组合方式
    /// </summary>
    public int Group { get; set; }

    /// <summary>
    /// FareBasis
    /// </summary>
    public string FareBasis { get; set; }

    /// <summary>
    /// 乘机日期
    /// </summary>
    public string DepDate { get; set; }

    /// <summary>
    /// 到达日期
    /// </summary>
    public string ArrDate { get; set; }

    /// <summary>
    /// 经停城市
    /// </summary>
    public string StopCities { get; set; } = "";

    /// <summary>
    /// 发起方2字
    /// </summary>
    public string PosArea { get; set; }

    /// <summary>
    /// PNR
    /// </summary>
    [Obsolete("已弃用")]
    public string AirlinePnrCode { get; set; }

    /// <summary>
    /// 请求时间
    /// </summary>
    [SplitField]
    public DateTime RequestTime { get; set; }
}
