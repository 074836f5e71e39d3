using System;

namespace DataAccess.Core.Entities.AirticketLog;

/// <summary>
/// 政策验价日志
/// </summary>
public class ValidatorLog
{
    /// <summary>
    /// With no Key attribute, EF Core picks this as the key by the &lt;ClassName&gt;Id convention.
    /// It has no default, so the caller sets it.
    /// </summary>
    public Guid ValidatorLogId { get; set; }

    /// <summary>
    /// 行程类型
    /// </summary>
    public int TripType { get; set; }

    /// <summary>
    /// 成人数量
    /// </summary>
    public int Adult { get; set; }

    /// <summary>
    /// 儿童数量
    /// </summary>
    public int Child { get; set; }

    /// <summary>
    /// 请求编号
    /// </summary>
    public string? RateCode { get; set; }
}
