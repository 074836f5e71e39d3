namespace DataAccess.Core.Entities.AirticketLog;

/// <summary>
/// 供应商请求日志
/// </summary>
[SugarTable("SupplierRequestLog_{year}{month}")]
[SplitTable(SplitType.Month)]
public class SupplierRequestLog
{
    /// <summary>
    /// 供应商请求编号
    /// </summary>
    [Key]
    [SugarColumn(IsPrimaryKey = true)]
    public Guid SupplierRequestLogId { get; set; } = Guid.NewGuid();

    /// <summary>
    /// 供应商编号
    /// </summary>
    public int SupplierId { get; set; }

    /// <summary>
    /// 供应商API
    /// </summary>
    public string SupplierApi { get; set; }

    /// <summary>
    /// 请求Body
    /// </summary>
    public string DataParamter { get; set; }

    /// <summary>
    /// 返回值
    /// </summary>
    public string Response { get; set; }

    /// <summary>
    /// 是否成功
    /// </summary>
    public bool IsSuccess { get; set; }

    /// <summary>
    /// HTTP响应状态码
    /// </summary>
    public int StatusCode { get; set; }

    /// <summary>
    /// API返回代码是否成功
    /// </summary>
    public bool InnerIsSuccess { get; set; }

    /// <summary>
    /// API返回代码
    /// </summary>
    public int InnerStatusCode { get; set; }

    /// <summary>
    /// 请求耗时
    /// </summary>
    public long Duration { get; set; }

    /// <summary>
    /// 记录创建时间
    /// </summary>
    [SplitField]
    public DateTime CreateTime { get; set; }
}
