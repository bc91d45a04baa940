using Zalrilia.Apis.CommBiz;

namespace Zalrilia.Apis.Data
{
    /// <summary>
    /// The user's options.
    /// </summary>
    public class ApplicationOptions
    {
        private static readonly ApplicationOptions m_Default = new ApplicationOptions();

        private readonly QuoteViewOptions m_QuoteView = new QuoteViewOptions();

        public static ApplicationOptions Default
        {
            get { return m_Default; }
        }

        public QuoteViewOptions QuoteView
        {
            get { return m_QuoteView; }
        }
    }

    /// <summary>
    /// Options of the chart windows.
    /// </summary>
    public class QuoteViewOptions
    {
        public QuoteViewOptions()
        {
            OpenMode = QuoteViewOpenMode.Normal;
            PricePanelWidth = 250;
        }

        public QuoteViewOpenMode OpenMode { get; set; }

        /// <summary>
        /// Width of the price panel, unscaled.
        /// </summary>
        public int PricePanelWidth { get; set; }

        /// <summary>
        /// Width of the price panel at the UI scale.
        /// </summary>
        public int PricePanelWidthScaleUI
        {
            get { return (int)(PricePanelWidth * ApplicationParamater.ScaleUI.X); }
        }

        public RelevancePanelState RelevancePanelState { get; set; }
    }

    public enum QuoteViewOpenMode
    {
        /// <summary>One window of each kind, reused.</summary>
        Normal,
        /// <summary>A new window on every open.</summary>
        NewWindow
    }

    /// <summary>
    /// State of the news/relevance panel under the chart.
    /// </summary>
    public enum RelevancePanelState
    {
        Expanded,
        /// <summary>Only the panel's header is shown.</summary>
        Collapsed
    }
}
