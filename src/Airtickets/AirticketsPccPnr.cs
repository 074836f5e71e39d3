/*
 * Records a PNR made under a PCC for an order, with passenger id, supplier, GDS type, cabin,
 * supplier order id and a cancel flag. Segment details are stored as text in Segments. SegmentList
 * is ignored by both EF and SqlSugar, so neither mapper loads or saves it, and keeping it in line
 * with Segments is up to the code that uses it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using SqlSugar;
namespace DataAccess.Core.Entities.Airtickets
{
    public class AirticketsPccPnr
    {


        [Key]
        [SugarColumn(IsPrimaryKey = true)]
        public Guid AirticketsPccPnrId { get; set; }

        public long OrderId { get; set; }

        /// <summary>
        /// A string here, while OrderId is a long and AirticketsPassenger's key is a Guid.
        /// </summary>
        public string PassengerId { get; set; }


        public int Supplier { get; set; }


        public string PNR { get; set; }


        public string PCC { get; set; }


        /// <summary>
        /// Stored as an int, whereas AirticketsOrder and AirticketsFlightSegment keep GdsType as a
        /// string.
        /// </summary>
        public int GdsType { get; set; }


        public string Cabin { get; set; }


        public string SupplierOrderId { get; set; }


        public string Segments { get; set; }

        /// <summary>
        /// 航段pnr（json序列化后）
        /// </summary>
        [NotMapped]
        [SugarColumn(IsIgnore = true)]
        public List<AirticketsPccPnr_Segment> SegmentList { get; set; }


        public bool IsCancel { get; set; }

        public DateTime? CreateTime { get; set; }

        public DateTime? UpdateTime { get; set; }
    }

    /// <summary>
    /// 航段pnr明细
    /// </summary>
    public class AirticketsPccPnr_Segment
    {
        /// <summary>
        /// The segment detail type has no mapping attributes; each entry carries its own Guid.
        /// </summary>
        public Guid SegmentId { get; set; }

        /// <summary>
        /// 航线
        /// </summary>
        public string FlightLine { get; set; }

        /// <summary>
        ///航班号
        /// </summary>
        public string FlightNumber { get; set; }

        /// <summary>
        /// 舱位
        /// </summary>
        public string Cabin { get; set; }
    }
}
