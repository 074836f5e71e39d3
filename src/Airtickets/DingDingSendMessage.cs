using System;
using System.ComponentModel.DataAnnotations;
using DataAccess.Core.Entities.AirticketLog;
using SqlSugar;

namespace DataAccess.Core.Entities.Airtickets
{
    //发送消息记录
    public class DingDingSendMessage
    {
        /// <summary>
        /// 主建ID
        /// </summary>
        [Key]
        [SugarColumn(IsPrimaryKey = true)]
        public Guid DingDingSendMessageId { get; set; }

        /// <summary>
        /// 订单id
        /// </summary>
        public long OrderId { get; set; }

        /// <summary>
        /// 推送消息的次数
        /// </summary>
        public int Rabort { get; set; }
        /// <summary>
        /// 消息类型
        /// </summary>
        public DingDingSendMessageType SendMessageType { get; set; }

        /// <summary>
        /// 是否已经发送钉钉
        /// </summary>
        public bool IsSend { get; set; }

        /// <summary>
        /// 发送消息时间
        /// </summary>
        public DateTime? SendTime { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }
    }
}
