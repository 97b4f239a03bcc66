/*
 * Draws a custom-painted push button and tracks its pressed state from mouse events. OnPaint takes
 * the ColorSkin of the nearest enclosing TxUserControl, found lazily through RootControl. It draws
 * a gradient look for Native and a bordered flat look for every other skin, with state-dependent
 * edges and centered text. The mouse handlers move State between Normal and Clicked, and each real
 * change repaints. OnClick uses that state to decide whether Click is raised, while PerformClick
 * raises it directly.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace AlbeTix
{
    public partial class TxWinButton : UserControl
    {
        protected TxUserControl myParentUserControl;
        protected TxButtonState myState;
        /// <summary>
        /// True between mouse down and mouse up, even after the pointer leaves; OnMouseMove uses it
        /// to restore the pressed look when the pointer comes back.
        /// </summary>
        protected bool myIsClicked;
        protected string myButtonText;

        public TxWinButton()
        {
            myState = TxButtonState.Normal;
            Size = new Size(64, 19);
        }

        protected TxUserControl RootControl
        {
            get
            {
                // The search starts at Parent and is cached only once a TxUserControl is found; a
                // null result is retried on every access.
                if (myParentUserControl == null)
                    myParentUserControl = GetRootUserControl(this.Parent) as TxUserControl;
                return myParentUserControl;
            }
        }

        /// <summary>
        /// These attributes show ButtonText in the designer's property grid under Appearance.
        /// </summary>
        [DescriptionAttribute("Button Text")]
        [CategoryAttribute("Appearance")]
        [BrowsableAttribute(true)]
        public string ButtonText
        {
            get { return myButtonText; }
            set 
            {
                myButtonText = value;
                // Refresh repaints at once, so the new text shows without waiting for another
                // invalidation.
                Refresh();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Pen p;

            // Without an enclosing TxUserControl the button uses the Classic skin, which the
            // switch handles in its default branch.
            TxColorSkin skin = TxColorSkin.Classic;
            if (RootControl != null)
                skin = RootControl.ColorSkin;

            switch (skin)
            {
                
                case TxColorSkin.Native:
                {
                    SizeF size = e.Graphics.MeasureString(ButtonText, Font);
                    // Text is centered by halving both sizes, e.g. a 64x19 button with 40x13 text
                    // gives x = 32 - 20 = 12 and y = 9 - 6 = 3.
                    int x = (Size.Width / 2) - (int)(size.Width / 2);
                    int y = (Size.Height / 2) - (int)(size.Height / 2);

                    if (myState == TxButtonState.Clicked)
                    {
                        // When pressed in the Native skin, the text moves up one pixel and the
                        // gradient's two colors are swapped compared with the released look.
                        y -= 1;

                        LinearGradientBrush br = new LinearGradientBrush(this.ClientRectangle, Color.FromArgb(165 ,165 ,150), Color.FromArgb(235, 235 ,220), LinearGradientMode.Vertical);
                        // The pressed fill is inset one pixel, with edge lines on the right and
                        // bottom; the released fill is inset two pixels, with edge lines on the
                        // top and left.
                        e.Graphics.FillRectangle(br, new Rectangle(ClientRectangle.Left + 1, ClientRectangle.Top + 1, ClientRectangle.Width - 3, ClientRectangle.Height - 3));
                        
                        p = new Pen(Color.FromArgb(245, 245, 230));
                        e.Graphics.DrawLine(p, ClientRectangle.Right - 2, ClientRectangle.Top + 1, ClientRectangle.Right - 2, ClientRectangle.Bottom - 2);
                        e.Graphics.DrawLine(p, ClientRectangle.Left + 1, ClientRectangle.Bottom - 2, ClientRectangle.Right - 3, ClientRectangle.Bottom - 2);
                    }
                    else
                    {
                        LinearGradientBrush br = new LinearGradientBrush(this.ClientRectangle, Color.FromArgb(235, 235, 220), Color.FromArgb(165, 165 ,150), LinearGradientMode.Vertical);
                        e.Graphics.FillRectangle(br, new Rectangle(ClientRectangle.Left + 2, ClientRectangle.Top + 2, ClientRectangle.Width - 3, ClientRectangle.Height - 3));

                        p = new Pen(Color.FromArgb(245, 245, 230));
                        e.Graphics.DrawLine(p, ClientRectangle.Left + 1, ClientRectangle.Top + 1, ClientRectangle.Right - 2, ClientRectangle.Top + 1);
                        e.Graphics.DrawLine(p, ClientRectangle.Left + 1, ClientRectangle.Top + 2, ClientRectangle.Left + 1, ClientRectangle.Bottom - 2);
                    }

                    p = new Pen(Color.FromArgb(141, 141, 128));
                    e.Graphics.DrawLine(p, ClientRectangle.Left + 1, ClientRectangle.Top, ClientRectangle.Right - 1, ClientRectangle.Top);
                    e.Graphics.DrawLine(p, ClientRectangle.Left, ClientRectangle.Top + 1, ClientRectangle.Left, ClientRectangle.Bottom - 2);
                    e.Graphics.DrawLine(p, ClientRectangle.Left + 1, ClientRectangle.Bottom - 1, ClientRectangle.Right - 1, ClientRectangle.Bottom - 1);
                    e.Graphics.DrawLine(p, ClientRectangle.Right - 1, ClientRectangle.Top + 1, ClientRectangle.Right - 1, ClientRectangle.Bottom - 2);

                    e.Graphics.DrawString(myButtonText, Font, this.Enabled ? Brushes.Black : Brushes.Gray, x, y);
                    break;
                }
                default:
                {
                    SizeF size = e.Graphics.MeasureString(ButtonText, Font);
                    int x = (Size.Width / 2) - (int)(size.Width / 2);
                    // The default skin starts the text one pixel above center, and the pressed
                    // branch adds that pixel back, e.g. y goes from 2 to 3 for a 19-pixel button
                    // with 13-pixel text.
                    int y = (Size.Height / 2) - (int)(size.Height / 2) - 1;

                    if (this.Enabled)
                    {
                        p = new Pen(Color.FromArgb(100, 100, 104));
                        // Each border line stops one pixel before the corners, so the four corner
                        // pixels stay unpainted.
                        e.Graphics.DrawLine(p, ClientRectangle.Left + 1, ClientRectangle.Top, ClientRectangle.Right - 2, ClientRectangle.Top);
                        e.Graphics.DrawLine(p, ClientRectangle.Left + 1, ClientRectangle.Bottom - 1, ClientRectangle.Right - 2, ClientRectangle.Bottom - 1);
                        e.Graphics.DrawLine(p, ClientRectangle.Left, ClientRectangle.Top + 1, ClientRectangle.Left, ClientRectangle.Bottom - 2);
                        e.Graphics.DrawLine(p, ClientRectangle.Right - 1, ClientRectangle.Top + 1, ClientRectangle.Right - 1, ClientRectangle.Bottom - 2);

                        if (myState == TxButtonState.Normal)
                        {
                            p = new Pen(Color.FromArgb(215, 201, 133));
                            e.Graphics.DrawLine(p, ClientRectangle.Left + 1, ClientRectangle.Bottom - 2, ClientRectangle.Right - 2, ClientRectangle.Bottom - 2);
                            e.Graphics.DrawLine(p, ClientRectangle.Left + 1, ClientRectangle.Top + 1, ClientRectangle.Left + 1, ClientRectangle.Bottom - 2);
                            e.Graphics.DrawLine(p, ClientRectangle.Right - 2, ClientRectangle.Top + 1, ClientRectangle.Right - 2, ClientRectangle.Bottom - 2);

                            // The fill starts one pixel below the top border and fills the space
                            // between the two inner side lines, ending one row above the bottom
                            // inner line.
                            e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(255, 238, 159)), ClientRectangle.Left + 2, ClientRectangle.Top + 1, ClientRectangle.Width - 4, ClientRectangle.Height - 3);

                            // Highlight lines cover the two rows under the top border and run down
                            // both inner sides to the vertical midpoint, e.g. row 9 for a
                            // 19-pixel-high button.
                            p = new Pen(Color.FromArgb(255, 250, 226));
                            e.Graphics.DrawLine(p, ClientRectangle.Left + 3, ClientRectangle.Top + 1, ClientRectangle.Right - 4, ClientRectangle.Top + 1);
                            e.Graphics.DrawLine(p, ClientRectangle.Left + 3, ClientRectangle.Top + 2, ClientRectangle.Right - 4, ClientRectangle.Top + 2);
                            e.Graphics.DrawLine(p, ClientRectangle.Left + 2, ClientRectangle.Top + 1, ClientRectangle.Left + 2, (ClientRectangle.Top + ClientRectangle.Bottom) / 2);
                            e.Graphics.DrawLine(p, ClientRectangle.Right - 3, ClientRectangle.Top + 1, ClientRectangle.Right - 3, (ClientRectangle.Top + ClientRectangle.Bottom) / 2);
                        }
                        else // pressed
                        {
                            p = new Pen(Color.FromArgb(200, 178, 109));
                            e.Graphics.DrawLine(p, ClientRectangle.Left + 1, ClientRectangle.Bottom - 2, ClientRectangle.Right - 2, ClientRectangle.Bottom - 2);
                            e.Graphics.DrawLine(p, ClientRectangle.Left + 1, ClientRectangle.Top + 1, ClientRectangle.Left + 1, ClientRectangle.Bottom - 2);
                            e.Graphics.DrawLine(p, ClientRectangle.Right - 2, ClientRectangle.Top + 1, ClientRectangle.Right - 2, ClientRectangle.Bottom - 2);

                            e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(255, 217, 101)), ClientRectangle.Left + 2, ClientRectangle.Top + 1, ClientRectangle.Width - 4, ClientRectangle.Height - 3);

                            // The pressed look mirrors that highlight to the bottom: two rows
                            // above the bottom inner line, with side lines from there up to the
                            // midpoint.
                            p = new Pen(Color.FromArgb(255, 239, 191));
                            e.Graphics.DrawLine(p, ClientRectangle.Left + 3, ClientRectangle.Bottom - 3, ClientRectangle.Right - 4, ClientRectangle.Bottom - 3);
                            e.Graphics.DrawLine(p, ClientRectangle.Left + 3, ClientRectangle.Bottom - 4, ClientRectangle.Right - 4, ClientRectangle.Bottom - 4);
                            e.Graphics.DrawLine(p, ClientRectangle.Left + 2, ClientRectangle.Bottom - 3, ClientRectangle.Left + 2, (ClientRectangle.Top + ClientRectangle.Bottom) / 2);
                            e.Graphics.DrawLine(p, ClientRectangle.Right - 3, ClientRectangle.Bottom - 3, ClientRectangle.Right - 3, (ClientRectangle.Top + ClientRectangle.Bottom) / 2);

                            y += 1;
                        }
                    }
                    else
                    {
                        // A disabled button uses the released layout with its own colors and
                        // ignores State, so it looks the same whether or not a press was recorded.
                        p = new Pen(Color.FromArgb(145, 144, 148));
                        e.Graphics.DrawLine(p, ClientRectangle.Left + 1, ClientRectangle.Top, ClientRectangle.Right - 2, ClientRectangle.Top);
                        e.Graphics.DrawLine(p, ClientRectangle.Left + 1, ClientRectangle.Bottom - 1, ClientRectangle.Right - 2, ClientRectangle.Bottom - 1);
                        e.Graphics.DrawLine(p, ClientRectangle.Left, ClientRectangle.Top + 1, ClientRectangle.Left, ClientRectangle.Bottom - 2);
                        e.Graphics.DrawLine(p, ClientRectangle.Right - 1, ClientRectangle.Top + 1, ClientRectangle.Right - 1, ClientRectangle.Bottom - 2);

                        p = new Pen(Color.FromArgb(215, 201, 133));
                        e.Graphics.DrawLine(p, ClientRectangle.Left + 1, ClientRectangle.Bottom - 2, ClientRectangle.Right - 2, ClientRectangle.Bottom - 2);
                        e.Graphics.DrawLine(p, ClientRectangle.Left + 1, ClientRectangle.Top + 1, ClientRectangle.Left + 1, ClientRectangle.Bottom - 2);
                        e.Graphics.DrawLine(p, ClientRectangle.Right - 2, ClientRectangle.Top + 1, ClientRectangle.Right - 2, ClientRectangle.Bottom - 2);

                        e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(255, 245, 199)), ClientRectangle.Left + 2, ClientRectangle.Top + 1, ClientRectangle.Width - 4, ClientRectangle.Height - 3);

                        p = new Pen(Color.FromArgb(255, 254, 248));
                        e.Graphics.DrawLine(p, ClientRectangle.Left + 3, ClientRectangle.Top + 1, ClientRectangle.Right - 4, ClientRectangle.Top + 1);
                        e.Graphics.DrawLine(p, ClientRectangle.Left + 3, ClientRectangle.Top + 2, ClientRectangle.Right - 4, ClientRectangle.Top + 2);
                        e.Graphics.DrawLine(p, ClientRectangle.Left + 2, ClientRectangle.Top + 1, ClientRectangle.Left + 2, (ClientRectangle.Top + ClientRectangle.Bottom) / 2);
                        e.Graphics.DrawLine(p, ClientRectangle.Right - 3, ClientRectangle.Top + 1, ClientRectangle.Right - 3, (ClientRectangle.Top + ClientRectangle.Bottom) / 2);
                    }

                    // In both skins the text is gray while the button is disabled.
                    e.Graphics.DrawString(myButtonText, Font, this.Enabled ? Brushes.Black : Brushes.Gray, x, y);
                    break;
                }
            }
        }

        /// <summary>
        /// Setting State repaints only when the value changes, so repeated mouse moves in the same
        /// state do not redraw each time.
        /// </summary>
        protected TxButtonState State
        {
            get { return myState; }
            set
            {
                if (value != myState)
                {
                    myState = value;
                    Refresh();
                }
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // State follows the mouse only while Enabled, but myIsClicked is updated either way.
            if (Enabled)
                State = TxButtonState.Normal;
            myIsClicked = false;
            base.OnMouseUp(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (Enabled)
                State = TxButtonState.Clicked;
            myIsClicked = true;
            base.OnMouseDown(e);       
        }

        protected override void OnClick(EventArgs e)
        {
            // WinForms raises OnClick during button release before OnMouseUp, so State is still
            // Clicked for a release over the control; if the pointer was dragged off first,
            // OnMouseMove has set Normal and the click is dropped.
            if (Enabled && (State == TxButtonState.Clicked))
                base.OnClick(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            // Leaving the control shows the released look; returning while the button is still
            // held restores Clicked, so a release there raises Click again.
            if (ClientRectangle.Contains(e.Location))
                State = myIsClicked ? TxButtonState.Clicked : TxButtonState.Normal;
            else
                State = TxButtonState.Normal;

            base.OnMouseMove(e);
        }


        /// <summary>
        /// Returns the control itself or its nearest ancestor that is a TxUserControl, walking
        /// Parent links recursively, or null when the chain ends without one.
        /// </summary>
        protected Control GetRootUserControl(Control control)
        {
            if (control is TxUserControl)
                return control as TxUserControl;
            if (control.Parent == null)
                return null;
            else
                return GetRootUserControl(control.Parent);
        }

        public void PerformClick()
        {
            // Raises Click through the base handler, skipping the Enabled and State checks in
            // OnClick, so it fires even while the button is disabled.
            base.OnClick(new EventArgs());
        }
    }
}
