using Air.Supplier.Common.Domain.Enums;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using SqlSugar;

namespace DataAccess.Core.Entities.Airtickets
{
    /// <summary>
    /// One row per supplier purchase for an order. OrderId and SupplierOrderId are both indexed so
    /// either side can be used for lookup. Neither index is unique, so one order can have several
    /// supplier rows.
    /// </summary>
    [Index(nameof(OrderId), Name = "IX_AirticketsSupplierOrder_OrderId")]
    [Index(nameof(SupplierOrderId), Name = "IX_AirticketsSupplierOrder_SupplierOrderId")]
    public class AirticketsSupplierOrder
    {
        /// <summary>
        /// Identity key assigned by the database on insert.
        /// </summary>
        [Key]
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int AirticketsSupplierOrderId { get; set; }

        /// <summary>
        /// 订单ID
        /// </summary>
        public long OrderId { get; set; }
        /// <summary>
        /// 订单报价乘客信息，此字段存储订单对接的各供应商的特殊报价信息和该供应商是否含有优先报价，下单时需要将此字段的字段值拼接成真正请求供应商
        /// 的字段，不同的供应商代码类型都是不一样的，信息需要在项目中维护好
        /// 主要是订单的报价信息，下单是组装用的
        /// </summary>
        public string PassengerInfo { get; set; }
        /// <summary>
        /// Capped at 500 characters, so the full passenger id list must fit within that length.
        /// </summary>
        [MaxLength(500)]
        public string PassengerIds { get; set; }

        /// <summary>
        /// 供应商Id
        /// </summary>
        public int SupplierId { get; set; }
        /// <summary>
        /// 结算Id主体，关联AirticketsSettlement表
        /// </summary>
        public int SettlementId { get; set; }

        /// <summary>
        /// 供应商的订单ID
        /// </summary>
        public string SupplierOrderId { get; set; }
        /// <summary>
        /// 结算价
        /// </summary>
        public decimal SettlementPrice { get; set; }
        /// <summary>
        /// 平台编码
        /// </summary>
        public string PNR { get; set; }
        /// <summary>
        /// 平台代码
        /// </summary>
        public string PCC { get; set; }
        /// <summary>
        /// 枚举GDSEnums
        /// </summary>
        public int GDS { get; set; }
        /// <summary>
        /// 交易流水号
        /// </summary>
        public string TransactionSerialNumber { get; set; }
        /// <summary>
        /// 航司编码
        /// </summary>
        public string AirlinePnrCode { get; set; }

        /// <summary>
        /// Defaults to local server time when the object is constructed, not when it is saved. An
        /// object built well before saving carries the earlier time.
        /// </summary>
        public DateTime CreateTime { get; set; } = DateTime.Now;
        /// <summary>
        /// 币种
        /// </summary>
        public CurrencyEnums Currency { get; set; }
        /// <summary>
        /// 汇率
        /// </summary>
        public decimal ExchangeRate { get; set; }
        /// <summary>
        /// 机票单价(航司运价)
        /// </summary>
        public decimal TicketsPrice { get; set; }
        /// <summary>
        /// 销售结算类型
        ///(销售结算类型，影响结算扣款平台钱包或者账本，影响采购单审批的角色)
        /// </summary>
        public int AirticketsSettlementTypeId { get; set; }
        /// <summary>
        /// VCC卡号
        /// </summary>
        [MaxLength(100)]
        public string VCCAccount { get; set; }
        /// <summary>
        /// 是否删除，默认false
        /// </summary>
        public bool IsDeleted { get; set; }
        /// <summary>
        /// Nullable, so a row that is not deleted can leave it empty. Deletion itself is marked by
        /// IsDeleted.
        /// </summary>
        public DateTime? DeleteTime { get; set; }
        /// <summary>
        /// 平台审批状态
        /// </summary>
        public int PlatformApprovalStatus { get; set; }
        /// <summary>
        /// 供应商审批状态
        /// </summary>
        public int SupplierApprovalStatus { get; set; }

        /// <summary>
        /// Remark is a free note. SettlementRemark sits with the approval status fields above.
        /// </summary>
        public string Remark { get; set; }
        public string SettlementRemark { get; set; }
        /// <summary>
        /// JOSN对象
        /// </summary>
        public string OprationLog { get; set; }

    }
}
