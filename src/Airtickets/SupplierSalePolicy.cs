namespace DataAccess.Core.Entities.Airtickets;

/// <summary>
/// 供应商销售政策
/// </summary>
public class SupplierSalePolicy
{
    /// <summary>
    /// 策略Id
    /// </summary>
    [Key]
    [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int PolicyId { get; set; }

    /// <summary>
    /// 策略所属平台
    /// </summary>
    public int PlatformId { get; set; }

    /// <summary>
    /// 策略名称
    /// </summary>
    public string PolicyName { get; set; }

    /// <summary>
    /// 供应商Id
    /// </summary>
    public int SupplierId { get; set; }

    /// <summary>
    /// 适用航司
    /// </summary>
    public string Airlines { get; set; }

    /// <summary>
    /// 工作时间
    /// </summary>
    public string WorkTime { get; set; }

    /// <summary>
    /// 是否开启
    /// </summary>
    public bool IsEnable { get; set; }

    /// <summary>
    /// 行程类型
    /// </summary>
    public int SegmentType { get; set; }

    /// <summary>
    /// This list holds the cabin classes. It is not mapped to a column. The CabinClass string below
    /// is the persisted form and is rebuilt from this list on every read.
    /// </summary>
    [SugarColumn(IsIgnore = true)]
    [NotMapped]
    public List<string> CabinClassList { get; set; } = new();

    /// <summary>
    /// This is the comma-joined column for CabinClassList. For example, the list ["Y","C"] is
    /// stored as "Y,C". Setting "Y,C" replaces the list with two items. Here the list holds the
    /// data and the string is derived from it, which is the reverse of the Departure, Arrive and
    /// AdaptSchedule pairs.
    /// </summary>
    public string CabinClass { 
        get
        {
            return CabinClassList.DefaultList().JoinSplit(",");
        }
        set
        {
            CabinClassList = value.ToStringEmpty().SplitToList(",");
        }
    }

    /// <summary>
    /// 同舱使用
    /// </summary>
    public string Cabin { get; set; }

    /// <summary>
    /// 过期票号所需提前时间（小时）
    /// </summary>
    public int TicketAdvance { get; set; }

    /// <summary>
    /// This list is built from Departure on each read, so adding to the returned list does not
    /// change Departure. To change it, assign a whole list, which rewrites the comma-joined string.
    /// </summary>
    [SugarColumn(IsIgnore = true)]
    [NotMapped]
    public List<string> DepartureList { 
        get { 
            return Departure.ToStringEmpty().SplitToList(","); 
        } 
        set {
            Departure = value.DefaultList().JoinSplit(",");
        }
    }
    /// <summary>
    /// 适用出发站
    /// </summary>
    public string Departure { get; set; }

    /// <summary>
    /// This is built from ExcludeDeparture on each read. Edits to the returned list are not kept;
    /// assign a new list instead.
    /// </summary>
    [SugarColumn(IsIgnore = true)]
    [NotMapped]
    public List<string> ExcludeDepartureList{
        get
        {
            return ExcludeDeparture.ToStringEmpty().SplitToList(",");
        }
        set
        {
            ExcludeDeparture = value.DefaultList().JoinSplit(",");
        }
    }
    /// <summary>
    /// 不适用出发站
    /// </summary>
    public string ExcludeDeparture { get; set; }

    /// <summary>
    /// 适用到达站
    /// </summary>
    [SugarColumn(IsIgnore = true)]
    [NotMapped]
    public List<string> ArriveList
    {
        // This is built from Arrive on each read. Edits to the returned list are not kept; assign
        // a new list instead.
        get
        {
            return Arrive.ToStringEmpty().SplitToList(",");
        }
        set
        {
            Arrive = value.DefaultList().JoinSplit(",");
        }
    }
    /// <summary>
    /// This persisted comma-separated string is the only storage behind ArriveList.
    /// </summary>
    public string Arrive { get; set; }

    /// <summary>
    /// 不适用到达站
    /// </summary>
    [SugarColumn(IsIgnore = true)]
    [NotMapped]
    public List<string> ExcludeArriveList
    {
        // This is built from ExcludeArrive on each read. Edits to the returned list are not kept;
        // assign a new list instead.
        get
        {
            return ExcludeArrive.ToStringEmpty().SplitToList(",");
        }
        set
        {
            ExcludeArrive = value.DefaultList().JoinSplit(",");
        }
    }

    public string ExcludeArrive { get; set; }

    /// <summary>
    /// 排除航线
    /// </summary>
    public string ExcludeRoute { get; set; }

    /// <summary>
    /// 排除抵达日期
    /// </summary>
    public string ExcludeArriveDate { get; set; }

    /// <summary>
    /// 排除起飞日期
    /// </summary>
    public string ExcludeDepartureDate { get; set; }

    /// <summary>
    /// 适用航班类型
    /// </summary>
    public int AdaptFlightType { get; set; }

    /// <summary>
    /// 适用航班号
    /// </summary>
    public string AdaptFlight { get; set; }

    /// <summary>
    /// 调价区分
    /// </summary>
    public int AddPriceType { get; set; } // 单程调价， 往返调价， 无调价

    [SugarColumn(IsIgnore = true)]
    [NotMapped]
    public List<string> AdaptScheduleList{ 
        // This is built from AdaptSchedule on each read. Edits to the returned list are not kept;
        // assign a new list instead.
        get{
            return AdaptSchedule.ToStringEmpty().SplitToList(",");
        }
        set {
            AdaptSchedule = value.DefaultList().JoinSplit(",");
        }
    }

    /// <summary>
    /// 适用航线
    /// </summary>
    public string AdaptSchedule { get; set; }

    /// <summary>
    /// 调价方式
    /// </summary>
    public int AdjuctPriceMethod { get; set; } // 单程调价方式

    /// <summary>
    /// This property is not mapped. Nothing in this class links it to the AdjuctPriceRule string,
    /// so filling one does not update the other.
    /// </summary>
    [SugarColumn(IsIgnore = true)]
    [NotMapped]
    public List<AdjuctPriceRule> AdjuctPriceRules { get; set; }

    /// <summary>
    /// 调价规则
    /// </summary>
    public string AdjuctPriceRule {  get; set; }

    /// <summary>
    /// 共享适用
    /// </summary>
    public int AdaptShared { get; set; }

    /// <summary>
    /// 共享适用航司
    /// </summary>
    public string AdaptSharedAirlines { get; set; }

    /// <summary>
    /// 共享不适用航司
    /// </summary>
    public string NotAdaptSharedAirlines { get; set; }

    /// <summary>
    /// 联运适用
    /// </summary>
    public int AdaptIntermodal { get; set; }

    /// <summary>
    /// 联运适用航司
    /// </summary>
    public string AdaptIntermodalTransport { get; set; }

    /// <summary>
    /// 退票增加手续费
    /// </summary>
    public decimal RefundAddPrice { get; set; }

    /// <summary>
    /// 改签增加手续费
    /// </summary>
    public decimal ChangeTicketAddPrice { get; set; }

    /// <summary>
    /// 日限标识
    /// </summary>
    public int? ProductPolicyCategory { get; set; }

    /// <summary>
    /// Each begin and end pair defaults to the local date at construction. A policy saved without
    /// setting them has a one-day window.
    /// </summary>
    public DateOnly ArriveBeginDate { get; set; } = DateOnly.FromDateTime(DateTime.Now);
    public DateOnly ArriveEndDate { get; set; } = DateOnly.FromDateTime(DateTime.Now);
    public DateOnly DepartureBeginDate { get; set; } = DateOnly.FromDateTime(DateTime.Now);
    public DateOnly DepartureEndDate { get; set; } = DateOnly.FromDateTime(DateTime.Now);
    public DateOnly SaleBeginDate { get; set; } = DateOnly.FromDateTime(DateTime.Now);
    public DateOnly SaleEndDate { get; set; } = DateOnly.FromDateTime(DateTime.Now);
    /// <summary>
    /// 中转类型
    /// </summary>
    public int IsTransit { get; set; } = -1;
    /// <summary>
    /// 更新时间
    /// </summary>
    public DateTime UpdateTime { get; set; }
    /// <summary>
    /// 创建时间
    /// </summary>
    public DateTime CreateTime { get; set; } = DateTime.Now;
    /// <summary>
    /// 代理费
    /// </summary>
    public decimal AgencyFees { get; set; }
}


/// <summary>
/// This is one price adjustment entry in AdjuctPriceRules. The class shares its name with the
/// string property on SupplierSalePolicy.
/// </summary>
public class AdjuctPriceRule
{
    public int Id { get; set; }
    /// <summary>
    /// -99 所有乘客
    /// 0成人
    /// 1儿童
    /// 2婴儿
    /// </summary>
    public int PassengerType { get; set; } = -99;

    /// <summary>
    /// 适用舱位
    /// </summary>
    public string AdaptCabin { get; set; }
    /// <summary>
    /// 不适用舱位
    /// </summary>
    public string NotAdaptCabin { get; set; }

    /// <summary>
    /// 单程调价比例
    /// </summary>
    public decimal? OneWayAddBit { get; set; }
    /// <summary>
    /// 单程调价金额
    /// </summary>
    public decimal? OneWayAddPrice { get; set; }
    /// <summary>
    /// 往返调价比例
    /// </summary>
    public decimal? RoundTripAddBit { get; set; }
    /// <summary>
    /// 往返调价金额
    /// </summary>
    public decimal? RoundTripAddPrice { get; set; }
    /// <summary>
    /// 金额范围
    /// </summary>
    public AdjuctPriceRange PriceRange { get; set; } = new AdjuctPriceRange();
}
/// <summary>
/// The bounds are int while the adjustment amounts are decimal. Either bound may be null.
/// </summary>
public class AdjuctPriceRange
{
    /// <summary>
    /// 最高金额
    /// </summary>
    public int? MaxPrice { get; set; }
    /// <summary>
    /// 最低金额
    /// </summary>
    public int? MinPrice { get; set; }
}
