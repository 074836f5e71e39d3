/*
 * Maps a row that links an order id to a PNR code and the original PNR it came from. Both EF Core
 * and SqlSugar attributes mark the Guid as the key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using SqlSugar;
using Microsoft.EntityFrameworkCore;

namespace DataAccess.Core.Entities.Airtickets
{
    public class AirticketsPNR
    {
        [Key]
        [SugarColumn(IsPrimaryKey =true)]
        public Guid AirticketsPNRId { get; set; }

        /// <summary>
        /// 订单Id
        /// </summary>
        public long OrderId { get; set; }

        public string PnrCode { get; set; }
        /// <summary>
        /// 原始pnr
        /// </summary>
        public string OrginPnrCode { get; set; }

        public DateTime CreateTime { get; set; }
    }
}
