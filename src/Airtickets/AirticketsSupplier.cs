/*
 * Maps the supplier master row: a category enum, display name, API and enable flags, an optional
 * settlement type and app id, a contact and description, and audit timestamps.
 * AirticketsSupplierConfig names its non-generated key after this one, and that table holds the
 * per-supplier tuning.
 */
using Air.Supplier.Common.Domain.Enums;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using SqlSugar;

namespace DataAccess.Core.Entities.Airtickets
{
    public class AirticketsSupplier
    {
        /// <summary>
        /// Both EF Core and SqlSugar treat this key as a database identity, so the database
        /// produces the value on insert instead of the caller.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        /// <summary>
        /// 供应商主键
        /// </summary>
        public int AirticketsSupplierId { get; set; }

        public SupplierOneCategory OneCategory { get; set; }
        /// <summary>
        /// 供应商名称
        /// </summary>
        [MaxLength(26)]
        public string SupplierName { get; set; }
        /// <summary>
        /// 公司ID （此字段暂无用）
        /// </summary>
        public int? CorporateId { get; set; }
        /// <summary>
        /// 是否API对接
        /// </summary>
        public bool IsApi { get; set; }
        /// <summary>
        /// 供应商logo地址
        /// </summary>
        [MaxLength(100)]
        public string Icon { get; set; }
        /// <summary>
        /// 是否启用
        /// </summary>
        public bool IsEnable { get; set; }
        /// <summary>
        /// 结算主体
        /// </summary>
        public int? AirticketsSettlementTypeId { get; set; }
        /// <summary>
        /// Nullable, so a supplier row can exist without an app id. It is a Guid here, while the
        /// config table stores AppId as a string.
        /// </summary>
        public Guid? AppId { get; set; }

        /// <summary>
        /// 对接人
        /// </summary>
        [MaxLength(50)]
        public string DockingPeople { get; set; }

        /// <summary>
        /// Capped at 200 characters by MaxLength, which sets the column size when EF Core builds
        /// the schema.
        /// </summary>
        [MaxLength(200)]
        public string Descrption { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime UpdateTime { get; set; }


    }
}
