using System;
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;
using SqlSugar;

namespace DataAccess.Core.Entities.Airtickets
{
    /// <summary>
    /// 航票VCC卡日志
    /// </summary>
    [Index(nameof(XWOrderId), Name = "IX_AirticketVcc_XWOrderId")]
    public class AirticketVcc

    {
        /// <summary>
        /// The Guid key is assigned by the caller. Rows are usually found by XWOrderId, which has
        /// its own index.
        /// </summary>
        [Key]
        [SugarColumn(IsPrimaryKey = true)]
        public Guid VCCMakeCardLogId { get; set; }



        /// <summary>
        /// 调用请求接口方
        /// </summary>
        public string UseFrom { get; set; }

        /// <summary>
        /// 供应商类型
        /// </summary>
        public string ProviderType { get; set; }

        /// <summary>
        /// 卡Bin
        /// </summary>
        public string CardOrganization { get; set; }

        /// <summary>
        /// 订单号
        /// </summary>
        public string OrderDataID { get; set; }

        /// <summary>
        /// 订单号
        /// </summary>
        public string XWOrderId { get; set; }

        /// <summary>
        /// 加购预授权比例
        /// </summary>
        public string QuotaAddRate { get; set; }

        /// <summary>
        /// 卡刷卡时间限制
        /// </summary>
        public string CardUseTimeOutDate { get; set; }

        /// <summary>
        /// 卡刷卡金额
        /// </summary>
        public string Amount { get; set; }

        /// <summary>
        /// 币种表示
        /// </summary>
        public string Currency { get; set; }

        /// <summary>
        /// 值固定为1
        /// </summary>
        public string CurId { get; set; }

        /// <summary>
        /// 最大刷卡次数
        /// </summary>
        public string maxUse { get; set; }

        /// <summary>
        /// 平台的VCC账户
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 获卡成功返回值
        /// </summary>
        public string productCode { get; set; }
        /// <summary>
        /// Result code of the card request. It is stored as text, like Amount, maxUse and
        /// QuotaAddRate, so parse those before comparing them as numbers.
        /// </summary>
        public string retCode { get; set; }

        /// <summary>
        /// 获卡成功返回值
        /// </summary>

        public string retMsg { get; set; }

        /// <summary>
        /// 获卡成功返回值
        /// </summary>
        public string requestNo { get; set; }

        /// <summary>
        /// 卡剩余次数
        /// </summary>

        public int remainingTimes { get; set; }

        /// <summary>
        /// 卡剩余金额
        /// </summary>
        public int remainingAmount { get; set; }
        /// <summary>
        /// 卡号,15位
        /// </summary>
        public string cardNo { get; set; }

        /// <summary>
        /// Kept as text exactly as received. No date type is applied.
        /// </summary>
        public string validityDate { get; set; }

        /// <summary>
        /// 卡的CVV，不入库
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        [NotMapped]
        public string cvv { get; set; }

        /// <summary>
        /// Card status string. Cancellation is tracked apart from it by IsCancel, CancelTime and
        /// CacnelCardUser. CancelTime is not nullable, so check IsCancel before trusting it.
        /// </summary>
        public string status { get; set; }


        /// <summary>
        /// 是否取消
        /// </summary>
        public bool IsCancel { get; set; }

        /// <summary>
        /// 取消时间
        /// </summary>
        public DateTime CancelTime { get; set; }

        /// <summary>
        /// 取消VCC的用户.本系统的YG或者Job
        /// </summary>
        public string CacnelCardUser { get; set; }
        public DateTime CreateTime { get; set; }
    }
}
