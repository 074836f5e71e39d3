using Air.Supplier.Common.Domain.Enums;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using SqlSugar;

namespace DataAccess.Core.Entities.Airtickets
{
    /// <summary>
    /// 供应商的机票售后结算
    /// </summary>
    [Index(nameof(OrderId), Name = "IX_AirticketsServiceSettlement_OrderId")]
    public class AirticketsServiceSettlement
    {
        /// <summary>
        /// 主鍵ID
        /// </summary>
        [Key]
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int AirticketsServiceSettlementId { get; set; }


        /// <summary>
        /// 订单ID
        /// </summary>
        public long OrderId { get; set; }
        /// <summary>
        /// 乘客ID,逗号分隔
        /// </summary>
        public string PassengerIds { get; set; }

        /// <summary>
        /// 乘客信息
        /// </summary>
        public string PassengerInfo { get; set; }

        /// <summary>
        /// 结算主体
        /// </summary>
        public int SettlementId { get; set; }
        /// <summary>
        /// 结算价
        /// </summary>
        public decimal SettelementPrice { get; set; }
        /// <summary>
        /// 结算价币种
        /// </summary>
        public CurrencyEnums Currency { get; set; }
        /// <summary>
        /// 件数
        /// </summary>
        public int PCS { get; set; }
        /// <summary>
        /// 公斤
        /// </summary>
        public int KG { get; set; }
        /// <summary>
        /// 汇率
        /// </summary>
        public decimal ExchangeRate { get; set; }
        /// <summary>
        /// 订单号
        /// </summary>
        public string OrderNo { get; set; }
        /// <summary>
        /// VCC卡号
        /// </summary>
        [MaxLength(100)]
        public string VCCAccount { get; set; }
        /// <summary>
        /// 交易流水号
        /// </summary>
        public string TransactionSerialNumber { get; set; }
        /// <summary>
        /// 创建日期
        /// </summary>
        public DateTime CreateTime { get; set; }
        /// <summary>
        /// 是否删除，默认false
        /// </summary>
        public bool IsDeleted { get; set; }
        /// <summary>
        /// This is not nullable, so a row that was never deleted still holds a value,
        /// DateTime.MinValue unless one is set. Decide deletion from IsDeleted, not from this
        /// field. Rows are soft-deleted, so lookups through the OrderId index must filter on
        /// IsDeleted themselves.
        /// </summary>
        public DateTime DeleteTime { get; set; }
        /// <summary>
        /// 操作人
        /// </summary>
        public string OprationUser { get; set; }
    }
}
