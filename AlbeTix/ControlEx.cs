/*
 * Runs a delegate on the control's owning thread, marshalling synchronously through Invoke only
 * when called from another thread.
 */
using System.Windows.Forms;

namespace AlbeTix
{
    public static class ControlEx
    {
        public static void InvokeIfRequired(this System.Windows.Forms.Control control, MethodInvoker action)
        {
            if (control.InvokeRequired)
            {
                control.Invoke(action);
            }
            else
            {
                action();
            }
        }
    }
}
