/*
 * Logs one validation request: its rate code, request id, trip type, cities and dates. For each of
 * the Search, Validator and Booking stages it stores adult and child counts and the per-type price
 * and tax. It also keeps a search cache time, success, price-change and exception flags, a
 * message, an API type and a creation time.
 */
using System;
using SqlSugar;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DataAccess.Core.Entities.Qunar
{
    public class QunarValidatorRequestLog
    {
        [Key]
        [SugarColumn(IsPrimaryKey = true)]
        public Guid QunarValidatorRequestLogId { get; set; }
        public string RateCode { get; set; }
        public string RequestId { get; set; }
        public string TripType { get; set; }
        public int SearchAdultNum { get; set; }
        public int SearchChildNum { get; set; }

        public int ValidatorAdultNum { get; set; }
        public int ValidatorChildNum { get; set; }


        public int BookingAdultNum { get; set; }
        public int BookingChildNum { get; set; }

        public string FromCity { get; set; }
        public string ToCity { get; set; }
        /// <summary>
        /// FromDate and RetDate are strings rather than DateTime, so the mapping enforces no date
        /// format.
        /// </summary>
        public string FromDate { get; set; }
        public string RetDate { get; set; }



        public decimal SearchAdultPrice { get; set; }
        public decimal SearchAdultTax { get; set; }
        public decimal SearchChildPrice { get; set; }
        public decimal SearchChildTax { get; set; }

        public decimal ValidatorAdultPrice { get; set; }
        public decimal ValidatorAdultTax { get; set; }
        public decimal ValidatorChildPrice { get; set; }
        public decimal ValidatorChildTax { get; set; }
        public int SearchCacheTime { get; set; }

        public decimal BookingAdultPrice { get; set; }
        public decimal BookingAdultTax { get; set; }
        public decimal BookingChildPrice { get; set; }
        public decimal BookingChildTax { get; set; }


        public bool IsSuccess { get; set; }

        /// <summary>
        /// Stored as its own flag; the class does not work it out by comparing the stage prices.
        /// </summary>
        public bool IsPriceChange { get; set; }

        public bool IsException { get; set; }
        public string Message { get; set; }
        public int ApiType { get; set; }
        public DateTime CreateTime { get; set; }
    }
}
