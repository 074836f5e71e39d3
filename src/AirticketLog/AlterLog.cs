/*
 * Records one alert message of a given AlterType, with an IsSend flag and a nullable SendTime that
 * can stay empty until it is sent.
 */
namespace DataAccess.Core.Entities.AirticketLog;

/// <summary>
/// 报警日志
/// </summary>
public class AlterLog
{
    [Key]
    [SugarColumn(IsPrimaryKey = true)]
    public Guid AlterLogId { get; set; }
    public AlterType AlterType { get; set; }
    public string Message { get; set; }
    public bool IsSend { get; set; }
    public DateTime? SendTime { get; set; }
    public DateTime CreateTime { get; set; }
}
