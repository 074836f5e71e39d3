using System;
using SqlSugar;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DataAccess.Core.Entities.Ly
{
    /// <summary>
    /// Order record from LY. Its times are strings; IsSync and IsAnalyze are local processing flags
    /// with matching nullable timestamps.
    /// </summary>
    public class LyOrderInfo
    {


        /// <summary>
        /// OrderSerialNo is the primary key, so the same serial number cannot be stored twice.
        /// </summary>
        [Key]
        [MaxLength(28)]
        [SugarColumn(IsPrimaryKey = true)]
        /// <summary>
        /// OrderSerialNo
        /// </summary>
        public string OrderSerialNo { get; set; }

        /// <summary>
        /// EngineSerialNo
        /// </summary>
        public string EngineSerialNo { get; set; }

        /// <summary>
        /// SupplierSerialNo
        /// </summary>
        public string SupplierSerialNo { get; set; }

        /// <summary>
        /// ResourceType
        /// </summary>
        public string ResourceType { get; set; }

        /// <summary>
        /// PriceType
        /// </summary>
        public string PriceType { get; set; }

        /// <summary>
        /// ProductTag
        /// </summary>
        public string ProductTag { get; set; }

        /// <summary>
        /// OrderStatus
        /// </summary>
        public string OrderStatus { get; set; }

        /// <summary>
        /// TripType
        /// </summary>
        public string TripType { get; set; }

        /// <summary>
        /// DepAirportCode
        /// </summary>
        public string DepAirportCode { get; set; }

        /// <summary>
        /// ArrAirportCode
        /// </summary>
        public string ArrAirportCode { get; set; }

        /// <summary>
        /// DepDatetime
        /// </summary>
        public string DepDatetime { get; set; }

        /// <summary>
        /// LastTicketTime
        /// </summary>
        public string LastTicketTime { get; set; }

        /// <summary>
        /// OrderWithdrawalTime
        /// </summary>
        public string OrderWithdrawalTime { get; set; }

        /// <summary>
        /// SubOrderNos
        /// </summary>
        public string SubOrderNos { get; set; }

        /// <summary>
        /// IsSync
        /// </summary>
        public bool IsSync { get; set; }

        /// <summary>
        /// SyncTime
        /// </summary>
        public DateTime? SyncTime { get; set; }

        /// <summary>
        /// IsAnalyze
        /// </summary>
        public bool IsAnalyze { get; set; }

        /// <summary>
        /// AnalyzeTime
        /// </summary>
        public DateTime? AnalyzeTime { get; set; }


        /// <summary>
        /// Has no MaxLength, so under EF it maps to the provider's unbounded text type.
        /// </summary>
        public string OrderDetailJson { get; set; }

        /// <summary>
        /// CreateTime
        /// </summary>
        public DateTime CreateTime { get; set; }

    }
}
