using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Zalrilia.Apis.CommonControl.Quote;
using Zalrilia.Apis.Data;
using Zalrilia.Apis.Management;

namespace Zalrilia.Apis.CommonControl
{
    /// <summary>
    /// Bottom panel of the chart window: a header line (title and the 关联报价 link), and below
    /// it the goods' news beside its related goods (the other goods of its category).
    /// </summary>
    public class QuoteNewsRelevance : UserControl
    {
        private const int HeaderHeight = 19;

        private readonly Label m_Title = QuotePanelHelper.NewLabel("lblTitle", "相关资讯", DockStyle.Fill);
        private readonly LinkLabel m_Relevance = QuotePanelHelper.NewRelevanceLink();
        private readonly TableLayoutPanel m_Body;
        private readonly ListView m_News = QuotePanelHelper.NewNewsList();
        private readonly ListView m_Related = QuotePanelHelper.NewRelatedList("关联商品");
        private QuoteGoods m_Goods;
        private List<QuoteGoods> m_RelatedGoods;
        private int m_VisibleNews;
        private RelevancePanelState m_State = RelevancePanelState.Expanded;
        private int m_ExpandedHeight;

        public QuoteNewsRelevance()
        {
            BackColor = Color.Black;
            ForeColor = Color.WhiteSmoke;

            m_Body = QuotePanelHelper.NewSideBySide("tblBody", m_News, m_Related, 55);
            Controls.Add(m_Body);
            Controls.Add(QuotePanelHelper.NewHeader(HeaderHeight, m_Title, m_Relevance));

            m_VisibleNews = QuotePanelHelper.RowsFitting(m_News);
            m_News.Resize += delegate { CountVisibleNews(); };
            m_News.MouseClick += new MouseEventHandler(m_News_MouseClick);
            m_Related.DoubleClick += new EventHandler(m_Related_DoubleClick);
            m_Relevance.LinkClicked += new LinkLabelLinkClickedEventHandler(m_Relevance_LinkClicked);
        }

        /// <summary>Raised when the related goods listed changed.</summary>
        public event EventHandler VisibleGoodsChanged;

        /// <summary>Raised on a click on the header's 关联报价 link.</summary>
        public event EventHandler<RelevanceExpress> RelevanceDetailOpen;

        /// <summary>Raised on a double click on a related goods (then the FocusedGoods).</summary>
        public event EventHandler FocusedRowOpen;

        /// <summary>Raised when the number of news rows that fit changed.</summary>
        public event EventHandler VisibleNewsCountChanged;

        /// <summary>Raised on a click on a news row.</summary>
        public event EventHandler<UriEventArgs> UrlClick;

        /// <summary>The goods whose news and related goods are shown.</summary>
        public QuoteGoods Goods
        {
            get { return m_Goods; }
            set
            {
                m_Goods = value;
                m_Title.Text = value == null ? "相关资讯" : value.Name + " 相关资讯";
                QuotePanelHelper.ShowNews(m_News, null);
                List<QuoteGoods> related = value == null ? null : QuoteCategoryManager.SelectRelatedGoods(value);
                bool changed = related == null || m_RelatedGoods == null
                    ? related != m_RelatedGoods : !related.SequenceEqual(m_RelatedGoods);
                m_RelatedGoods = related;
                QuotePanelHelper.ShowRelated(m_Related, related);
                if (changed)
                {
                    QuotePanelHelper.Raise(VisibleGoodsChanged, this);
                }
            }
        }

        /// <summary>The related goods listed; null while there is no goods.</summary>
        public ReadOnlyCollection<QuoteGoods> VisibleGoods
        {
            get { return m_RelatedGoods == null ? null : m_RelatedGoods.AsReadOnly(); }
        }

        /// <summary>How many news rows fit in the news list (at least one).</summary>
        public int VisibleNews
        {
            get { return m_VisibleNews; }
        }

        /// <summary>The selected related goods, or null.</summary>
        public QuoteGoods FocusedGoods
        {
            get
            {
                ListViewItem row = QuotePanelHelper.Current(m_Related);
                return row == null ? null : (QuoteGoods)row.Tag;
            }
        }

        /// <summary>Shows the news of the goods.</summary>
        public void ResponseNews(List<QuoteNews> news)
        {
            QuotePanelHelper.ShowNews(m_News, news);
        }

        /// <summary>Collapsed shows only the header line; Expanded gives the panel its height back.</summary>
        public void SetState(RelevancePanelState state)
        {
            if (state == m_State)
            {
                return;
            }
            if (state == RelevancePanelState.Collapsed)
            {
                m_ExpandedHeight = Height;
                m_State = state;
                m_Body.Visible = false;
                Height = MinimumSize.Height > 0 ? MinimumSize.Height : HeaderHeight;
            }
            else
            {
                Height = Math.Max(m_ExpandedHeight, HeaderHeight * 3);
                m_Body.Visible = true;
                m_State = state;
                CountVisibleNews();
            }
        }

        /// <summary>Lays the panel out again for the user's options.</summary>
        public void UserOperationChange()
        {
            PerformLayout();
            QuotePanelHelper.FitColumns(m_News);
            QuotePanelHelper.FitColumns(m_Related);
            CountVisibleNews();
            Invalidate(true);
        }

        /// <summary>Shows the new last price of a related goods that traded.</summary>
        public void UpdateTik(UpdateTikQuoteEventArgs e)
        {
            if (e.Tiks.Count > 0)
            {
                QuotePanelHelper.UpdateRelated(m_Related, e.Goods, e.Tiks[e.Tiks.Count - 1].Price);
            }
        }

        /// <summary>Shows the new last prices of the related goods that traded.</summary>
        public void UpdateLastTik(UpdateLastTikEventArgs e)
        {
            foreach (LastTikQuote tik in e.QuoteTiks)
            {
                QuotePanelHelper.UpdateRelated(m_Related, tik.Goods, tik.Price);
            }
        }

        private void CountVisibleNews()
        {
            int count = QuotePanelHelper.RowsFitting(m_News);
            if (m_State == RelevancePanelState.Expanded && count != m_VisibleNews)
            {
                m_VisibleNews = count;
                QuotePanelHelper.Raise(VisibleNewsCountChanged, this);
            }
        }

        private void m_News_MouseClick(object sender, MouseEventArgs e)
        {
            ListViewItem row = e.Button == MouseButtons.Left ? QuotePanelHelper.RowAt(m_News, e.Location) : null;
            if (row != null)
            {
                QuotePanelHelper.Raise(UrlClick, this, new UriEventArgs(((QuoteNews)row.Tag).Uri));
            }
        }

        private void m_Related_DoubleClick(object sender, EventArgs e)
        {
            if (QuotePanelHelper.RowAt(m_Related, null) != null)
            {
                QuotePanelHelper.Raise(FocusedRowOpen, this);
            }
        }

        private void m_Relevance_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            QuotePanelHelper.Raise(RelevanceDetailOpen, this, new RelevanceExpress(m_Goods));
        }
    }
}
