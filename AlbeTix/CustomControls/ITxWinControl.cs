using System.Linq;
using AlbeTix.CustomControls;

namespace AlbeTix.CustomControls
{
    /// <summary>
    /// Counterpart of ITxUserControlForm, carrying messages from the form down to the control.
    /// </summary>
    public interface ITxWinControl
    {
        /* Create a method in userControl for receiving message from Userform */
        void OnReceiveMessage(string message);
    }
}
