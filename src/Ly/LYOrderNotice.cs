using SqlSugar;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DataAccess.Core.Entities.Ly
{
    /// <summary>
    /// Property names are lower camel case, and column names follow them, so renaming a property
    /// changes its column.
    /// </summary>
    public class LYOrderNotice
    {

        /// <summary>
        /// The key is a fresh Guid per row. Nothing here makes tcSerialNo unique, so a repeated
        /// notice becomes another row.
        /// </summary>
        [Key]
        [SugarColumn(IsPrimaryKey = true)]
        public Guid LYOrderNoticeId { get; set; }

        /// <summary>
        /// 贸易商的订单号，返回与 推送单中一致
        /// </summary>
        [MaxLength(30)]
        public string tcSerialNo { get; set; }

        /// <summary>
        /// 引擎订单号
        /// </summary>
        [MaxLength(30)]
        public string otherSerialNo { get; set; }

        /// <summary>
        /// 推送订单PNR
        /// </summary>
        [MaxLength(30)]
        public string pnrs { get; set; }
        /// <summary>
        /// 推送订单状态
        /// </summary>
        [MaxLength(30)]
        public string status { get; set; }

        /// <summary>
        /// 舱位推送使用对应相关的类型处理（NEW-新单
        /// REFUND-退废票注意
        /// 取消单CANCEL-注意
        /// 接受单ACCEPT-注意）
        /// </summary>
        [MaxLength(30)]
        public string type { get; set; }


        /// <summary>
        /// 插入时间
        /// </summary>
        public DateTime CreateTime { get; set; }




    }
}
