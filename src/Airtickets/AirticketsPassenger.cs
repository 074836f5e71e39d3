/*
 * Stores one passenger of an order, extending the shared Passenger model. It adds a Guid key, the
 * owning OrderId, ticket numbers, a ticket price, a channel, a PNR, a booking code and a platform
 * passenger id. EF indexes on OrderId, TicketNumber, NoSplitTicketNumber and PNR allow lookup by
 * any of them.
 */
using Air.Supplier.Common.Domain.Enums;
using Air.Supplier.Common.Domain.Models;
using Microsoft.EntityFrameworkCore;
using SqlSugar;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DataAccess.Core.Entities.Airtickets
{
    [Index(nameof(OrderId), Name = "IX_AirticketsPassenger_OrderId")]
    [Index(nameof(TicketNumber), Name = "IX_AirticketsPassenger_TicketNumber")]
    [Index(nameof(NoSplitTicketNumber), Name = "IX_AirticketsPassenger_NoSplitTicketNumber")]
    [Index(nameof(PNR), Name = "IX_AirticketsPassenger_PNR")]
    public class AirticketsPassenger : Passenger
    {
        [Key]
        [SugarColumn(IsPrimaryKey = true)]
        public Guid PassengerID { get; set; }

        public long OrderId { get; set; }

        [MaxLength(50)]
        public string TicketNumber { get; set; }

        /// <summary>
        /// 拆分儿童票的票号，成人票为null
        /// </summary>
        [MaxLength(50)]
        public string NoSplitTicketNumber { get; set; }

        /// <summary>
        /// A single price for this passenger, separate from the per-type AdultPrice, ChildrenPrice
        /// and InfantPrice held on the order.
        /// </summary>
        public decimal TicketPrice { get; set; }

        /// <summary>
        /// 出票通道
        /// </summary>
        public QunarAirticketsChannel? TicketChannel { get; set; }

        /// <summary>
        /// Capped at 10 characters, shorter than the 50 allowed for the ticket number columns.
        /// </summary>
        [MaxLength(10)]
        public string PNR { get; set; }


        /// <summary>
        /// 客票编码
        /// </summary>
        [MaxLength(50)]
        public string AirlineBookingCode { get; set; }

        [MaxLength(120)]
        public string PlatformPassengerId { get; set; }


        public DateTime CreateTime { get; set; }
    }
}
