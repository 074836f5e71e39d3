namespace DataAccess.Core.Enums;

/// <summary>
/// 报警类型
/// </summary>
public enum AlterType
{
}

/// <summary>
/// 应用类型
/// </summary>
public enum AppType
{
}
