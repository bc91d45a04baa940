using System;
using System.Drawing;
using System.Windows.Forms;

namespace Zalrilia.Apis.CommonControl
{
    /// <summary>
    /// The client's modal message box.
    /// </summary>
    public static class MessageDialog
    {
        /// <summary>
        /// Shows the text with the title "提示" and an OK button.
        /// </summary>
        public static DialogResult Show(IWin32Window owner, string text)
        {
            return MessageBox.Show(owner, text, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }

    /// <summary>
    /// Layout shared by the small dialogs: a body filling the form above a row of buttons.
    /// </summary>
    internal static class DialogLayout
    {
        /// <summary>
        /// Builds the dialog. With an onOk handler the row holds "btnOK" (确定, the AcceptButton,
        /// which calls onOk; onOk sets DialogResult when the input is valid) and "btnCancel" (取消);
        /// without one it holds only "btnClose" (关闭).
        /// </summary>
        public static void Build(Form form, string caption, Size clientSize, Control body, EventHandler onOk)
        {
            form.Text = caption;
            form.ClientSize = clientSize;
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterParent;
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            form.ShowInTaskbar = false;

            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.Name = "pnlButtons";
            buttons.Dock = DockStyle.Bottom;
            buttons.FlowDirection = FlowDirection.RightToLeft;
            buttons.Height = 36;
            buttons.Padding = new Padding(4);

            if (onOk == null)
            {
                Button close = NewButton("btnClose", "关闭");
                close.DialogResult = DialogResult.OK;
                buttons.Controls.Add(close);
                form.AcceptButton = close;
                form.CancelButton = close;
            }
            else
            {
                Button cancel = NewButton("btnCancel", "取消");
                cancel.DialogResult = DialogResult.Cancel;
                Button ok = NewButton("btnOK", "确定");
                ok.Click += onOk;
                buttons.Controls.Add(cancel);
                buttons.Controls.Add(ok);
                form.AcceptButton = ok;
                form.CancelButton = cancel;
            }

            body.Dock = DockStyle.Fill;
            form.Controls.Add(body);
            form.Controls.Add(buttons);
            body.BringToFront();
        }

        private static Button NewButton(string name, string text)
        {
            Button button = new Button();
            button.Name = name;
            button.Text = text;
            button.Width = 75;
            return button;
        }

        /// <summary>
        /// A two-column table of captions and editors, the editors taking the free width.
        /// </summary>
        public static TableLayoutPanel NewTable()
        {
            TableLayoutPanel table = new TableLayoutPanel();
            table.ColumnCount = 2;
            table.Padding = new Padding(6);
            table.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            return table;
        }

        /// <summary>
        /// Adds a caption label and its editor as the next row of the table; a filling row takes
        /// the free height.
        /// </summary>
        public static void AddRow(TableLayoutPanel table, string caption, Control editor, bool fill)
        {
            int row = table.RowCount++;
            table.RowStyles.Add(fill ? new RowStyle(SizeType.Percent, 100f) : new RowStyle(SizeType.AutoSize));
            Label label = new Label();
            label.Text = caption;
            label.AutoSize = true;
            label.Anchor = AnchorStyles.Left | AnchorStyles.Top;
            label.Margin = new Padding(3, 6, 3, 3);
            editor.Dock = DockStyle.Fill;
            table.Controls.Add(label, 0, row);
            table.Controls.Add(editor, 1, row);
        }
    }
}
