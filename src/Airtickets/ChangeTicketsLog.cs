/*
 * Records one ticket change: the order and platform payment ids before and after the change, the
 * original order status, a reason code, the operator and the time. OrginOrderStatus uses the
 * AirticketsOrderStatus enum, while ChangeTicketsReson is a bare int. The platform order ids and
 * the operator are each capped at 36 characters.
 */
using Air.Supplier.Common.Domain.Enums;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using SqlSugar;

namespace DataAccess.Core.Entities.Airtickets
{
    //换票记录
    public class ChangeTicketsLog
    {
        /// <summary>
        /// Under both EF Core and SqlSugar this is an identity column, so callers leave it at zero
        /// and the database assigns the id on insert.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ChangeTicketsLogId { get; set; }
        /// <summary>
        /// 最新订单ID
        /// </summary>
        public long LatestOrderId { get; set; }
        /// <summary>
        /// 最新平台支付订单号
        /// </summary>
        [MaxLength(36)]
        public string LatestPlatformOrderId { get; set; }
        /// <summary>
        /// 平台支付订单号
        /// </summary>
        [MaxLength(36)]
        public string PlatformOrderId { get; set; }
        /// <summary>
        /// 原订单状态
        /// </summary>
        public AirticketsOrderStatus OrginOrderStatus { get; set; }
        /// <summary>
        /// 换票原因
        /// </summary>
        public int ChangeTicketsReson { get; set; }
        /// <summary>
        /// 原始订单ID
        /// </summary>
        public long OrginOrderId { get; set; }
        /// <summary>
        /// 原始平台支付订单号
        /// </summary>
        [MaxLength(36)]
        public string OrginPlatformOrderId { get; set; }
        /// <summary>
        /// 操作人
        /// </summary>
        [MaxLength(36)]
        public string OprationUser { get; set; }
        /// <summary>
        /// 换票时间
        /// </summary>
        public DateTime CreateTime { get; set; }
    }
}
