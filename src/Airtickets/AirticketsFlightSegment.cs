/*
 * Stores one flight segment of an order, extending the shared FlightSegment model. It adds its own
 * Guid key, the owning OrderId, a sequence number, DepDate_BeiJing and ArrDate_BeiJing, terminal,
 * fare basis, GDS type, POS area and a departure flag. The EF index on OrderId supports fetching
 * all segments of an order.
 */
using Air.Supplier.Common.Domain.Models;
using Microsoft.EntityFrameworkCore;
using SqlSugar;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DataAccess.Core.Entities.Airtickets
{
    [Index(nameof(OrderId), Name = "IX_AirticketsFlightSegment_OrderId")]
    public class AirticketsFlightSegment : FlightSegment
    {

        /// <summary>
        /// Not database-generated, so the caller assigns the Guid.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Guid FlightSegmentId { get; set; }

        public long OrderId { get; set; }

        /// <summary>
        /// Orders this segment among the rows that share its OrderId.
        /// </summary>
        public int SequenceNum { get; set; }

        public DateTime? DepDate_BeiJing { get; set; }

        public DateTime? ArrDate_BeiJing { get; set; }

        [MaxLength(26)]
        public string Terminal { get; set; }


        public string FareBasis { get; set; }


        public string GdsType { get; set; }


        public string PosArea { get; set; }


        public bool IsDeparture { get; set; }

        public DateTime CreateTime { get; set; }
    }
}
