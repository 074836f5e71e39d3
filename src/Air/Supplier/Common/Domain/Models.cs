namespace Air.Supplier.Common.Domain.Models;

/// <summary>
/// 航段
/// </summary>
public class FlightSegment
{
}

/// <summary>
/// 乘机人
/// </summary>
public class Passenger
{
}
