/*
 * Declares an interface whose implementers expose a read-only BxApplication through App.
 */
using System.Windows.Forms;

namespace AlbeTix
{
    public interface BXIConfigForm
    {
        BxApplication App { get; }
    }
}
