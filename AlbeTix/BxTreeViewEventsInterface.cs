/*
 * Declares a dispatch-only COM interface and a delegate with the same signature. Both receive a
 * tree view node, an int event type and x/y coordinates.
 */
using System.Runtime.InteropServices;

namespace AlbeTix
{
    [Guid("9803C8C6-0E8D-4383-BCFC-061A9035EB95")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface BxTreeViewEventsInterface
    {
        void TreeViewPaneEvent(BxTreeViewPane_Node p_node, int p_eventType, int p_x, int p_y);
    }

    public delegate void BxTreeViewPaneEventHandler(BxTreeViewPane_Node p_node, int p_eventType, int p_x, int p_y);
}
