using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Zalrilia.Apis.Data;
using Zalrilia.Apis.Management;

namespace Zalrilia.Apis.CommonControl
{
    /// <summary>News and related goods panel of the Hong Kong window.</summary>
    public class HKRelevance : UserControl
    {
        private readonly ListView m_News = QuotePanelHelper.NewNewsList();
        private readonly ListView m_Related = QuotePanelHelper.NewRelatedList("相关商品");
        private QuoteGoods m_Goods;
        private QuoteGoods m_FocusGoods;
        private int m_VisibleNews;

        public HKRelevance()
        {
            BackColor = Color.Black;
            ForeColor = Color.WhiteSmoke;

            Controls.Add(QuotePanelHelper.NewSideBySide("tblBody", m_News, m_Related, 60));

            m_VisibleNews = QuotePanelHelper.RowsFitting(m_News);
            m_News.Resize += delegate { CountVisibleNews(); };
            m_News.MouseClick += new MouseEventHandler(m_News_MouseClick);
            m_Related.DoubleClick += new EventHandler(m_Related_DoubleClick);
        }

        /// <summary>Raised on a click on a news row.</summary>
        public event EventHandler<UriEventArgs> UrlClick;

        /// <summary>Raised on a double click on a related goods, which becomes the FocusGoods.</summary>
        public event EventHandler FocusGoodsChanged;

        /// <summary>Raised when the number of news rows that fit changed.</summary>
        public event EventHandler VisibleNewsCountChanged;

        /// <summary>The goods whose related goods are listed; its news come through ResponseNews.</summary>
        public QuoteGoods Goods
        {
            get { return m_Goods; }
            set
            {
                m_Goods = value;
                QuotePanelHelper.ShowNews(m_News, null);
                QuotePanelHelper.ShowRelated(m_Related, value == null ? null : QuoteCategoryManager.SelectRelatedGoods(value));
                FocusGoods = null;
            }
        }

        /// <summary>The related goods chosen; setting it selects its row.</summary>
        public QuoteGoods FocusGoods
        {
            get { return m_FocusGoods; }
            set
            {
                m_FocusGoods = value;
                foreach (ListViewItem row in m_Related.Items)
                {
                    row.Selected = row.Tag.Equals(value);
                }
            }
        }

        /// <summary>How many news rows fit in the news list (at least one).</summary>
        public int VisibleNews
        {
            get { return m_VisibleNews; }
        }

        public void NewsClear()
        {
            QuotePanelHelper.ShowNews(m_News, null);
        }

        public void ResponseNews(List<QuoteNews> news)
        {
            QuotePanelHelper.ShowNews(m_News, news);
        }

        private void CountVisibleNews()
        {
            int count = QuotePanelHelper.RowsFitting(m_News);
            if (count != m_VisibleNews)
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
            ListViewItem row = QuotePanelHelper.RowAt(m_Related, null);
            if (row != null)
            {
                FocusGoods = (QuoteGoods)row.Tag;
                QuotePanelHelper.Raise(FocusGoodsChanged, this);
            }
        }
    }
}
