namespace DataAccess.Core.Entities.Airtickets;

/// <summary>
/// 客户订单权限数据
/// </summary>
public class UserPermissions
{
    /// <summary>
    /// 用户权限Id
    /// </summary>
    public Guid UserPermissionsId { get; set; }
    /// <summary>
    /// 所属用户
    /// </summary>
    public int UserId { get; set; }
    /// <summary>
    /// 目录节点 id
    /// </summary>
    public int MenuId { get; set; }
    /// <summary>
    /// Neither timestamp has a default, so the caller must set both.
    /// </summary>
    public DateTime UpdateTime { get; set; }
    public DateTime CreateTime { get; set; }
}
