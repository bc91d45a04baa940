/*
 * Gives the client's windows a black background with WhiteSmoke text, and defines what the client
 * can do with any chart window: the events it raises, the state it reports and the operations it
 * accepts.
 */
using System.Windows.Forms;

namespace Zalrilia.Apis.CommonControl
{
    /// <summary>
    /// Base of the client's windows: the dark quote look.
    /// </summary>
    public class BaseForm : Form
    {
        public BaseForm()
        {
            // These are set in the base constructor, so a derived form that assigns its own colors
            // in its constructor overrides them.
            BackColor = System.Drawing.Color.Black;
            ForeColor = System.Drawing.Color.WhiteSmoke;
        }
    }

    /// <summary>
    /// What the client does with a chart window, whichever kind it is.
    /// </summary>
    public interface IQuoteViewOperate
    {
        /// <summary>
        /// PricePanel raises this argument type with the goods and the kind of list clicked: Detail
        /// for 成交明细, Stat for 价量分布.
        /// </summary>
        event System.EventHandler<TradeDetailEventArgs> TradeDetailOpen;

        /// <summary>
        /// PricePanel builds this argument from its goods when its header is double-clicked.
        /// </summary>
        event System.EventHandler<Quote.RelevanceExpress> OpenRelevanceExpress;

        event System.EventHandler OnChangeMenuStatus;

        event System.EventHandler OpenGoodsF10;

        event System.EventHandler OpenDrawTool;

        event System.EventHandler CycChange;

        Data.Rehanotation CurrRehanotation { get; }

        Data.CycleType CurrCycleType { get; }

        Data.QuoteGoods MainGoods { get; }

        int GoodsIndex { get; }

        bool IsDisplayDraw { get; }

        void ChangeCycView(Quote.MenuItemMessage men);

        void ExportDataToExcel();

        void MoveChart();

        void ViewRehabilitation(Data.Rehanotation re);

        void OpenNextGoods();

        void OpenPrevGoods();

        void DrawLine(int lintype);

        void SetChartDisplayState(bool flage);

        void AddgoodsChange();

        void RepeatLoadInvestLog();

        void DeleteInvestLog();

        /// <summary>
        /// A KeysWizard cycle result carries this CycleType as its integer text in Value.
        /// </summary>
        void ChangeCyc(Data.CycleType cyc);
    }
}
