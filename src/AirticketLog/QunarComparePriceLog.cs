namespace DataAccess.Core.Entities.AirticketLog;

/// <summary>
/// 比价日志
/// </summary>
public class QunarComparePriceLog
{
    /// <summary>
    /// The key has no default and is set by the caller. FromDate and RetDate are strings kept in
    /// whatever form the caller passes; they are not parsed here.
    /// </summary>
    [Key]
    [SugarColumn(IsPrimaryKey = true)]
    public Guid QunarComparePriceLogId { get; set; }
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
    public int ChildNum {  get; set; }
    /// <summary>
    /// 出发城市三字码
    /// </summary>
    public string FromCity { get; set; }
    /// <summary>
    /// 抵达城市三字码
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
    /// 创建时间
    /// </summary>
    public DateTime CreateTime { get; set; }
    /// <summary>
    /// 比价是否返回数据
    /// </summary>
    public bool HasRate { get; set; }
    /// <summary>
    /// 消息日志
    /// </summary>
    public string Message { get; set; }
}
