/*
 * Holds one alarm task record: a Guid id, a required title, optional content and a creation time.
 */
using System;

namespace DataAccess.Core.Entities.AirticketLog;

/// <summary>
/// 报警任务
/// </summary>
public class AlarmTask
{
    public Guid AlarmTaskId { get; set; }
    public string Title { get; set; }
    
    public string? Content { get; set; }
    public DateTime CreateTime { get; set; }
}
