using System.Windows.Forms;

namespace AlbeTix
{   
    /// <summary>
    /// Inheriting sequence: 
    ///     There are at least three classes defined
    ///     1) An abstract class, which defines an interface with inner event delegates. 
    ///             This abstract class must implement BxUIHierarchicalComponent.
    ///             This abstract class must be the topmost class in the hierarchy, but
    ///             it does not inherit from Control.
    ///     2) The AlbeTix class which inherits from Control and implements the abstract 
    ///         class from (1) and wraps an actual TextBox Control.
    ///         
    ///     3) The custom class (e.g. TxInfo : BxTextBox) , which enriches 
    ///         the AlbeTix component (2) with any custom features.
    /// </summary>
    public interface BxUIComponent
    {
        int Top { get; }
        
        int Bottom { get; }
        
        int PaneLevel { get; set; }

        int Width { get; }

        BxUIComponent Parent { get; set; }
        
        void LayoutChangedNotification();

        SAPbouiCOM.Form SBOForm {get;}

        BxFormUI ContainerForm {get;}

        /// <summary>
        /// Places the component at the given top, left and width; Top, Bottom and Width then report
        /// the result.
        /// </summary>
        void Layout(int top, int left, int width);

        /// <summary>
        /// Children are attached with layout conditions that their parent reads when laying them
        /// out.
        /// </summary>
        void AddChild(BxUIComponent childComponent, BxLayoutConditions layoutConditions);

        /// <summary>
        /// Use this method to initialize the component or a hierarchy of components (if
        /// you are fixing the Visual Studio .Net components
        /// </summary>
        void InitializeComponent();
        
        /// <summary>
        /// Use this method to trigger layouting on a given component
        /// </summary>
        void LayoutDone();


        /// <summary>
        /// Builds the component, separate from InitializeComponent and LayoutDone.
        /// </summary>
        void ConstructComponent();
    }

    /// <summary>
    /// Event signature for UI components, with the sender typed as a component.
    /// </summary>
    public delegate void BxUIEventHandler(BxUIComponent sender, BxUIEventArgs e);
}
