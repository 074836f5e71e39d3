/*
 * Maps one ticket order as a single wide row. It holds platform and supplier identifiers,
 * passenger counts with per-type price and tax, PNR and status fields, fare rule texts, contact
 * details, settlement and commission amounts, and lock and timing fields. Segments, passengers,
 * remarks and PCC PNR rows sit in their own entities and point back here through a long OrderId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using SqlSugar;
using Air.Supplier.Common.Domain.Enums;

namespace DataAccess.Core.Entities.Airtickets
{
    /// <summary>
    /// The index names are fixed strings, so renaming a property moves the index to the renamed
    /// column but keeps its name.
    /// </summary>
    [Index(nameof(PlatformOrderId), Name = "IX_AirticketsOrder_PlatformOrderId")]
    [Index(nameof(CreateTime), Name = "IX_AirticketsOrder_CreateTime")]
    [Index(nameof(TicketAirline), Name = "IX_AirticketsOrder_TicketAirline")]
    [Index(nameof(PNRCode), Name = "IX_AirticketsOrder_PNRCode")]  
    public class AirticketsOrder
    {
       

        /// <summary>
        /// SqlSugar is not told this key is an identity, so SqlSugar inserts write whatever OrderId
        /// the object holds.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        [Key]
        public long OrderId { get; set; }

        [MaxLength(60)]
        public string PlatformOrderId { get; set; }

        public int PlatformId { get; set; }

        public int PlatformOrderStatus { get; set; }

        public string RateCode { get; set; }

        public bool IsApi { get; set; }


        /// <summary>
        /// 如果是多个航班段，那么需要2个承运商3个承运商还是多个？国内->国内（联程：4个承运商）
        /// 
        /// </summary>
        public FlightSegmentType FlightSegmentType { get; set; }

        public int Children { get; set; }

        public int Adult { get; set; }

        public decimal AdultPrice { get; set; }

        public decimal AdultTax { get; set; }

        public decimal ChildrenPrice { get; set; }

        public decimal ChildrenTax { get; set; }

        public int Infant { get; set; }

        public decimal InfantPrice { get; set; }

        public decimal InfantTax { get; set; }

        /// <summary>
        /// Stored separately from Adult, Children and Infant. Nothing here keeps it equal to their
        /// sum, so code that changes one count should update this as well.
        /// </summary>
        public int PassengerCount { get; set; }

        /// <summary>
        /// Kept alongside the AirticketsFlightSegment rows for this OrderId; the class does not tie
        /// the number to those rows.
        /// </summary>
        public int FlightSegmentNum { get; set; }

        /// <summary>
        /// 订单状态
        /// </summary>
        public AirticketsOrderStatus OrderStatus { get; set; }

        /// <summary>
        /// PNR
        /// </summary>
        public string PNRCode { get; set; }

        /// <summary>
        /// PNR 状态
        /// </summary>
        public PNRStatus PnrStatus { get; set; }

        /// <summary>
        /// Capped at 36 characters, whereas PNRCode above has no length limit here.
        /// </summary>
        [MaxLength(36)]
        public string AirlinePnrCode { get; set; }




        [MaxLength(36)]
        public string OfficeId { get; set; }

        /// <summary>
        /// The three rule texts share a 1000-character cap.
        /// </summary>
        [MaxLength(1000)]
        public string LuggageRule { get; set; }

        [MaxLength(1000)]
        public string ChangeDateRule { get; set; }

        [MaxLength(1000)]
        public string RefundTicketRule { get; set; }




        [MaxLength(1000)]
        public string PolicyRemark { get; set; }


        /// <summary>
        /// Non-nullable, unlike TicketIssuedTime and DepTime, so it has no null state.
        /// </summary>
        public DateTime LatestTicketTime { get; set; }

        [MaxLength(100)]
        public string SubOrderNos { get; set; }

        /// <summary>
        /// 联系人
        /// </summary>
        [MaxLength(50)]
        public string ContactName { get; set; }

        /// <summary>
        /// 联系人的电话
        /// </summary>
        [MaxLength(50)]
        public string ContactPhone { get; set; }

        /// <summary>
        /// 租户邮箱
        /// </summary>
        [MaxLength(80)]
        public string ContactEmail { get; set; }

        /// <summary>
        /// 联系人的地址
        /// </summary>
        [MaxLength(200)]
        public string ContactAddress { get; set; }

        /// <summary>
        /// 邮政地址
        /// </summary>
        [MaxLength(80)]
        public string ContactPostCode { get; set; }

        public long PolicyId { get; set; }

        public string GdsType { get; set; }

        [MaxLength(30)]
        public string TicketSource { get; set; }

        [MaxLength(200)]
        public string TicketStatus { get; set; }

        [MaxLength(1000)]
        public string Statement { get; set; }

        [MaxLength(1000)]
        public string TariffCode { get; set; }

        [MaxLength(80)]
        public string CustomerTag { get; set; }

        [MaxLength(120)]
        public string CheapPackageName { get; set; }

        [MaxLength(30)]
        public string TicketAirline { get; set; }

        [MaxLength(80)]
        public string ProductTag { get; set; }

        public bool VipTag { get; set; }

        /// <summary>
        /// Nullable, so an order with no locking user stores null; LockUserName is a separate
        /// column and is not derived from this id.
        /// </summary>
        public int? LockUserId { get; set; }

        [MaxLength(20)]
        public string LockUserName { get; set; }

        public DateTime? PlatformUnLockTime { get; set; }

        public bool IsInternational { get; set; }

        /// <summary>
        /// Stored as a short, so values other than 0 and 1 fit; this class gives them no meaning.
        /// </summary>
        public short IsAviationChangeProcessed { get; set; }

        [MaxLength(100)]
        public string Remark { get; set; }


        public CurrencyEnums Currency { get; set; }


        public decimal TotalPrice { get; set; }


        public decimal BasePrice { get; set; }

        public string PolicySrc { get; set; }


        /// <summary>
        /// SettlementMethod, ServiceSettlementMethod and GeneratorPccMethod share the
        /// AirticketsSettlementMethod enum but are set independently of one another.
        /// </summary>
        public AirticketsSettlementMethod SettlementMethod { get; set; }


        public AirticketsSettlementMethod ServiceSettlementMethod { get; set; }

        /// <summary>
        /// This amount and the commission amounts below are nullable. An order without a figure
        /// stores null rather than zero, and sums over these fields must handle null.
        /// </summary>
        public decimal? SettlementPrice { get; set; }

        public decimal? SupplierCommission { get; set; }

        public decimal? CreditCardCommission { get; set; }

        public decimal? FlightSegmentCommission { get; set; }

        public decimal? VCCCommission { get; set; }

        public decimal? LuggageSettlementPrice { get; set; }

        public string LuggageDescription { get; set; }



        public DateTime CreateTime { get; set; }

        public DateTime? SyncTime { get; set; }
        public bool IsTestOrder { get; set; }


        public EnumOrderType OrderType { get; set; }


        public int Sort { get; set; }

        public int ChangeTicketsReson { get; set; }

        public DateTime? LastUpdateTime { get; set; }

        public DateTime? TicketIssuedTime { get; set; }

        public DateTime? DepTime { get; set; }

        [MaxLength(20)]
        public string SettlementUser { get; set; }

        public string LCCPayLink { get; set; }


        /// <summary>
        /// SupplierId and SupplierOrderId match the columns of the same names in
        /// AirticketsAviationChange, which indexes them there; this class does not index them.
        /// </summary>
        public int SupplierId { get; set; }


        public string SupplierOrderId { get; set; }

        /// <summary>
        /// Kept as a raw string, unlike OrderStatus, which uses the AirticketsOrderStatus enum.
        /// </summary>
        public string SupplierOrderStatus { get; set; }

        public AirticketsSettlementMethod GeneratorPccMethod { get; set; }

    }
}
