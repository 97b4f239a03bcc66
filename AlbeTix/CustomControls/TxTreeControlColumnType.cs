using System.Windows.Forms;

namespace AlbeTix.CustomControls
{
    /// <summary>
    /// The kinds of content a tree column can show.
    /// </summary>
    public enum TxTreeControlColumnType {Text, Picture, Checkbox, DisabledCheckBox}

    
}
