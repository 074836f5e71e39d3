/*
 * Maps one airport row for both SqlSugar and Entity Framework. Each row holds an airport code,
 * names in two languages, country and city names, ICAO code, time zone, offset, continent, country
 * code, a link and audit timestamps. MaxLength caps only the code and the name columns; the other
 * strings have no limit here.
 */
using SqlSugar;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DataAccess.Core.Entities.Airtickets
{
    /// <summary>
    /// EF and SqlSugar both treat this key as database-generated, like AirticketsCarrier.
    /// </summary>
    public class AirticketsAirport
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int AirticketsAirportId { get; set; }


        /// <summary>
        /// EF sizes this column to at most five characters.
        /// </summary>
        [MaxLength(5)]
        public string AirportCode { get; set; }


        [MaxLength(50)]
        public string AirportName { get; set; }


        [MaxLength(50)]
        public string AirportNameEn { get; set; }

        [MaxLength(50)]
        public string CountryName { get; set; }

        [MaxLength(50)]
        public string CountryNameEn { get; set; }


        [MaxLength(30)]
        public string CityName { get; set; }


        [MaxLength(40)]
        public string CityNameEn { get; set; }

        public string ICAO { get; set; }

        public string TimeZone { get; set; }

        /// <summary>
        /// Nullable, so an airport with no known offset stores null rather than zero.
        /// </summary>
        public decimal? JetLag { get; set; }


        public string CustomsAirport { get; set; }
        public string Continent { get; set; }


        public string CountryCode { get; set; }

        public DateTime CreateTime { get; set; }

        /// <summary>
        /// Null until a modification time is written, unlike the non-nullable CreateTime.
        /// </summary>
        public DateTime? ModifyTime { get; set; }

        public string CollectLink { get; set; }

    }
}
