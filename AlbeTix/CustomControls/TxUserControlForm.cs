// Completes 009: TxUserControlForm<T>, the form that BxApplication opens for the About menu with
// a TxAboutBoxControl, and that TxTreeControl sends its messages to (ITxUserControlForm). A form
// of the client (BxFormUI) of the given size, with the Windows Forms user control T shown in a
// window of the same size, owned by the client's main window.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AlbeTix.CustomControls
{
    public class TxUserControlForm<T> : BxFormUI, ITxUserControlForm where T : TxUserControl
    {
        private readonly T myControl;
        private readonly System.Windows.Forms.Form myWindow;

        public TxUserControlForm(BxApplication app, BxFormBorderStyle borderStyle, string typeID, string caption,
            int width, int height, object instanceParam)
            : base(app, borderStyle, typeID, caption, width, height, 0, null, instanceParam)
        {
            // T is built with the arguments (app, this), so every T needs a public constructor
            // taking them. The generic constraint cannot enforce this, and a missing constructor
            // throws at run time.
            myControl = (T)Activator.CreateInstance(typeof(T), app, this);
            myControl.Dock = DockStyle.Fill;
            myWindow = new System.Windows.Forms.Form
            {
                Text = caption,
                ClientSize = new Size(width, height),
                ShowInTaskbar = false,
                StartPosition = FormStartPosition.CenterScreen,
                FormBorderStyle = borderStyle == BxFormBorderStyle.fbs_Sizable ? FormBorderStyle.Sizable : FormBorderStyle.FixedDialog
            };
            myWindow.Controls.Add(myControl);
            // Shown with an owner, the window stays above the client's main window without
            // blocking, and the constructor returns at once.
            myWindow.Show(new TxWinFrmWrapper.WindowWrapper(TxWinAPI.FindSBOMainWindow(app)));
        }

        public T Control
        {
            get { return myControl; }
        }

        /// <summary>
        /// Hands a message of a control in the user control (its name, then the text) to that
        /// control, without the name.
        /// </summary>
        public void SendMessage(string message)
        {
            // For example, "grid1Hello" reaches a control named "grid1" as "Hello". Find returns
            // only ITxWinControl controls, so the cast below holds.
            Control target = Find(myControl, message);
            if (target != null)
            {
                ((ITxWinControl)target).OnReceiveMessage(message.Substring(target.Name.Length));
            }
        }

        private static Control Find(Control parent, string message)
        {
            foreach (Control child in parent.Controls)
            {
                // The first match in depth-first order wins, so "grid" can take messages meant for
                // "grid1". Empty names are skipped because every message starts with one.
                if (child is ITxWinControl && child.Name.Length > 0 && message.StartsWith(child.Name))
                {
                    return child;
                }

                Control found = Find(child, message);
                if (found != null)
                {
                    return found;
                }
            }

            return null;
        }

        public override void FormEvent_FormClose(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
        {
            base.FormEvent_FormClose(eventData, bubbleEvent);
            // A modeless form is disposed when it closes, so this check skips a window the user
            // has already closed.
            if (!eventData.BeforeAction && !myWindow.IsDisposed)
            {
                myWindow.Close();
            }
        }
    }
}
