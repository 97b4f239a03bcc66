/*
 * An invisible helper form that serves as a target for running delegates on the thread that owns
 * its window handle. It is tiny, fully transparent, borderless and kept out of the taskbar.
 * HandleCrossThreadCall blocks the caller through Invoke until the handler has run.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace AlbeTix
{
    public class TXCrossThreadForm: Form
    {
        public BxApplication App { get; private set; }

        public TXCrossThreadForm()
        {
            this.Size = new Size(20, 20);
            this.Opacity = 0;
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
        }

        public TXCrossThreadForm(BxApplication app): this()
        {
            App = app;
        }

        /// <summary>
        /// Hiding after the first show removes the window from view while keeping it and its
        /// handle.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            Visible = false;
        }

        /// <summary>
        /// If the form's handle has not been created yet, InvokeRequired is false and the handler
        /// runs directly on the calling thread.
        /// </summary>
        public void HandleCrossThreadCall(TxUserControl.ParameterizedCrossThreadHandler crossThreadHandler, object[] args)
        {
            if (InvokeRequired)
                this.Invoke(new MethodInvoker(() => InnerHandleCrossThreadCall(crossThreadHandler, args)));
            else
                InnerHandleCrossThreadCall(crossThreadHandler, args);
        }

        private void InnerHandleCrossThreadCall(TxUserControl.ParameterizedCrossThreadHandler crossThreadHandler, object[] args)
        {
            crossThreadHandler(args);
        }


        public void HandleCrossThreadCall(TxUserControl.CrossThreadHandler crossThreadHandler)
        {
            if (InvokeRequired)
                this.Invoke(new MethodInvoker(() => InnerHandleCrossThreadCall(crossThreadHandler)));
            else
                InnerHandleCrossThreadCall(crossThreadHandler);
        }

        private void InnerHandleCrossThreadCall(TxUserControl.CrossThreadHandler crossThreadHandler)
        {
            crossThreadHandler();
        }
    }
}
