// Stand-in for the K-line/indicator chart renderer (a real one would outgrow all its callers):
// it keeps the state the chart windows set and paints that state as lines of text.
// This file holds the chart's own enums.
namespace Zalrilia.Apis.CommonControl.Quote
{
    /// <summary>
    /// 主图指标: the index drawn over the K-lines of the main window.
    /// </summary>
    public enum MainIndex
    {
        None,
        /// <summary>布林线</summary>
        BB,
        MA,
        Boll = BB
    }

    /// <summary>
    /// Indicators the chart can show; MA and BOLL go to the main window, the others to a sub-window.
    /// </summary>
    public enum IndexType
    {
        BOLL,
        Boll = BOLL,
        MA,
        BRAR,
        ARBR = BRAR,
        DMI,
        KDJ,
        MACD,
        MTM,
        PSY,
        RSI,
        VOL,
        /// <summary>威廉指标 (menu caption "WR")</summary>
        WMS,
        WR = WMS
    }

    /// <summary>
    /// Menu commands of the chart: the main chart types.
    /// </summary>
    public enum MenuItemMessage
    {
        /// <summary>蜡烛图</summary>
        LZT = 32829,
        /// <summary>开盘线</summary>
        KPX = 32831,
        /// <summary>收盘线</summary>
        SPX = 32834,
        /// <summary>柱状图</summary>
        ZZT = 32835,
        /// <summary>宝塔图</summary>
        BTT = 32836
    }
}

namespace Zalrilia.Apis.CommonControl.Quote.Chart
{
    /// <summary>
    /// Areas of the chart that can be shown or hidden.
    /// </summary>
    public enum ChartArea
    {
        /// <summary>光标信息区</summary>
        CursorArea,
        /// <summary>拖动条</summary>
        DragLineArea
    }
}
