/*
 * Configures one platform. It holds a database-generated id, a name, an EnumPlatform value, an
 * icon, enable and active flags, user name, password, access key, domain and token fields, a fee
 * rate, four timeout settings and a carrier blacklist.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Air.Supplier.Common.Domain.Enums;
using SqlSugar;

namespace DataAccess.Core.Entities.Airtickets
{
    public class AirticketsPlatform
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int PlatformId { get; set; }

        [MaxLength(26)]
        public string PlatformName { get; set; }


        /// <summary>
        /// The mapped column name follows this property name as spelled, so renaming the property
        /// renames the column.
        /// </summary>
        public EnumPlatform Platfrom { get; set; }

        [MaxLength(70)]
        public string Icon { get; set; }


        public bool IsEnable { get; set; }


        [MaxLength(200)]
        public string Description { get; set; }

        [MaxLength(30)]
        public string UserName { get; set; }

        [MaxLength(70)]
        public string Password { get; set; }

        [MaxLength(70)]
        public string AccessKey { get; set; }

        [MaxLength(70)]
        public string Domain { get; set; }


        public bool IsActive { get; set; }

        [MaxLength(70)]
        public string Token { get; set; }


        public bool AdaptQunarTest { get; set; }

        /// <summary>
        /// 技术使用费比率
        /// </summary>
        public decimal? PlatformFeeRate { get; set; }

        public DateTime CreateTime { get; set; }

        /// <summary>
        /// The four timeouts are plain ints; no unit is stated in this class.
        /// </summary>
        public int SearchTimeout { get; set; }

        public int VerificationTimeout { get; set; }

        public int CreateOrderTimeout { get; set; }

        public int PayVerificationTimeout { get; set; }

        /// <summary>
        /// A single string with no length limit; the class does not define how several carriers are
        /// separated.
        /// </summary>
        public string CarrierBlackList { get; set; }


        public DateTime UpdateTime { get; set; }

    }
}
