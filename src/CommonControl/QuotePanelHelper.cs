using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Zalrilia.Apis.Data;

namespace Zalrilia.Apis.CommonControl
{
    /// <summary>Look and formatting shared by the quote panels.</summary>
    internal static class QuotePanelHelper
    {
        /// <summary>Shown for a value not (yet) known.</summary>
        internal const string Blank = "--";

        /// <summary>Rows kept in a trade list.</summary>
        internal const int MaxTrades = 50;

        internal static readonly Color Up = Color.Red;
        internal static readonly Color Down = Color.Lime;
        internal static readonly Color Flat = Color.WhiteSmoke;

        /// <summary>Captions and value-label names of the standard quote fields, in ShowQuote's order.</summary>
        internal static readonly string[] QuoteCaptions = { "最新", "涨跌", "涨幅", "最高", "最低", "昨收", "成交量" };
        internal static readonly string[] QuoteNames =
        {
            "lblLast", "lblChange", "lblChangeRate", "lblHigh", "lblLow", "lblPreClose", "lblVolume"
        };

        private static readonly CultureInfo m_Invariant = CultureInfo.InvariantCulture;

        /// <summary>True when data about <paramref name="data"/> is for the panel's own goods.</summary>
        internal static bool IsFor(QuoteGoods own, QuoteGoods data)
        {
            return own != null && own.Equals(data);
        }

        /// <summary>The price with the decimals of the goods' price step.</summary>
        internal static string Price(QuoteGoods goods, decimal price)
        {
            int decimals = 0;
            decimal step = goods.PriceStep;
            while (step != decimal.Truncate(step) && decimals < 8)
            {
                step *= 10;
                decimals++;
            }
            return price.ToString("F" + decimals, m_Invariant);
        }

        /// <summary>A change with its sign, e.g. "+0.15".</summary>
        internal static string Signed(QuoteGoods goods, decimal change)
        {
            return (change > 0 ? "+" : "") + Price(goods, change);
        }

        /// <summary>A rate in percent with its sign, e.g. "+0.03%".</summary>
        internal static string Rate(decimal rate)
        {
            return (rate > 0 ? "+" : "") + rate.ToString("F2", m_Invariant) + "%";
        }

        internal static Color ColorOf(decimal change)
        {
            return change > 0 ? Up : change < 0 ? Down : Flat;
        }

        internal static void SetText(Label label, string text, Color color)
        {
            label.Text = text;
            label.ForeColor = color;
        }

        /// <summary>Blanks the labels ("--").</summary>
        internal static void Clear(params Label[] labels)
        {
            foreach (Label label in labels)
            {
                SetText(label, Blank, Flat);
            }
        }

        internal static Label NewLabel(string name, string text, DockStyle dock)
        {
            return new Label
            {
                Name = name, Text = text, Dock = dock, AutoSize = false, Height = 20, Margin = Padding.Empty,
                TextAlign = ContentAlignment.MiddleLeft, BackColor = Color.Black, ForeColor = Flat
            };
        }

        /// <summary>
        /// A table of caption/value rows docked at the top; the value labels (named by
        /// <paramref name="names"/>) come back in the order of the captions.
        /// </summary>
        internal static TableLayoutPanel NewFields(string name, string[] captions, string[] names, out Label[] values)
        {
            TableLayoutPanel table = new TableLayoutPanel
            {
                Name = name, Dock = DockStyle.Top, BackColor = Color.Black, ColumnCount = 2, Height = captions.Length * 20
            };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60));
            values = new Label[captions.Length];
            for (int i = 0; i < captions.Length; i++)
            {
                table.RowStyles.Add(new RowStyle(SizeType.Absolute, 20));
                Label caption = NewLabel(names[i] + "Caption", captions[i], DockStyle.Fill);
                caption.ForeColor = Color.Silver;
                values[i] = NewLabel(names[i], Blank, DockStyle.Fill);
                values[i].TextAlign = ContentAlignment.MiddleRight;
                table.Controls.Add(caption, 0, i);
                table.Controls.Add(values[i], 1, i);
            }
            return table;
        }

        /// <summary>
        /// Fills the standard quote fields (see QuoteCaptions) from the goods, with
        /// <paramref name="last"/> as the last price; zero means no trade yet.
        /// </summary>
        internal static void ShowQuote(Label[] values, QuoteGoods goods, decimal last)
        {
            Clear(values);
            if (goods == null)
            {
                return;
            }
            decimal change = last - goods.PreClose;
            if (last != 0)
            {
                SetText(values[0], Price(goods, last), ColorOf(change));
                SetText(values[1], Signed(goods, change), ColorOf(change));
                if (goods.PreClose != 0)
                {
                    SetText(values[2], Rate(Math.Round(change * 100 / goods.PreClose, 2)), ColorOf(change));
                }
            }
            if (goods.High != 0)
            {
                SetText(values[3], Price(goods, goods.High), ColorOf(goods.High - goods.PreClose));
            }
            if (goods.Low != 0)
            {
                SetText(values[4], Price(goods, goods.Low), ColorOf(goods.Low - goods.PreClose));
            }
            SetText(values[5], Price(goods, goods.PreClose), Flat);
            if (goods.HasVolume)
            {
                SetText(values[6], goods.Volume.ToString(m_Invariant), Flat);
            }
        }

        /// <summary>
        /// A dark list in Details view; the columns share the width by their weights. The first
        /// <paramref name="textColumns"/> columns are left-aligned, the (numeric) others right-aligned.
        /// </summary>
        internal static ListView NewList(string name, string[] captions, int[] weights, int textColumns)
        {
            ListView list = new ListView
            {
                Name = name, View = View.Details, FullRowSelect = true, MultiSelect = false, HideSelection = false,
                BorderStyle = BorderStyle.None, HeaderStyle = ColumnHeaderStyle.Nonclickable, BackColor = Color.Black,
                ForeColor = Flat, Dock = DockStyle.Fill, Margin = Padding.Empty
            };
            for (int i = 0; i < captions.Length; i++)
            {
                ColumnHeader column = list.Columns.Add(captions[i]);
                column.Tag = weights[i];
                column.TextAlign = i < textColumns ? HorizontalAlignment.Left : HorizontalAlignment.Right;
            }
            list.Resize += delegate { FitColumns(list); };
            FitColumns(list);
            return list;
        }

        /// <summary>成交明细: time, price, volume.</summary>
        internal static ListView NewTradeList()
        {
            return NewList("lvTrades", new[] { "时间", "价格", "现量" }, new[] { 4, 4, 3 }, 1);
        }

        /// <summary>价量分布: price, volume, share.</summary>
        internal static ListView NewPriceVolumeList()
        {
            return NewList("lvPriceVolume", new[] { "价格", "成交量", "占比" }, new[] { 4, 4, 3 }, 1);
        }

        /// <summary>News: time, title.</summary>
        internal static ListView NewNewsList()
        {
            return NewList("lvNews", new[] { "时间", "资讯" }, new[] { 2, 5 }, 2);
        }

        /// <summary>Related goods: name, code, last, change.</summary>
        internal static ListView NewRelatedList(string caption)
        {
            return NewList("lvRelated", new[] { caption, "代码", "最新", "涨跌" }, new[] { 4, 3, 3, 3 }, 2);
        }

        /// <summary>The 关联报价 link, docked at the right of a header line.</summary>
        internal static LinkLabel NewRelevanceLink()
        {
            return new LinkLabel
            {
                Name = "lnkRelevance", Text = "关联报价", Dock = DockStyle.Right, AutoSize = true,
                TextAlign = ContentAlignment.MiddleRight, LinkColor = Color.Gold, ActiveLinkColor = Color.Gold
            };
        }

        /// <summary>A header line docked at the top: <paramref name="fill"/> with <paramref name="right"/> at its right.</summary>
        internal static Panel NewHeader(int height, Control fill, Control right)
        {
            Panel header = new Panel { Name = "pnlHeader", Dock = DockStyle.Top, Height = height };
            fill.Height = right.Height = height;
            header.Controls.Add(fill);
            header.Controls.Add(right);
            return header;
        }

        /// <summary>
        /// Two controls side by side filling the parent, the left one taking leftPercent of the width.
        /// </summary>
        internal static TableLayoutPanel NewSideBySide(string name, Control left, Control right, float leftPercent)
        {
            TableLayoutPanel table = new TableLayoutPanel { Name = name, Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 1 };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, leftPercent));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100 - leftPercent));
            table.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
            table.Controls.Add(left, 0, 0);
            table.Controls.Add(right, 1, 0);
            return table;
        }

        internal static void Raise(EventHandler handler, object sender)
        {
            if (handler != null)
            {
                handler(sender, EventArgs.Empty);
            }
        }

        internal static void Raise<T>(EventHandler<T> handler, object sender, T e) where T : EventArgs
        {
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        /// <summary>Shares the list's width among its columns by their weights.</summary>
        internal static void FitColumns(ListView list)
        {
            int total = 0;
            foreach (ColumnHeader column in list.Columns)
            {
                total += (int)column.Tag;
            }
            int width = Math.Max(list.ClientSize.Width - 4, list.Columns.Count * 20);
            foreach (ColumnHeader column in list.Columns)
            {
                column.Width = width * (int)column.Tag / total;
            }
        }

        /// <summary>How many rows fit in the list's height under its header (at least one).</summary>
        internal static int RowsFitting(ListView list)
        {
            int row = list.Font.Height + 4;
            int header = list.HeaderStyle == ColumnHeaderStyle.None ? 0 : list.Font.Height + 8;
            return Math.Max(1, (list.ClientSize.Height - header) / row);
        }

        private static ListViewItem NewRow(object tag, Color color, params string[] texts)
        {
            ListViewItem item = new ListViewItem(texts) { Tag = tag, UseItemStyleForSubItems = false };
            for (int i = 1; i < item.SubItems.Count; i++)
            {
                item.SubItems[i].ForeColor = color;
            }
            return item;
        }

        private static ListViewItem TradeRow(QuoteGoods goods, LastTikQuote tik)
        {
            return NewRow(tik, ColorOf(tik.Price - goods.PreClose), tik.Time.ToString("HH:mm:ss", m_Invariant),
                Price(goods, tik.Price), goods.HasVolume ? tik.Volume.ToString(m_Invariant) : Blank);
        }

        /// <summary>
        /// Shows the last trades of the day (oldest first in <paramref name="tiks"/>), newest on top.
        /// </summary>
        internal static void ShowTrades(ListView list, QuoteGoods goods, IList<LastTikQuote> tiks)
        {
            List<ListViewItem> rows = new List<ListViewItem>();
            for (int i = tiks.Count - 1; i >= 0 && rows.Count < MaxTrades; i--)
            {
                rows.Add(TradeRow(goods, tiks[i]));
            }
            list.BeginUpdate();
            list.Items.Clear();
            list.Items.AddRange(rows.ToArray());
            list.EndUpdate();
        }

        /// <summary>Puts a trade on top of the list unless it is already there.</summary>
        internal static void AddTrade(ListView list, QuoteGoods goods, LastTikQuote tik)
        {
            if (list.Items.Count > 0 && IsSameTrade((LastTikQuote)list.Items[0].Tag, tik))
            {
                return;
            }
            list.Items.Insert(0, TradeRow(goods, tik));
            while (list.Items.Count > MaxTrades)
            {
                list.Items.RemoveAt(list.Items.Count - 1);
            }
        }

        internal static bool IsSameTrade(LastTikQuote a, LastTikQuote b)
        {
            return a == b || (a != null && b != null && a.Time == b.Time && a.Price == b.Price && a.Volume == b.Volume);
        }

        /// <summary>Shows the volume traded at each price, highest price on top, with its share of the total.</summary>
        internal static void ShowPriceVolume(ListView list, QuoteGoods goods, SortedList<decimal, long> volumes)
        {
            long total = 0;
            foreach (long volume in volumes.Values)
            {
                total += volume;
            }
            list.BeginUpdate();
            list.Items.Clear();
            for (int i = volumes.Count - 1; i >= 0; i--)
            {
                decimal share = total == 0 ? 0 : Math.Round(volumes.Values[i] * 100m / total, 2);
                list.Items.Add(NewRow(volumes.Keys[i], ColorOf(volumes.Keys[i] - goods.PreClose), Price(goods, volumes.Keys[i]),
                    volumes.Values[i].ToString(m_Invariant), share.ToString("F2", m_Invariant) + "%"));
            }
            list.EndUpdate();
        }

        /// <summary>Shows news rows (time, title); null clears the list.</summary>
        internal static void ShowNews(ListView list, List<QuoteNews> news)
        {
            list.BeginUpdate();
            list.Items.Clear();
            foreach (QuoteNews item in news ?? new List<QuoteNews>())
            {
                list.Items.Add(NewRow(item, Flat, item.Time.ToString("MM-dd HH:mm", m_Invariant), item.Title));
            }
            list.EndUpdate();
        }

        /// <summary>Shows the related goods (name, code, last, change); null clears the list.</summary>
        internal static void ShowRelated(ListView list, IList<QuoteGoods> goods)
        {
            list.BeginUpdate();
            list.Items.Clear();
            foreach (QuoteGoods item in goods ?? new List<QuoteGoods>())
            {
                ListViewItem row = NewRow(item, Flat, item.Name, item.GoodsCode, "", "");
                SetRelatedPrice(row, item.Last);
                list.Items.Add(row);
            }
            list.EndUpdate();
        }

        /// <summary>Shows the new last price in the row of that goods, if the list has one.</summary>
        internal static void UpdateRelated(ListView list, QuoteGoods goods, decimal last)
        {
            foreach (ListViewItem row in list.Items)
            {
                if (row.Tag.Equals(goods))
                {
                    SetRelatedPrice(row, last);
                }
            }
        }

        private static void SetRelatedPrice(ListViewItem row, decimal last)
        {
            QuoteGoods goods = (QuoteGoods)row.Tag;
            Color color = ColorOf(last == 0 ? 0 : last - goods.PreClose);
            row.SubItems[2].Text = last == 0 ? Blank : Price(goods, last);
            row.SubItems[3].Text = last == 0 ? Blank : Signed(goods, last - goods.PreClose);
            row.SubItems[2].ForeColor = row.SubItems[3].ForeColor = color;
        }

        /// <summary>The selected row, or null.</summary>
        internal static ListViewItem Current(ListView list)
        {
            return list.SelectedItems.Count > 0 ? list.SelectedItems[0] : null;
        }

        /// <summary>
        /// The row under the point or, without a point (a double click), the selected row; the
        /// row found is selected.
        /// </summary>
        internal static ListViewItem RowAt(ListView list, Point? point)
        {
            ListViewItem row = point.HasValue ? list.GetItemAt(point.Value.X, point.Value.Y) : Current(list);
            if (row != null)
            {
                row.Selected = true;
                row.Focused = true;
            }
            return row;
        }
    }
}
