/*
 * Maps one country row with two ISO code columns, a name, a Chinese name, and create and update
 * times.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using SqlSugar;

namespace DataAccess.Core.Entities.Airtickets
{
    public class AirticketsCountry
    {

        /// <summary>
        /// DatabaseGeneratedOption.None stops EF from generating this Guid, so the caller must
        /// assign one before inserting.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Guid AirticketsCountryId { get; set; }

        public string CountryIso { get; set; }

        public string CountryIso2 { get; set; }

        public string CountryName { get; set; }

        public string ChineseName { get; set; }

        public DateTime CreateTime { get; set; }

        public DateTime UpdateTime { get; set; }
    }
}
