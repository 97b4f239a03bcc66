namespace AlbeTix.CustomControls {
    public partial class TxTreeControl {
        /// <summary>
        /// required designer variable
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// vertical scrollbar of the control
        /// </summary>
        public TxVScrollBar VerticalScrollBar;

        /// <summary>
        /// horizontal scrollbar of the control
        /// </summary>
        public TxHScrollBar HorizontalScrollBar;

        /// <summary>
        /// required method for designer support
        /// </summary>
        private void InitializeComponent() {
            this.HorizontalScrollBar = new TxHScrollBar();
            this.VerticalScrollBar = new TxVScrollBar();
            this.SuspendLayout();
            // 
            // HorizontalScrollBar
            // 
            this.HorizontalScrollBar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.HorizontalScrollBar.Location = new System.Drawing.Point(0, 183);
            this.HorizontalScrollBar.Maximum = 100;
            this.HorizontalScrollBar.Name = "HorizontalScrollBar";
            this.HorizontalScrollBar.Size = new System.Drawing.Size(303, 17);
            this.HorizontalScrollBar.SmallChange = 6;
            this.HorizontalScrollBar.TabIndex = 3;
            this.HorizontalScrollBar.Value = 0;
            this.HorizontalScrollBar.ValueChanged += new System.EventHandler(this.ScrollBar_ValueChanged);
            // 
            // VerticalScrollBar
            // 
            this.VerticalScrollBar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.VerticalScrollBar.Location = new System.Drawing.Point(303, 21);
            this.VerticalScrollBar.Maximum = 100;
            this.VerticalScrollBar.Name = "VerticalScrollBar";
            this.VerticalScrollBar.Size = new System.Drawing.Size(17, 162);
            this.VerticalScrollBar.SmallChange = 6;
            this.VerticalScrollBar.TabIndex = 2;
            this.VerticalScrollBar.Value = 0;
            this.VerticalScrollBar.ValueChanged += new System.EventHandler(this.ScrollBar_ValueChanged);
            // 
            // TxTreeControl
            // 
            this.Controls.Add(this.HorizontalScrollBar);
            this.Controls.Add(this.VerticalScrollBar);
            this.DoubleBuffered = true;
            this.Name = "TxTreeControl";
            this.Size = new System.Drawing.Size(320, 200);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxTreeControl_KeyPress);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BxTreeControl_MouseClick);
            this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.BxTreeControl_MouseDoubleClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BxTreeControl_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.BxTreeControl_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BxTreeControl_MouseUp);
            this.Resize += new System.EventHandler(this.BxTreeControl_Resize);
            this.ResumeLayout(false);
        }
    }
}
