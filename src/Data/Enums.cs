namespace Zalrilia.Apis.Data
{
    /// <summary>
    /// 周期类型. Where the two views name one value twice, the second name is an alias.
    /// The analysis cycles carry their length in minutes; the day and longer cycles the codes
    /// of the Hong Kong menu.
    /// </summary>
    public enum CycleType
    {
        /// <summary>分笔走势</summary>
        OneLine = 1100,
        Tik = OneLine,
        /// <summary>分时走势</summary>
        MinuteTik = 1110,
        OneMinutes = 1,
        One = OneMinutes,
        ThreeMinutes = 3,
        Three = ThreeMinutes,
        FiveMinutes = 5,
        Five = FiveMinutes,
        TenMinutes = 10,
        Tent = TenMinutes,
        FifteenMinutes = 15,
        Fifteen = FifteenMinutes,
        HalfHour = 30,
        Thirty = HalfHour,
        OneHour = 60,
        Sixty = OneHour,
        OneHourHalf = 90,
        Ninety = OneHourHalf,
        TwoHours = 120,
        OneHundredTwenty = TwoHours,
        ThreeHour = 180,
        OneHundredEighty = ThreeHour,
        FourHours = 240,
        TwoHundredForty = FourHours,
        /// <summary>日线 (the K-line view)</summary>
        DAY = 1120,
        Optional = DAY,
        WEEK = 1140,
        Week = WEEK,
        MONTH = 1150,
        Month = MONTH,
        QUARTER = 1160,
        Quarter = QUARTER,
        YEAR = 1170,
        Year = YEAR
    }

    /// <summary>
    /// 复权类型
    /// </summary>
    public enum Rehanotation
    {
        /// <summary>不复权</summary>
        BCFQ,
        CalOpenPriceNoRight = BCFQ,
        /// <summary>向前复权</summary>
        XQFQ,
        Xqfq = XQFQ,
        /// <summary>向后复权</summary>
        XHFQ,
        Xhfq = XHFQ,
        /// <summary>定点复权</summary>
        XHFQ_OR_XQFQ,
        DIfq = XHFQ_OR_XQFQ
    }

    /// <summary>
    /// The layout a chart window is opened in.
    /// </summary>
    public enum ChartViewType
    {
        Chart,
        SimpleChart,
        Analyse,
        Trade,
        Earlywarning
    }

    /// <summary>
    /// Control messages of the quote server about one goods.
    /// </summary>
    public enum QuoteControlMessage
    {
        /// <summary>The market closed; the quote panels are cleared.</summary>
        QuoteClear,
        MarketOff = QuoteClear,
        ChangeGoods,
        GoodsChange = ChangeGoods,
        MinuteChangeGoods,
        /// <summary>The history of a new subscription has been sent.</summary>
        CycSplashOver,
        HistoryOver = CycSplashOver
    }
}
