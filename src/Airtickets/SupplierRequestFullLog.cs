/*
 * Logs one call to a supplier: the order id and fare code, the operation and API type, the URL and
 * request body, the status code, the duration and the raw response.
 */
using System;
using System.ComponentModel.DataAnnotations;
using SqlSugar;

namespace DataAccess.Core.Entities.Airtickets
{
    /// <summary>
    /// 请求供应商全日志
    /// </summary>
    public class SupplierRequestFullLog
    {
        /// <summary>
        /// The initialiser gives each new instance a fresh Guid, so callers need not set the key
        /// before insert.
        /// </summary>
        [Key]
        [SugarColumn(IsPrimaryKey  = true)]
        public Guid SupplierRequestFullLogId { get; set; } = Guid.NewGuid();
        /// <summary>
        /// 运价编码Id
        /// </summary>
        public string RateCode { get; set; }
        /// <summary>
        /// 订单Id
        /// </summary>
        public long OrderId { get; set; }
        /// <summary>
        /// AirOrder
        /// </summary>
        public string OprationType { get; set; }
        /// <summary>
        /// PayAirOrder
        /// </summary>
        public string ApiType { get; set; }

        public string RequestUrl { get; set; }

        public string RquestBody { get; set; }

        public int StatusCode { get; set; }

        /// <summary>
        /// Duration is a long, and no unit is stated here.
        /// </summary>
        public long Duration { get; set; }

        public string Response { get; set; }

        public DateTime CreateTime { get; set; }
    }
}
