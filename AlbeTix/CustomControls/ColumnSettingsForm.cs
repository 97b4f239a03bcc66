// Completes 009: ColumnSettingsForm, which TxTreeControl opens when a column header is to be
// renamed: a window listing the tree's columns, each with its caption and whether it is shown;
// OK sets them on the columns and saves them (TxTreeControlColumn.SaveSettings).
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace AlbeTix.CustomControls
{
    public class ColumnSettingsForm : System.Windows.Forms.Form
    {
        private readonly List<TxTreeControlColumn> myColumns;
        private readonly List<TextBox> myCaptions = new List<TextBox>();
        private readonly List<CheckBox> myVisibles = new List<CheckBox>();

        public ColumnSettingsForm(BxApplication app, TxTreeControl tree, List<TxTreeControlColumn> columns)
        {
            // Apply matches myColumns, myCaptions and myVisibles by index. The list is held by
            // reference, so it must not gain or lose columns while the form is open.
            myColumns = columns;
            Text = tree.Name;
            ShowInTaskbar = false;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            int top = 10;
            foreach (TxTreeControlColumn column in columns)
            {
                var caption = new TextBox { Text = column.Caption, Location = new Point(10, top), Width = 200 };
                var visible = new CheckBox { Checked = column.IsVisble, Location = new Point(220, top), Width = 20 };
                Controls.Add(caption);
                Controls.Add(visible);
                myCaptions.Add(caption);
                myVisibles.Add(visible);
                // Rows are 26 pixels apart. With three columns, top ends at 88, the buttons sit at
                // 92 and the client height is 124.
                top += 26;
            }

            var ok = new Button { Text = TxLocalization.F.Ok, DialogResult = DialogResult.OK, Location = new Point(10, top + 4) };
            var cancel = new Button { Text = TxLocalization.F.Cancel, DialogResult = DialogResult.Cancel, Location = new Point(100, top + 4) };
            // Only OK applies and saves; Cancel or closing the window leaves the columns
            // unchanged.
            ok.Click += (sender, e) => Apply();
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
            ClientSize = new Size(250, top + 36);
            new TxWinFrmWrapper(this).Show();
        }

        private void Apply()
        {
            for (int i = 0; i < myColumns.Count; i++)
            {
                myColumns[i].Caption = myCaptions[i].Text;
                myColumns[i].IsVisble = myVisibles[i].Checked;
                myColumns[i].SaveSettings();
            }
        }
    }
}
