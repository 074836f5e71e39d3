/*
 * Stores one blacklist entry together with a rate code, the request and response bodies, and a
 * sync time. Each new instance gets a fresh Guid primary key, and the separate long id carries the
 * class-level index for lookups. The lowercase time fields are raw long values, while the block
 * window and the sync time are DateTime.
 */
namespace DataAccess.Core.Entities.AirticketLog;

/// <summary>
/// 去哪机票黑名单
/// </summary>
[Index(nameof(id), Name = "IX_QunarLoadBlockFromDBLog_PlatformOrd")]
public class QunarLoadBlockFromDBLog
{
    /// <summary>
    /// 异构订单id
    /// </summary>
    [Key]
    [SugarColumn(IsPrimaryKey = true)]
    public Guid QunarLoadBlockFromDBLogId { get; set; } = Guid.NewGuid();

    public string client { get; set; }
    public string wrapperId { get; set; }
    public string carrier { get; set; }
    public string flightNum { get; set; }
    public string cabin { get; set; }
    public int price { get; set; }
    public int tax { get; set; }
    public int source { get; set; }
    public int type { get; set; }
    public int policyCode { get; set; }
    public int flightType { get; set; }
    public int specialType { get; set; }
    public string depDate { get; set; }
    public string retDate { get; set; }
    public string fromCity { get; set; }
    public string toCity { get; set; }
    public string ticketChannel { get; set; }
    public string posArea { get; set; }
    public string cause { get; set; }
    public string afareFailMsg { get; set; }
    public string ruleId { get; set; }
    public string blackCarrier { get; set; }
    public string fareSource { get; set; }
    /// <summary>
    /// updateTime, expireTime and createTime hold plain numbers rather than DateTime values, so any
    /// conversion to a date is left to the code that reads them.
    /// </summary>
    public long updateTime { get; set; }
    /// <summary>
    /// The index on id is not marked unique, so the same id can appear in several rows; only the
    /// Guid key tells rows apart.
    /// </summary>
    public long id { get; set; }
    public long expireTime { get; set; }
    public long createTime { get; set; }
    public string fareBasis { get; set; }
    public string pcc { get; set; }
    public string productMark { get; set; }
    public string policyId { get; set; }
    public string pricePolicy { get; set; }
    public string viewPriceSource { get; set; }
    public string depAirport { get; set; }
    public string arrAirport { get; set; }
    public string detail { get; set; }
    public string ctripChannel { get; set; }
    public bool reduce { get; set; }

    /// <summary>
    /// 创建拉黑时间
    /// </summary>
    public DateTime CreateBlockTime { get; set; }

    /// <summary>
    /// 拉黑结束时间
    /// </summary>
    public DateTime expireBlockTime { get; set; }

    /// <summary>
    /// 请求编号
    /// </summary>
    public string RateCode { get; set; }

    /// <summary>
    /// 请求报文
    /// </summary>
    public string RequestBody { get; set; }

    /// <summary>
    /// 响应报文
    /// </summary>
    public string ResponseContent { get; set; }

    /// <summary>
    /// 同步时间
    /// </summary>
    public DateTime SyncTime { get; set; }
}
