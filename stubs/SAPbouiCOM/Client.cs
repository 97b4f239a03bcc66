// Plain stand-in for the host client's UI API (SAPbouiCOM), not the real one: the client's part
// for a person. It reads lines from standard input and does what a person would do in the client,
// raising the events the client raises (before and after the action, a handler's BubbleEvent false
// stopping the action), and prints what the client shows (status-bar texts, message boxes, forms).
//
//   menu <menuUID>                                   click a menu
//   set <formUID> <itemUID> <value>                  type a value into an item (or tick Y/N)
//   combo <formUID> <itemUID> <value>                choose a value of a combo box (or an option of a button combo)
//   cell <formUID> <matrixUID> <columnUID> <row> <value>   type a value into a cell of a matrix
//                                                    (rows from 1) or grid (rows from 0)
//   press <formUID> <itemUID>                        press an item (button, check box, option, folder); a
//                                                    button with a choose from list opens it, closed unchosen
//   choose <formUID> <itemUID> [<key>|#<position>]                   open an item's choose-from-list and pick a row
//   choose <formUID> <matrixUID> <colUID> <row> [<key>|#<position>]  the same for a matrix cell
//   select <formUID> <gridUID> <row>                 select a row of a grid (rows from 0) or matrix (rows
//                                                    from 1) by its row header
//   rightclick <formUID> <itemUID>                   right-click an item
//   link <formUID> <matrixUID> <colUID> <row>        press a matrix cell's link arrow
//   show <formUID>                                   show a form, item by item with its value (read-only
//                                                    where a person cannot edit it)
//   close <formUID>                                  close a form
//   answer <button>                                  the next message box takes the button (1-3)
//                                                    instead of its default
//   quit                                             log off; the add-ons are told to shut down
//
// The end of the input is a quit too. The lines are carried out on the thread that connected,
// through its message loop, one after the other, as the client's events reach an add-on.
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

namespace SAPbouiCOM
{
    public partial class ApplicationClass
    {
        private System.Windows.Forms.Control myInvoker;
        private System.Windows.Forms.Form myMainWindow;

        /// <summary>Reads the person's lines on a thread of its own; each is carried out on this thread's message loop.</summary>
        internal void StartReader(TextReader input)
        {
            myInvoker = new System.Windows.Forms.Control();
            // the window that takes the lines to this thread is made now, on this thread
            GC.KeepAlive(myInvoker.Handle);
            // the client's main window, hidden; an add-on finds it among the process's windows by its title
            myMainWindow = new System.Windows.Forms.Form { Text = Desktop.Title, ShowInTaskbar = false, Opacity = 0 };
            myMainWindow.Show();
            myMainWindow.Hide();
            var reader = new Thread(() =>
            {
                string line;
                do
                {
                    line = input.ReadLine() ?? "quit";
                    string command = line;
                    myInvoker.BeginInvoke(new Action(() => ExecuteCommandShowingErrors(command)));
                }
                while (!IsQuit(line));
            });
            reader.IsBackground = true;
            reader.Name = "client input";
            reader.Start();
        }

        /// <summary>Carries out one line a person typed; false once the line was quit.</summary>
        public bool ExecuteCommand(string line)
        {
            string[] words = Split(line, 2);
            if (words.Length == 0 || words[0].StartsWith("#"))
            {
                return true;
            }
            switch (words[0])
            {
                case "menu":
                    MenuItem menu = Menus.Find(Argument(words, 1), false);
                    ClickMenu(menu ?? Forms.ActiveForm.Menu.Find(Argument(words, 1), true));
                    break;
                case "set":
                    words = Split(line, 4);
                    SetValue(FindItem(words), words.Length > 3 ? words[3].Trim() : "");
                    break;
                case "combo":
                    words = Split(line, 4);
                    Item combo = FindItem(words);
                    RefuseUnlessEditable(combo, null, 0);
                    if (combo.Specific is ButtonCombo)
                    {
                        ChooseOption(combo, Argument(words, 3));
                        break;
                    }
                    ChooseValue(combo.Form, combo.UniqueID, "", -1, (ComboBox)combo.Specific, Argument(words, 3));
                    break;
                case "cell":
                    words = Split(line, 6);
                    SetCell(FindItem(words), Argument(words, 3), int.Parse(Argument(words, 4)), Argument(words, 5));
                    break;
                case "select":
                    words = Split(line, 4);
                    SelectRow(FindItem(words), int.Parse(Argument(words, 3)));
                    break;
                case "press":
                    words = Split(line, 3);
                    Item pressed = FindItem(words);
                    if (pressed.Specific is CheckBox || pressed.Specific is OptionBtn)
                    {
                        RefuseUnlessEditable(pressed, null, 0);
                    }
                    Press(pressed);
                    break;
                case "choose":
                    words = Split(line, 4);
                    Item listed = FindItem(words);
                    if (listed.Specific is Matrix || listed.Specific is Grid)
                    {
                        words = Split(line, 6);
                        ChooseFromCell(listed, Argument(words, 3), int.Parse(Argument(words, 4)), words.Length > 5 ? words[5].Trim() : null);
                        break;
                    }
                    ChooseFromItem(listed, words.Length > 3 ? words[3].Trim() : null);
                    break;
                case "link":
                    words = Split(line, 5);
                    PressLink(FindItem(words), Argument(words, 3), int.Parse(Argument(words, 4)));
                    break;
                case "rightclick":
                    words = Split(line, 3);
                    Item clicked = FindItem(words);
                    if (RaiseRightClickEvent(clicked.Form, true, clicked.UniqueID))
                    {
                        RaiseRightClickEvent(clicked.Form, false, clicked.UniqueID);
                    }
                    break;
                case "answer":
                    myAnswers.Enqueue(int.Parse(Argument(words, 1)));
                    break;
                case "show":
                    PrintForm(Forms.Item(Argument(words, 1)));
                    break;
                case "close":
                    CloseForm(Forms.Item(Argument(words, 1)));
                    break;
                case "quit":
                    RaiseAppEvent(BoAppEventTypes.aet_ShutDown);
                    if (myMainWindow != null) myMainWindow.Close(); // the client is gone
                    return false;
                default:
                    Show("unknown command: " + line);
                    break;
            }
            return true;
        }

        private void ExecuteCommandShowingErrors(string line)
        {
            try
            {
                ExecuteCommand(line);
            }
            catch (Exception e)
            {
                Show("error: " + e.Message);
            }
        }

        /// <summary>
        /// Presses the item: clicks it, then the client's own action between the item pressed events; a button
        /// with a choose from list then opens it, and the row of the pick is chosen (none without a pick).
        /// </summary>
        internal void Press(Item item, string pick = null)
        {
            Form form = item.Form;
            if (!RaiseItemEvent(form, BoEventTypes.et_CLICK, true, item.UniqueID))
            {
                return;
            }
            RaiseItemEvent(form, BoEventTypes.et_CLICK, false, item.UniqueID);
            BoFormMode mode = form.Mode;
            // a handler may close the form (a list form on its Choose button), which ends the press
            if (!RaiseItemEvent(form, BoEventTypes.et_ITEM_PRESSED, true, item.UniqueID) || myForms.Find(form.UniqueID) != form)
            {
                return;
            }
            // On a form with no user-defined object, pressing the OK button 1 in add mode changes
            // nothing here, while the client itself adds the record.
            bool success = true;
            if (item.Specific is CheckBox)
            {
                var check = (CheckBox)item.Specific;
                check.Checked = !check.Checked;
                Changed(item);
            }
            else if (item.Specific is OptionBtn)
            {
                ((OptionBtn)item.Specific).Select();
                Changed(item);
            }
            else if (item.Specific is Button && item.UniqueID == "1" && form.Object != null)
            {
                // the OK button of a form of a user-defined object adds, finds or updates its record
                success = form.Object.PressOk(mode);
            }
            else if (item.Specific is Button && item.UniqueID == "1" && (form.Mode == BoFormMode.fm_UPDATE_MODE || form.Mode == BoFormMode.fm_FIND_MODE))
            {
                // the OK button of any other form, in update or find mode, leaves it in OK mode
                form.Mode = BoFormMode.fm_OK_MODE;
            }
            else if (item.UniqueID == ResourceMasterData.FindButtonUID && form.TypeEx == ResourceMasterData.FormType)
            {
                success = ResourceMasterData.Find(form);
            }
            RaiseItemEvent(form, BoEventTypes.et_ITEM_PRESSED, false, item.UniqueID, success: success);
            var button = item.Specific as Button;
            if (button != null && !string.IsNullOrEmpty(button.ChooseFromListUID) && RaiseChooseFromListEvent(form, true, item.UniqueID, "", -1))
            {
                ChooseFromList(form, item.UniqueID, "", -1, button.ChooseFromListUID, pick);
            }
            // the client's own buttons: Cancel, and OK while nothing is changed, close the form
            if (item.Specific is Button && (item.UniqueID == "2" || item.UniqueID == "1" && mode == BoFormMode.fm_OK_MODE))
            {
                CloseForm(form);
            }
        }

        /// <summary>An edit text's choose from list opens unless a handler stops it; a button's opens when it is pressed.</summary>
        private void ChooseFromItem(Item item, string pick)
        {
            var edit = item.Specific as EditText;
            if (edit == null)
            {
                Press(item, pick);
            }
            else if (RaiseChooseFromListEvent(item.Form, true, item.UniqueID, "", -1))
            {
                ChooseFromList(item.Form, item.UniqueID, "", -1, edit.ChooseFromListUID, pick);
            }
        }

        /// <summary>A matrix column's choose from list opens for the cell unless a handler stops it.</summary>
        private void ChooseFromCell(Item item, string colUID, int row, string pick)
        {
            Column col = ((Matrix)item.Specific).Columns.Item(colUID);
            col.Cells.Item(row); // only a row of the matrix has a cell with the list
            if (RaiseChooseFromListEvent(item.Form, true, item.UniqueID, colUID, row))
            {
                ChooseFromList(item.Form, item.UniqueID, colUID, row, col.ChooseFromListUID, pick);
            }
        }

        /// <summary>
        /// The open list: prints the records of its object that its conditions let through (key and name), the
        /// person chooses the one of the key or #position (from 1), and the list closes, telling the add-ons after
        /// with the record chosen (none when nothing is picked or the pick is not in the list).
        /// </summary>
        private void ChooseFromList(Form form, string itemUID, string colUID, int row, string cflUID, string pick)
        {
            System.Data.DataTable offered = form.ChooseFromLists.Item(cflUID).Offered();
            var text = new StringBuilder("list " + cflUID + ":");
            foreach (System.Data.DataRow record in offered.Rows)
            {
                text.Append("\n  " + CompanyDb.ToClientValue(record[0]) + " | " + CompanyDb.ToClientValue(record[1]));
            }
            Show(text.ToString());
            int position;
            System.Data.DataRow picked = pick == null ? null : pick.StartsWith("#") && int.TryParse(pick.Substring(1), out position)
                ? offered.Rows.Cast<System.Data.DataRow>().ElementAtOrDefault(position - 1)
                : offered.Rows.Cast<System.Data.DataRow>().FirstOrDefault(record => CompanyDb.ToClientValue(record[0]) == pick);
            DataTable chosen = null;
            if (picked != null)
            {
                System.Data.DataTable one = offered.Clone();
                one.ImportRow(picked);
                chosen = new DataTable("SelectedObjects");
                chosen.Fill(one);
            }
            else if (pick != null)
            {
                Show("error: " + pick + " is not in the list " + cflUID);
            }
            RaiseChooseFromListEvent(form, false, itemUID, colUID, row, chosen);
        }

        /// <summary>Closes the form unless a handler stops it, telling the add-ons before and after.</summary>
        internal void CloseForm(Form form)
        {
            if (!RaiseItemEvent(form, BoEventTypes.et_FORM_CLOSE, true, ""))
            {
                return;
            }
            RaiseItemEvent(form, BoEventTypes.et_FORM_CLOSE, false, "");
            RaiseItemEvent(form, BoEventTypes.et_FORM_UNLOAD, true, "");
            myForms.Remove(form);
            RaiseItemEvent(form, BoEventTypes.et_FORM_UNLOAD, false, "");
            Show("form closed: " + form.UniqueID);
        }

        internal void Activate(Form form)
        {
            myForms.Activate(form);
        }

        /// <summary>Prints the form as the client shows it: its title, then each item of the current pane with its value.</summary>
        internal void PrintForm(Form form)
        {
            var text = new StringBuilder();
            text.AppendLine("form " + form.UniqueID + " \"" + form.Title + "\" type " + form.TypeEx + ", " + form.Mode + (form.PaneLevel == 0 ? "" : ", pane " + form.PaneLevel));
            foreach (Item item in form.Items)
            {
                bool onPane = item.FromPane == 0 && item.ToPane == 0 || form.PaneLevel >= item.FromPane && form.PaneLevel <= item.ToPane;
                if (!item.Visible || !onPane || item.Type == BoFormItemTypes.it_RECTANGLE)
                {
                    continue;
                }
                string type = item.Type.ToString().Substring(3).ToLowerInvariant();
                text.Append("  " + item.UniqueID + " " + type + (string.IsNullOrEmpty(item.Caption) ? "" : " \"" + item.Caption + "\""));
                object specific = item.Specific;
                if (!item.Editable && (specific is EditText || specific is ComboBox || specific is CheckBox || specific is OptionBtn))
                {
                    text.Append(" read-only");
                }
                if (specific is EditText)
                {
                    text.Append(" = " + item.Value);
                }
                else if (specific is ComboBox)
                {
                    ValidValue chosen = ((ComboBox)specific).Selected;
                    text.Append(" = " + item.Value + (chosen == null ? "" : " (" + chosen.Description + ")"));
                }
                else if (specific is CheckBox)
                {
                    text.Append(" = " + (((CheckBox)specific).Checked ? "Y" : "N"));
                }
                else if (specific is OptionBtn)
                {
                    text.Append(" = " + (((OptionBtn)specific).Selected ? "selected" : "not selected"));
                }
                text.AppendLine();
                if (specific is Matrix)
                {
                    AppendMatrix(text, (Matrix)specific);
                }
                else if (specific is Grid && ((Grid)specific).DataTable != null)
                {
                    AppendGrid(text, (Grid)specific);
                }
            }
            Show(text.ToString().TrimEnd());
        }

        private static void AppendMatrix(StringBuilder text, Matrix matrix)
        {
            text.Append("    columns:");
            foreach (Column col in matrix.Columns)
            {
                if (col.Visible) text.Append(" " + col.UniqueID + " \"" + col.Title + "\" |");
            }
            text.AppendLine();
            for (int row = 1; row <= matrix.RowCount; row++)
            {
                text.Append("    " + row + ":");
                foreach (Column col in matrix.Columns)
                {
                    if (col.Visible) text.Append(" " + matrix.GetCell(col.UniqueID, row) + " |");
                }
                text.AppendLine();
            }
        }

        private static void AppendGrid(StringBuilder text, Grid grid)
        {
            text.Append("    columns:");
            for (int i = 0; i < grid.Columns.Count; i++)
            {
                GridColumn col = grid.Columns.Item(i);
                if (col.Visible) text.Append(" " + col.UniqueID + " \"" + col.TitleObject.Caption + "\" |");
            }
            text.AppendLine();
            for (int row = 0; row < grid.Rows.Count; row++)
            {
                text.Append("    " + row + ":");
                for (int i = 0; i < grid.Columns.Count; i++)
                {
                    if (grid.Columns.Item(i).Visible) text.Append(" " + CompanyDb.ToClientValue(grid.DataTable.GetValue(i, row)) + " |");
                }
                text.AppendLine();
            }
        }

        private void SetValue(Item item, string value)
        {
            RefuseUnlessEditable(item, null, 0);
            object specific = item.Specific;
            if (specific is ComboBox)
            {
                ChooseValue(item.Form, item.UniqueID, "", -1, (ComboBox)specific, value);
            }
            else if (specific is CheckBox)
            {
                if (((CheckBox)specific).Checked != (value == "Y"))
                {
                    Press(item);
                }
            }
            else if (specific is OptionBtn)
            {
                Press(item);
            }
            else
            {
                Focus(item.Form, item.UniqueID, "", -1);
                TypeValue(item.Form, item.UniqueID, "", -1, new ItemValue(item), value);
                Changed(item);
            }
        }

        private void SetCell(Item item, string colUID, int row, string value)
        {
            RefuseUnlessEditable(item, colUID, row);
            if (item.Specific is Grid)
            {
                Grid grid = (Grid)item.Specific;
                string old = CompanyDb.ToClientValue(grid.DataTable.GetValue(colUID, row));
                grid.DataTable.SetValue(colUID, row, value);
                if (grid.Columns.Item(colUID).AffectsFormMode)
                {
                    Changed(item);
                }
                if (RaiseItemEvent(item.Form, BoEventTypes.et_VALIDATE, true, item.UniqueID, colUID, row, old != value))
                {
                    RaiseItemEvent(item.Form, BoEventTypes.et_VALIDATE, false, item.UniqueID, colUID, row, old != value);
                }
                return;
            }
            Matrix matrix = (Matrix)item.Specific;
            matrix.FocusRow = row;
            Column col = matrix.Columns.Item(colUID);
            object cell = col.Cells.Item(row).Specific;
            if (cell is ComboBox)
            {
                ChooseValue(item.Form, item.UniqueID, colUID, row, (ComboBox)cell, value);
            }
            else
            {
                Focus(item.Form, item.UniqueID, colUID, row);
                TypeValue(item.Form, item.UniqueID, colUID, row, new CellValue(matrix, colUID, row), value);
            }
            if (col.AffectsFormMode)
            {
                Changed(item);
            }
        }

        /// <summary>
        /// A person types, chooses or ticks only where the client lets them edit: an editable item, and in a matrix or
        /// grid that is editable, a cell of an editable column (the add-ons make its columns editable or not);
        /// else nothing happens (no event, no change)
        /// and the client says so.
        /// </summary>
        private static void RefuseUnlessEditable(Item item, string colUID, int row)
        {
            bool editable = item.Editable && (colUID == null
                || (item.Specific is Grid ? ((Grid)item.Specific).Columns.Item(colUID).Editable : ((Matrix)item.Specific).Columns.Item(colUID).Editable));
            if (!editable)
            {
                throw new InvalidOperationException((colUID == null ? item.UniqueID : item.UniqueID + " " + colUID + " " + row) + " on form " + item.Form.UniqueID + " cannot be edited");
            }
        }

        /// <summary>A matrix cell's link arrow: the add-ons are told before and after, unless a handler stops it (and opens a form of its own).</summary>
        private void PressLink(Item item, string colUID, int row)
        {
            Column col = ((Matrix)item.Specific).Columns.Item(colUID);
            if (col.Type != BoFormItemTypes.it_LINKED_BUTTON)
            {
                throw new ArgumentException("the column " + colUID + " has no link arrow");
            }
            col.Cells.Item(row); // only a row of the matrix has a cell with the arrow
            if (RaiseItemEvent(item.Form, BoEventTypes.et_MATRIX_LINK_PRESSED, true, item.UniqueID, colUID, row))
            {
                // the client would open the linked object's own form, which the stand-in does not have
                RaiseItemEvent(item.Form, BoEventTypes.et_MATRIX_LINK_PRESSED, false, item.UniqueID, colUID, row);
            }
        }

        /// <summary>
        /// The item or matrix cell a person clicks into gets the focus: the one of the form that had it loses it, then
        /// the new one gets it, the add-ons told after each (the client raises no event before); nothing when it has it.
        /// </summary>
        private void Focus(Form form, string itemUID, string colUID, int row)
        {
            if (form.ActiveItem == itemUID && form.ActiveColUID == colUID && form.ActiveRow == row)
            {
                return;
            }
            if (!string.IsNullOrEmpty(form.ActiveItem))
            {
                RaiseItemEvent(form, BoEventTypes.et_LOST_FOCUS, false, form.ActiveItem, form.ActiveColUID, form.ActiveRow);
            }
            form.ActiveItem = itemUID;
            form.ActiveColUID = colUID;
            form.ActiveRow = row;
            RaiseItemEvent(form, BoEventTypes.et_GOT_FOCUS, false, itemUID, colUID, row);
        }

        /// <summary>A value typed in: it is in the item when the client asks the add-ons to validate it.</summary>
        private void TypeValue(Form form, string itemUID, string colUID, int row, IValueHolder holder, string value)
        {
            string old = holder.Value;
            TypeKeys(form, itemUID, colUID, row, holder, value);
            if (ChoosesForText(form, itemUID, colUID, row, holder, old))
            {
                return;
            }
            bool changed = holder.Value != old;
            if (RaiseItemEvent(form, BoEventTypes.et_VALIDATE, true, itemUID, colUID, row, changed))
            {
                RaiseItemEvent(form, BoEventTypes.et_VALIDATE, false, itemUID, colUID, row, changed);
            }
        }

        /// <summary>
        /// The value typed key by key into the emptied field: each character raises the key down event before,
        /// goes into the field unless a handler stops it, and raises the event after (with the character in the
        /// field). Only the characters are typed: no Tab, Esc or Ctrl.
        /// </summary>
        private void TypeKeys(Form form, string itemUID, string colUID, int row, IValueHolder holder, string value)
        {
            holder.Value = "";
            foreach (char key in value)
            {
                if (RaiseKeyDownEvent(form, true, itemUID, colUID, row, key))
                {
                    holder.Value += key;
                    RaiseKeyDownEvent(form, false, itemUID, colUID, row, key);
                }
            }
        }

        private bool RaiseKeyDownEvent(Form form, bool before, string itemUID, string colUID, int row, char key)
        {
            var ev = new ItemEvent(form, BoEventTypes.et_KEY_DOWN, before, itemUID, colUID, row, false) { CharPressed = key };
            return Raise(ItemEvent, (_IApplicationEvents_ItemEventEventHandler h, out bool b) => h(form.UniqueID, ref ev, out b));
        }

        /// <summary>
        /// Leaving an edit text whose item or column has a choose from list: a text that is no key of a record the
        /// list offers (its alias, with its conditions) opens the list instead of being validated, after its before
        /// event with the text in the field, unless a handler stops it (and opens a list of its own on the text); the
        /// list closes unchosen and the field gets back the value it had. False when the text is validated.
        /// </summary>
        private bool ChoosesForText(Form form, string itemUID, string colUID, int row, IValueHolder holder, string before)
        {
            object specific = form.Items.Item(itemUID).Specific;
            var edit = specific as EditText;
            Column col = specific is Matrix ? ((Matrix)specific).Columns.Item(colUID) : null;
            string cflUID = edit != null ? edit.ChooseFromListUID : col != null ? col.ChooseFromListUID : null;
            string alias = edit != null ? edit.ChooseFromListAlias : col != null ? col.ChooseFromListAlias : null;
            if (string.IsNullOrEmpty(cflUID) || string.IsNullOrEmpty(holder.Value))
            {
                return false;
            }
            System.Data.DataTable offered = form.ChooseFromLists.Item(cflUID).Offered();
            int key = alias != null && offered.Columns.Contains(alias) ? offered.Columns.IndexOf(alias) : 0;
            if (offered.Rows.Cast<System.Data.DataRow>().Any(record => CompanyDb.ToClientValue(record[key]) == holder.Value))
            {
                return false;
            }
            if (RaiseChooseFromListEvent(form, true, itemUID, colUID, row))
            {
                ChooseFromList(form, itemUID, colUID, row, cflUID, null);
                holder.Value = before;
            }
            return true;
        }

        /// <summary>A value chosen in a combo box (by its value, else its description), unless a handler stops it.</summary>
        private void ChooseValue(Form form, string itemUID, string colUID, int row, ComboBox combo, string value)
        {
            if (!RaiseItemEvent(form, BoEventTypes.et_COMBO_SELECT, true, itemUID, colUID, row))
            {
                return;
            }
            combo.Select(value, combo.ValidValues.Find(value) != null ? BoSearchKey.psk_ByValue : BoSearchKey.psk_ByDescription);
            if (row < 0)
            {
                Changed(form.Items.Item(itemUID));
            }
            RaiseItemEvent(form, BoEventTypes.et_COMBO_SELECT, false, itemUID, colUID, row, true);
        }

        /// <summary>A change a person makes on a form that shows its data turns it from OK to update mode.</summary>
        private static void Changed(Item item)
        {
            if (item.AffectsFormMode && item.Form.Mode == BoFormMode.fm_OK_MODE)
            {
                item.Form.Mode = BoFormMode.fm_UPDATE_MODE;
            }
        }

        private Item FindItem(string[] words)
        {
            return Forms.Item(Argument(words, 1)).Items.Item(Argument(words, 2));
        }

        private static bool IsQuit(string line)
        {
            string[] words = Split(line, 1);
            return words.Length > 0 && words[0] == "quit";
        }

        /// <summary>The line's first words; the last one takes the rest of the line.</summary>
        private static string[] Split(string line, int count)
        {
            return line.Trim().Split(new[] { ' ', '\t' }, count, StringSplitOptions.RemoveEmptyEntries);
        }

        private static string Argument(string[] words, int index)
        {
            if (index >= words.Length)
            {
                throw new ArgumentException("missing argument " + index + " of " + words[0]);
            }
            return words[index].Trim();
        }
    }
}
