using System.Linq;
using AlbeTix;

namespace AlbeTix.CustomControls
{
    /// <summary>
    /// Implemented by a form hosting an embedded user control, so the control can pass text up to
    /// it.
    /// </summary>
    public interface ITxUserControlForm
    {
        void SendMessage(string message); /* defined for sending message from UserControl form to Main Form */
    }
}
