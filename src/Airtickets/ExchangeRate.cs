using System;
using System.ComponentModel.DataAnnotations;

namespace DataAccess.Core.Entities.Airtickets
{
    //数据库汇率表
    public class ExchangeRate
    {
        /// <summary>
        /// One row holds one rate per currency, each in its own column, so adding a currency means
        /// adding a column. Rows carry CreateTime, which lets the newest rate set be chosen. The
        /// Guid key is not declared as generated.
        /// </summary>
        [Key]
        public Guid ExchangeRateId { get; set; }
        /// <summary>
        /// 人民币
        /// </summary>
        public decimal CNY { get; set; }
        /// <summary>
        /// 美元
        /// </summary>
        public decimal USD { get; set; }
        /// <summary>
        /// 港币
        /// </summary>
        public decimal HKD { get; set; }
        /// <summary>
        /// 日币
        /// </summary>
        public decimal JPY { get; set; }
        /// <summary>
        /// 新加坡币
        /// </summary>
        public decimal SGD { get; set; }
        /// <summary>
        /// 韩国币
        /// </summary>
        public decimal KRW { get; set; }
        /// <summary>
        /// 澳币
        /// </summary>
        public decimal AUD { get; set; }
        /// <summary>
        /// 欧元
        /// </summary>
        public decimal EUR { get; set; }
        /// <summary>
        /// 新台币
        /// </summary>
        public decimal TWD { get; set; }
        /// <summary>
        /// 加币
        /// </summary>
        public decimal CAD { get; set; }
        /// <summary>
        /// 英镑
        /// </summary>
        public decimal GBP { get; set; }
        /// <summary>
        /// 菲币
        /// </summary>
        public decimal PHP { get; set; }
        /// <summary>
        /// 泰铢
        /// </summary>
        public decimal THB { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }
    }
}
