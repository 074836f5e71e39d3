using Air.Supplier.Common.Domain.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using SqlSugar;
using Tulesi.Uilitity.Extensions;

namespace DataAccess.Core.Entities.Airtickets
{
    /// <summary>
    /// A refund or change request for an order; RefundType tells which. Per-passenger detail lives
    /// in PlatformRefundPassenger rows linked by RefundOrderId and PlatformRefundOrderId.
    /// RefundAmount keeps the first entered total. SupplierAmount, SupplierActualRefund and
    /// ActualRefund are nullable, so they can stay empty until those figures are known. Amounts
    /// carry no currency of their own here.
    /// </summary>
    public class PlatformRefundOrder
    {
        /// <summary>
        /// Identity key assigned by the database. Child PlatformRefundPassenger rows reference it,
        /// so it exists only after the parent is inserted.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        //主键退款Id
        public int RefundOrderId { get; set; }
        /// <summary>
        /// 订单Id
        /// </summary>
        public long OrderId { get; set; }
        /// <summary>
        /// 平台支付订单号
        /// </summary>
        [MaxLength(50)]
        public string PlatformOrderId { get; set; }
        /// <summary>
        /// 平台退款单号
        /// </summary>
        public string PlatformRefundOrderId { get; set; }
        /// <summary>
        /// 最后退款时间
        /// </summary>
        public DateTime? LatestRefundTime { get; set; }
        /// <summary>
        /// 退票材料证明图片，多图逗号分割
        /// </summary>
        public string ProveDocumentUrls { get; set; }
        /// <summary>
        /// 平台退款状态
        /// </summary>
        public int RefundStatus { get; set; }
        /// <summary>
        /// 是供应商原因还是平台原因
        /// </summary>
        public int PendingRefundType { get; set; }
        /// <summary>
        /// 换票还是退票枚举
        /// </summary>
        public int RefundType { get; set; }
        /// <summary>
        /// 计算公式:含燃油机建XX（建=建设费+基建）*每人*全部退票票数+XX（燃=燃油附加费）*每人*全部退票票数+支付手续费=总价
        /// </summary>
        [MaxLength(120)]
        public string Remark { get; set; }
        /// <summary>
        /// 订单关联出票pnr，用于金服网管处理pnr组
        /// </summary>
        [MaxLength(50)]
        public string CreatePnr { get; set; }
        /// <summary>
        /// 合计退款金额（乘客数量*需退金级），此字段是所有结算方式共同使用，代表最初始输入的退款金额
        /// </summary>
        public decimal RefundAmount { get; set; }
        /// <summary>
        /// 供应商退款金额：供应商退款金额（乘客数量*需退金级）
        /// </summary>
        public decimal? SupplierAmount { get; set; }

        /// <summary>
        /// 供应商实际退款
        /// </summary>
        public decimal? SupplierActualRefund { get; set; }
        /// <summary>
        /// 实际退款金额(判断计算退票费时使用正值就行)
        /// </summary>
        public decimal? ActualRefund { get; set; }
        /// <summary>
        /// 退票执行的航司代码，从passengers里面获取第一个，由退款申请的时候，此时还未退成功，可供申请退票审批参考
        /// </summary>
        [MaxLength(50)]
        public string IssuePnr { get; set; }

        /// <summary>
        /// 退款成功时间，Passenger.Status状态为等待退款和退款申请中会被置为NULL，对账接口去掉状态，导致其他状态都有退款时间错误数据
        /// </summary>
        public DateTime? RefundTime { get; set; }
        /// <summary>
        /// 冗余订单的乘客，逗号分割，用于搜索
        /// </summary>
        [MaxLength(100)]
        public string Passengers { get; set; }
        /// <summary>
        /// Computed on read and never stored by either mapper. Null, empty or whitespace Passengers
        /// gives an empty list, never null. For example, "A,B" yields two entries, "A" and "B".
        /// Passengers is capped at 100 characters, so every name must fit in that joined string.
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        [NotMapped]
        public List<string> PassengerList => !string.IsNullOrWhiteSpace(Passengers) ? Passengers.SplitToList(",") : new List<string>();

        /// <summary>
        /// Who raised the refund request, capped at 100 characters. The same value appears as
        /// PendingOprationUser inside OprationLog.
        /// </summary>
        [MaxLength(100)]
        public string PendingOprationUser { get; set; }
        /// <summary>
        /// Nullable request time. OprationLog holds a matching PendingOprationTime, so change both
        /// together to keep reports consistent.
        /// </summary>
        public DateTime? PendingOprationTime { get; set; }

        /// <summary>
        /// 平台审批状态
        /// </summary>
        public int PlatformApprovalStatus { get; set; }
        /// <summary>
        /// 供应商审批状态
        /// </summary>
        public int SupplierApprovalStatus { get; set; }
        /// <summary>
        /// 平台审批时间
        /// </summary>
        public DateTime? PlatformApprovalTime { get; set; }
        /// <summary>
        /// 供应商审批时间
        /// </summary>
        public DateTime? SupplierApprovalTime { get; set; }


        /// <summary>
        /// 供应商审批备注
        /// </summary>
        public string SettlementRemark { get; set; }
        /// <summary>
        /// JOSN操作对象,具体结构见OderServices的InitOprationLog
        /// {
        ///  "PendingOprationUser": "Job", // 谁提出的退款申请
        ///  "PendingOprationTime": "2021/11/02 21:15:58", // 退款申请时间
        ///  "SupplierApprovalOpration": "接受", // 供应商操作状态
        ///  "SupplierApprovalTime": "2021/10/29 14:11:12", // 供应商操作时间
        ///  "PlatformApprovalOpration": "接受", // 平台操作状态 
        ///  "PlatformApprovalTime": "2021/10/29 14:11:35", // 平台操作时间
        ///  "PassengerRefundAmount": {
        ///    "PaxID1": "Refund", // 订单状态，只存储具体的票状态，如果只退一个人的票，值为 PaxID1 ，展示的时候判断长度，作用是为了报表统计出某段时间内具体退票票数
        ///    "PaxID2": "Refund"
        ///  }
        /// }
        /// </summary>
        public string OprationLog { get; set; }

        /// <summary>
        /// 退票操作人
        /// </summary>
        [MaxLength(100)]
        public string RefundOprationUser { get; set; }
        /// <summary>
        /// 退票操作时间
        /// </summary>
        public DateTime? RefundOprationTime { get; set; }
        /// <summary>
        /// Not nullable, unlike the other times in this record, which stay null until their step
        /// has happened.
        /// </summary>
        public DateTime CreateTime { get; set; }
    }

    /// <summary>
    /// 平台退款订单表Passenger明细表
    /// </summary>
    [Index(nameof(RefundOrderId), Name = "IX_PlatformRefundPassenger_RefundOrderId")]
    [Index(nameof(PlatformRefundOrderId), Name = "IX_PlatformRefundPassenger_PlatformRefundOrderId")]
    public class PlatformRefundPassenger
    {
        /// <summary>
        /// 主键Id
        /// </summary>
        [Key]
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int PlatformRefundPassengerId { get; set; }

        /// <summary>
        /// 平台退款订单表的主键ID，用于关联父表
        /// </summary>
        public int RefundOrderId { get; set; }

        /// <summary>
        /// 平台退款单号，用于重复关联父表数据
        /// </summary>
        public string PlatformRefundOrderId { get; set; }

        /// <summary>
        /// 机票乘机者ID,关联 Passenger.PassengerId
        /// </summary>
        public Guid PassengerID { get; set; }

        /// <summary>
        /// Tiket单号
        /// </summary>
        [MaxLength(35)]
        public string TicketNumber { get; set; }
        /// <summary>
        /// 乘机人类型，成人，儿童，婴儿，枚举，冗余字段，方便对比
        /// </summary>
        public PassengerType PassengerType { get; set; }

        /// <summary>
        /// Capped at 35 characters, like TicketNumber. The name is copied here so refund rows can
        /// be read without joining Passenger.
        /// </summary>
        [MaxLength(35)]
        public string PassengerName { get; set; }

        /// <summary>
        /// 乘机人行程段
        /// </summary>
        [MaxLength(100)]
        public string Segment { get; set; }
        /// <summary>
        /// 乘机人支付价格
        /// </summary>
        public decimal PayPrice { get; set; }

        /// <summary>
        /// 订单平台汇率
        /// </summary>
        public decimal ExchangeRate { get; set; }
        /// <summary>
        /// 需退金额（扣减手续费前真正需要退的支付金额）
        /// </summary>
        public decimal? RefundAmount { get; set; }
        /// <summary>
        /// 实际退款金额(判断计算退票费时使用正值就行),结合手工退款时的退款金额进行调整，
        /// </summary>
        public decimal? ActualRefund { get; set; }
        /// <summary>
        /// 成人每人退款金额(不含手续费) 原始退款金额
        /// </summary>
        public decimal? SupplierRefundAmount { get; set; }
        /// <summary>
        /// 实际退款（扣减手续费后真正需要退的支付金额）
        /// </summary>
        public decimal? SupplierActualRefund { get; set; }

        /// <summary>
        /// 
        /// 退款对应页面金额（将financial相关价格换算为发布页面币种的金额）
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        [NotMapped]
        public decimal? CurrencyRefundAmount { get; set; }

        /// <summary>
        /// 
        /// 实际退款对应页面金额、（将financial相关价格换算为发布页面币种的金额）
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        [NotMapped]
        public decimal? CurrencyActualRefund { get; set; }

        /// <summary>
        /// 供应商金额（结算价）采购价
        /// </summary>
        public decimal? SupplierAmount { get; set; }
        /// <summary>
        /// 勾选供应商退款（扣减了实际所有支出后金额，包含退票手续费、机建燃油、信用卡返佣、供应商手续费、平台手续费、返点等）
        /// </summary>
        public decimal? SupplierRefund { get; set; }
        /// <summary>
        /// 信用卡返佣
        /// </summary>
        public decimal? CreditCardRebates { get; set; }
        /// <summary>
        /// 实际信用卡返佣
        /// </summary>
        public decimal? ActualCreditCardRebates { get; set; }
        /// <summary>
        /// 供应商返点
        /// </summary>
        public decimal? SupplierRebates { get; set; }
        /// <summary>
        /// 实际供应商返点
        /// </summary>
        public decimal? ActualSupplierRebates { get; set; }
        /// <summary>
        /// 供应商手续费
        /// </summary>
        public decimal SupplierHandlingFee { get; set; }

        /// <summary>
        /// 实际供应商手续费
        /// </summary>
        public decimal? ActualSupplierHandlingFee { get; set; }
        
        /// <summary>
        /// 货币代码，预制款是计算勾选供应商退款和实际退款差需要用到的
        /// 报表 "排除预制款（代付供应商）=SupplierActualRefund+SupplierHandlingFee"，预制款是供应商承担的，需要单独列出
        /// </summary>
        public CurrencyEnums Currency { get; set; } = default;
    }

}
