/*
 * Holds per-supplier tuning: excluded cities and carriers, price caching, timeouts, endpoint URLs,
 * credentials, daily and per-booking limits, sale price bounds and which after-sale services are
 * offered. The key is not generated, so each row takes its id from the caller, and only one row
 * can exist per id. Numeric fields are plain ints and decimals, and this type checks none of their
 * ranges; the zero-means-system-setting and 90 ceiling described on the timeouts are not enforced
 * here.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using SqlSugar;

namespace DataAccess.Core.Entities.Airtickets
{
    public class AirticketsSupplierConfig
    {
        /// <summary>
        /// DatabaseGeneratedOption.None stops EF Core from treating the int key as an identity, and
        /// the SugarColumn has no IsIdentity. The id must therefore be set before insert, and a
        /// second row with the same id breaks the key.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true)]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        /// <summary>
        /// 供应商关联键主键
        /// </summary>
        
        public int AirticketsSupplierId { get; set; }

        /// <summary>
        /// 是否启用
        /// </summary>
        public bool IsEnable { get; set; }

        /// <summary>
        /// 排除的出发地城市
        /// </summary>
        public string ExcludeFromCity { get; set; }


        /// <summary>
        /// 排除的目的地城市
        /// </summary>
        public string ExcludeToCity { get; set; }
        /// <summary>
        /// 排除航司
        /// </summary>
        public string ExcludeCarrier { get; set; }
        /// <summary>
        /// 是否是测试模式
        /// </summary>
        public bool IsTestMode { get; set; }

        /// <summary>
        /// 禁用缓存 ，默认false
        /// </summary>
        public bool NoPriceCache { get; set; }
        /// <summary>
        /// 是否开启缓存时间
        /// </summary>
        public int NoPriceCacheTime { get; set; }
        /// <summary>
        /// 请求超时，0时取系统配置的60,最大：90
        /// </summary>
        public int RequestTimeOut { get; set; }

        /// <summary>
        /// 是否启用请求统计，枚举：默认关闭
        /// </summary>
        public bool IsOpenStatisticsSupplierRequest { get; set; }
        /// <summary>
        /// 是否开启搜索
        /// </summary>
        public bool RecordSearchLog { get; set; }

        /// <summary>
        /// 获取订单时是否检查供应商舱等，供应商产品说的是 舱等
        /// </summary>
        public int CabinClass { get; set; }
        [MaxLength(50)]
        /// <summary>
        /// API对接帐号
        /// </summary>
        public string AppId { get; set; }
        /// <summary>
        /// AccessKey is mapped as an ordinary column capped at 50 characters, the same as AppId.
        /// </summary>
        [MaxLength(50)]
        public string AccessKey { get; set; }

        /// <summary>
        /// 是否使用内网地址,false 使用公网地址，true使用内网地址
        /// </summary>
        public bool IsUseProductIntranetUrl { get; set; }
        /// <summary>
        /// TestAccessUrl, DevelopmentUrl and ProductUrl are capped at 100 characters.
        /// ProductIntranetUrl has no MaxLength, so it keeps the provider's default string size.
        /// </summary>
        [MaxLength(100)]
        public string TestAccessUrl { get; set; }
        [MaxLength(100)]
        public string DevelopmentUrl { get; set; }

        /// <summary>
        /// 产品内网Url
        /// </summary>
        public string ProductIntranetUrl { get; set; }

        [MaxLength(100)]
        public string ProductUrl { get; set; }


        /// <summary>
        /// 搜索超时，供应商专属，优先级高于系统设置,0时取系统设置,最大：90
        /// </summary>
        public int SearchTimeOut { get; set; }
        /// <summary>
        /// 验价超时，供应商专属，优先级高于系统设置,0时取系统设置,最大：90
        /// </summary>
        public int VerifyTimeOut { get; set; }
        /// <summary>
        /// Unlike the other timeouts, PayVerifyTimeOut documents no default or ceiling.
        /// </summary>
        public int PayVerifyTimeOut { get; set; }
        /// <summary>
        /// 下单超时，供应商专属，优先级高于系统设置, 0时取系统设置,最大：90
        /// </summary>
        public int BookingTimeOut { get; set; }
        /// <summary>
        /// The daily order, daily flight and segment-count limits are unbounded ints in this type.
        /// </summary>
        public int DayOrderLimit { get; set; }
        public int DayFlightNumLimit { get; set; }
        public int SegmentNumLimit { get; set; }

        public bool SaleAmountLimit { get; set; }

        /// <summary>
        /// Two independent decimal bounds. This class does not check that MinSalePrice is at most
        /// MaxSalePrice.
        /// </summary>
        public decimal MaxSalePrice { get; set; }
        public decimal MinSalePrice { get; set; }
        public string SupplierSegmentType { get; set; }

        /// <summary>
        /// Adults, children and the total party size are capped separately, so a booking can be
        /// within one cap and still exceed another.
        /// </summary>
        public int MaxAdult { get; set; }
        public int MaxChild { get; set; }
        public int MaxPersonNumber { get; set; }
        /// <summary>
        /// These flags record whether the supplier offers refunds, changes and partial refunds.
        /// </summary>
        public bool HasRefund { get; set; }
        public bool HasChange { get; set; }
        public bool HasPartRefund { get; set; }
        /// <summary>
        /// 出票航线
        /// </summary>
        public string ShippingLine { get; set; }
        public int SaleDays { get; set; }
    }
}
