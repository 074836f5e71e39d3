namespace Air.Supplier.Common.Domain.Enums;

/// <summary>
/// 订单状态
/// </summary>
public enum AirticketsOrderStatus
{
}

/// <summary>
/// 结算方式
/// </summary>
public enum AirticketsSettlementMethod
{
}

/// <summary>
/// 航变类型
/// </summary>
public enum AviationChangeType
{
}

/// <summary>
/// 币种
/// </summary>
public enum CurrencyEnums
{
}

/// <summary>
/// 订单类型
/// </summary>
public enum EnumOrderType
{
}

/// <summary>
/// 平台
/// </summary>
public enum EnumPlatform
{
}

/// <summary>
/// 行程类型
/// </summary>
public enum FlightSegmentType
{
}

/// <summary>
/// 乘机人类型
/// </summary>
public enum PassengerType
{
}

/// <summary>
/// PNR 状态
/// </summary>
public enum PNRStatus
{
}

/// <summary>
/// 出票通道
/// </summary>
public enum QunarAirticketsChannel
{
}

/// <summary>
/// 供应商分类
/// </summary>
public enum SupplierOneCategory
{
}
