/*
 * Maps a sub-order row that ties an order id and platform order id to one passenger, one segment,
 * a flight and an amount, with creation and update timestamps. Only the Guid key carries mapping
 * attributes, and the class declares no indexes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using SqlSugar;

namespace DataAccess.Core.Entities.Airtickets
{
    public class AirticketsSubOrder
    {
        [Key]
        [SugarColumn(IsPrimaryKey = true)]

        public Guid AirticketsSubOrderId { get; set; }
        /// <summary>
        /// 采购订单号
        /// </summary>
        public string CKNo { get; set; }
        public long OrderId { get; set; }
        public string PlatformOrderId { get; set; }

        public string SubOrderNo { get; set; }

        /// <summary>
        /// SaleSource and ServiceType are stored as raw ints, with no enum type attached in this
        /// class.
        /// </summary>
        public int SaleSource { get; set; }
        public int ServiceType { get; set; }
        public decimal Amount { get; set; }
        public string PassengerId { get; set; }

        public string PassengerName { get; set; }
        /// <summary>
        /// 行程段ID
        /// </summary>
        public string SegmentId { get; set; }
        /// <summary>
        /// 行程路线
        /// </summary>
        public string FlightLine { get; set; }
        public string FlightNumber { get; set; }
        public string OrderStatus { get; set; }

        public DateTime CreateTime { get; set; }

        public DateTime UpdateTime { get; set; }
    }
}
