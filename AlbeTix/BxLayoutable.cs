/*
 * Extends BxUIComponent with a LayoutConditions property that can be both read and set.
 */
namespace AlbeTix
{
    public interface BxLayoutable : BxUIComponent
    {
        BxLayoutConditions LayoutConditions { get; set;  }
    }
}
