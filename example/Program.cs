using DataAccess.Core;
using DataAccess.Core.Entities.AirticketLog;
using DataAccess.Core.Entities.Airtickets;

// An order on the Airtickets connection, stored and read back by its OrderId.
var airtickets = SqlSugarContext.Airtickets;
airtickets.CodeFirst.InitTables<AirticketsOrder>();
var order = new AirticketsOrder
{
    OrderId = DateTime.Now.Ticks,
    PlatformOrderId = "QTA" + DateTime.Now.ToString("yyyyMMddHHmmss"),
    PNRCode = "HX2K7P",
    Adult = 1,
    AdultPrice = 1280.50m,
    TotalPrice = 1280.50m,
    CreateTime = DateTime.Now
};
airtickets.Insertable(order).ExecuteCommand();
var storedOrder = airtickets.Queryable<AirticketsOrder>().InSingle(order.OrderId);
Console.WriteLine($"Order {storedOrder.OrderId}: {storedOrder.PlatformOrderId}, PNR {storedOrder.PNRCode}, {storedOrder.Adult} adult, total {storedOrder.TotalPrice}");

// A log row on the AirticketLog connection; it lands in its month's table and is read back by a time range.
var auditLog = new AudltLog
{
    AudltLogId = Guid.NewGuid(),
    UserName = "example",
    ServiceName = "OrderService",
    MethodName = "CreateOrder",
    AccessUrl = "/api/order/create",
    HttpMethod = "POST",
    ExecutionTime = DateTime.Now,
    StatusCode = 200
};
SqlSugarContext.AirticketLog.Insertable(auditLog).SplitTable().ExecuteCommand();
var storedLog = SqlSugarContext.AirticketLog.Queryable<AudltLog>()
    .SplitTable(auditLog.ExecutionTime.AddMinutes(-1), auditLog.ExecutionTime.AddMinutes(1))
    .ToList()
    .Single(log => log.AudltLogId == auditLog.AudltLogId);
Console.WriteLine($"Log {storedLog.AudltLogId} in AudltLog_{storedLog.ExecutionTime:yyyyMM}: {storedLog.HttpMethod} {storedLog.AccessUrl} by {storedLog.UserName}, status {storedLog.StatusCode}");
