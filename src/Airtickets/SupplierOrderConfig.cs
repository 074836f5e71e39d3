namespace DataAccess.Core.Entities.Airtickets
{
    //供应商订单配置类，需要废弃，废弃见ConfigController
    public class SupplierOrderConfig
    {
        /// <summary>
        /// 是否需要支付，废弃字段，请使用 Order.NeedPay
        /// </summary>
        public bool NeedPay { get; set; }
        /// <summary>
        /// 是否需要同步NMI订单信息，废弃字段，请废弃，请使用 Order.NeedSync
        /// </summary>
        public bool NeedSyncOrder { get; set; }
        /// <summary>
        /// 非额度可度支付差价累计多少出支付单
        /// </summary>
        public decimal CreateOrderThreshold { get; set; }
    }
}
