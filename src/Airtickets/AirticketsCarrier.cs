/*
 * Maps one carrier row with a code, names in two languages, a country, a low-cost flag, a number,
 * a website and optional timestamps. The integer Id is generated by the database for both SqlSugar
 * and EF.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using SqlSugar;

namespace DataAccess.Core.Entities.Airtickets
{
    public class AirticketsCarrier
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }


        public string CarrierCode { get; set; }


        public string CarrierName { get; set; }


        public string CarrierNameEn { get; set; }

        public string Country { get; set; }


        public bool IsLCC { get; set; }


        /// <summary>
        /// Nullable, so a carrier with no number stores null.
        /// </summary>
        public int? CarrierNumber { get; set; }

        public string Website { get; set; }


        public DateTime? CreateTime { get; set; }

        public DateTime? UpdateTime { get; set; }
    }
}
