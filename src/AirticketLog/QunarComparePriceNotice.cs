namespace DataAccess.Core.Entities.AirticketLog;

/// <summary>
/// 去哪比价问题反馈日志
/// </summary>
public class QunarComparePriceNotice
{
    /// <summary>
    /// The key has no default. All prices are int, so fractions are not kept. PriceDifference
    /// follows the sign rule in its comment: a domain price of 980 against an exposed price of 1000
    /// gives -20, so a negative value means the domain's price is lower. The MaxLength limits apply
    /// per column: 80 for Domain and PolicyTypeName, and 30 for the other strings.
    /// </summary>
    [Key]
    [SugarColumn(IsPrimaryKey = true)]
    public Guid QunarComparePriceNoticeId { get; set; }
    /// <summary>
    /// 比价问题反馈域名
    /// </summary>
    [MaxLength(80)]
    public string Domain { get; set; }
    /// <summary>
    /// 航司二字码
    /// </summary>
    [MaxLength(30)]  
    public string Carrier { get; set; }
    /// <summary>
    /// FlightNo is limited to 30 characters.
    /// </summary>
    [MaxLength(30)]
    public string FlightNo { get; set; }
    /// <summary>
    /// 出发城市
    /// </summary>
    [MaxLength(30)]
    public string DepCity { get; set; }
    /// <summary>
    /// 抵达城市三字码
    /// </summary>
    [MaxLength(30)]
    public string ArrCity { get; set; }
    /// <summary>
    /// 出发国家二字码
    /// </summary>
    [MaxLength(30)]
    public string DepCountry { get; set; }
    /// <summary>
    /// 抵达国家二字码
    /// </summary>
    [MaxLength(30)]
    public string ArrCountry { get; set; }
    /// <summary>
    /// 出发洲  国内 out_china 国际 in_china
    /// </summary>
    [MaxLength(30)]
    public string DepArea { get; set; }
    /// <summary>
    /// 抵达洲  国内 out_china 国际 in_china
    /// </summary>
    [MaxLength(30)]
    public string ArrArea { get; set; }
    /// <summary>
    /// 出发日期
    /// </summary>
    [MaxLength(30)]
    public string DepDate { get; set; }
    /// <summary>
    /// 消费者看到的含税价格
    /// </summary>
    public int ExposePriceWithTax { get; set; }
    /// <summary>
    /// 消费者看到的不含税价格
    /// </summary>
    public int ExposePriceWithoutTax { get; set; }
    /// <summary>
    /// domain 认为应该报出来的含税价格
    /// </summary>
    public int DomainPriceWithTax { get; set; }
    /// <summary>
    /// domain 认为应该报出来的不含税价格
    /// </summary>
    public int DomainPriceWithoutTax { get; set; }
    /// <summary>
    /// 政策类型
    /// </summary>
    [MaxLength(80)]
    public string PolicyTypeName { get; set; }
    /// <summary>
    /// 政策id
    /// </summary>
    [MaxLength(30)]
    public string PolicyId { get; set; }
    /// <summary>
    /// domain认为最低价与消费者看到的价格差异， domain 认为应该报的含税价格-消费者看到的含税价格
    /// </summary>
    public int PriceDifference { get; set; }
    /// <summary>
    /// domain 认为最低价的舱位
    /// </summary>
    [MaxLength(30)]
    public string Cabin { get; set; }
    /// <summary>
    /// 消费者看到的舱位
    /// </summary>
    [MaxLength(30)]
    public string ExposeCabin { get; set; }
    /// <summary>
    /// 搜索列表序号
    /// </summary>
    [MaxLength(30)]
    public string SearchRank { get; set; }
    /// <summary>
    /// 返回日期
    /// </summary>
    [MaxLength(30)]
    public string BackDate { get; set; }
    /// <summary>
    /// 创建时间
    /// </summary>
    public DateTime CreateTime { get; set; }
}
