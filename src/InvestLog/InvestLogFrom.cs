/*
 * Two WinForms dialogs handle investment logs for one goods: InvestLogFrom collects a caption and
 * text and hands them to InvestManages.Add, while InvestLogBrowseForm shows a stored InvestLogs
 * read-only. Both build a three-row label/control table with DialogLayout and pass it to
 * DialogLayout.Build, and only the writing dialog passes a save handler.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Zalrilia.Apis.CommonControl;
using Zalrilia.Apis.Data;

namespace Zalrilia.Apis.InvestLog
{
    /// <summary>
    /// 投资日志 (sic: From): writes a log for one goods. "txtCaption" and "txtContent" hold the
    /// caption and the text; "btnOK" (保存) stores the log and closes with OK, refusing an empty
    /// caption; "btnCancel" closes.
    /// </summary>
    public class InvestLogFrom : Form
    {
        private readonly QuoteGoods m_Goods;
        private readonly TextBox m_Caption = new TextBox();
        private readonly TextBox m_Content = new TextBox();

        public InvestLogFrom(QuoteGoods goods)
        {
            m_Goods = goods;
            Name = "InvestLogFrom";
            Label goodsLabel = new Label();
            goodsLabel.Name = "lblGoods";
            goodsLabel.AutoSize = true;
            goodsLabel.Text = goods.ToString();
            m_Caption.Name = "txtCaption";
            // Captions longer than 50 characters cannot be typed or pasted into the box.
            m_Caption.MaxLength = 50;
            m_Content.Name = "txtContent";
            m_Content.Multiline = true;
            // AcceptsReturn makes Enter start a new line in the text rather than press the
            // dialog's accept button.
            m_Content.AcceptsReturn = true;
            m_Content.ScrollBars = ScrollBars.Vertical;

            TableLayoutPanel table = DialogLayout.NewTable();
            DialogLayout.AddRow(table, "商品:", goodsLabel, false);
            DialogLayout.AddRow(table, "标题:", m_Caption, false);
            DialogLayout.AddRow(table, "内容:", m_Content, true);
            DialogLayout.Build(this, "投资日志", new Size(380, 280), table, Save_Click);
            ((Button)AcceptButton).Text = "保存";
            // Focus starts in the caption, the one field that saving requires.
            ActiveControl = m_Caption;
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // Trim makes a caption of only spaces count as empty, and the trimmed caption is what
            // gets stored, while the content is stored exactly as typed.
            string caption = m_Caption.Text.Trim();
            if (caption.Length == 0)
            {
                MessageDialog.Show(this, "请输入日志标题！");
                // Returning without setting DialogResult keeps the dialog open so the user can
                // enter a caption.
                return;
            }
            InvestManages.Add(m_Goods, caption, m_Content.Text);
            // Setting DialogResult closes a modal dialog with OK, and it is set only after the log
            // has been stored.
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// Shows one investment log read-only: "txtCaption", "lblTime", "txtContent"; "btnClose"
    /// closes.
    /// </summary>
    public class InvestLogBrowseForm : Form
    {
        public InvestLogBrowseForm(InvestLogs log)
        {
            Name = "InvestLogBrowseForm";
            TextBox caption = NewReadOnly("txtCaption", log.Caption, false);
            TextBox content = NewReadOnly("txtContent", log.Content, true);
            Label time = new Label();
            time.Name = "lblTime";
            time.AutoSize = true;
            // The invariant culture keeps the time in this fixed 24-hour form whatever the user's
            // culture is.
            time.Text = log.ModifyTime.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);

            TableLayoutPanel table = DialogLayout.NewTable();
            DialogLayout.AddRow(table, "标题:", caption, false);
            DialogLayout.AddRow(table, "时间:", time, false);
            DialogLayout.AddRow(table, "内容:", content, true);
            DialogLayout.Build(this, "投资日志", new Size(380, 280), table, null);
        }

        private static TextBox NewReadOnly(string name, string text, bool multiline)
        {
            TextBox box = new TextBox();
            box.Name = name;
            box.ReadOnly = true;
            box.Multiline = multiline;
            // Single-line boxes get no scroll bar, and multi-line ones scroll vertically.
            box.ScrollBars = multiline ? ScrollBars.Vertical : ScrollBars.None;
            box.Text = text;
            return box;
        }
    }
}
