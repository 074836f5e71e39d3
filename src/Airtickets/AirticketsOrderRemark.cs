/*
 * Holds free-text remarks and operation logs for one order. Its key is the same long OrderId that
 * AirticketsOrder uses, so an order has at most one remark row.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;
using SqlSugar;

namespace DataAccess.Core.Entities.Airtickets
{
    [Index(nameof(OrderId),Name = "IX_AirticketsOrderRemark_OrderId")]
    public class AirticketsOrderRemark
    {
        [SugarColumn(IsPrimaryKey = true)]
        [Key]
        public long OrderId { get; set; }

        public string Remark { get; set; }

        /// <summary>
        /// Only this text is capped, at 1000 characters; the remark and log fields have no limit
        /// here.
        /// </summary>
        [MaxLength(1000)]
        public string SegmentsRemark { get; set; }

        public string OprationLog { get; set; }

        public string SystemOprationLog { get; set; }

        public DateTime CreateTime { get; set; }

        public DateTime UpdateTime { get; set; }
    }
}
