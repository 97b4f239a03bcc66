// Completes TxAboutBoxControl's base and the TxUserControl that TxWinButton, TxTreeControl and
// TXCrossThreadForm look for: a Windows Forms user control shown inside a BxFormUI, coloured
// like the client (TxUserControlLayout) for the company's colour.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AlbeTix
{
    public class TxUserControl : UserControl
    {
        public delegate void CrossThreadHandler();
        public delegate void ParameterizedCrossThreadHandler(object[] args);

        protected BxApplication myApp;
        protected BxFormUI myParentForm;
        protected TxColorSkin myColorSkin;
        protected TxColorStyle myColorStyle;

        /// <summary>
        /// For the designer; a control made this way has no application or form.
        /// </summary>
        public TxUserControl()
        {
        }

        /// <summary>
        /// Takes the skin from the client and the style from the company colour, then lets the
        /// subclass build its controls in InitializeControls.
        /// </summary>
        public TxUserControl(BxApplication app, BxFormUI parentForm)
        {
            myApp = app;
            myParentForm = parentForm;
            myColorSkin = TxUserControlLayout.GetColorskin(app);
            // The company colour number is cast straight to TxColorStyle, so the enum's values
            // must match the numbers the company stores.
            myColorStyle = (TxColorStyle)app.DICompany.AdminInfo.CompanyColor;
            // BackColor is set before InitializeControls, so controls created there start on the
            // form background colour.
            BackColor = GetColorByType(TxColorType.FormBack);
            // InitializeControls is virtual and is called from this constructor. An override
            // therefore runs before the subclass constructor body and cannot rely on fields that
            // body sets.
            InitializeControls();
        }

        public BxApplication App
        {
            get { return myApp; }
        }

        public BxFormUI BxParentForm
        {
            get { return myParentForm; }
        }

        public TxColorSkin ColorSkin
        {
            get { return myColorSkin; }
        }

        public Color GetColorByType(TxColorType colorType)
        {
            return TxUserControlLayout.GetColorByType(myColorSkin, myColorStyle, colorType);
        }

        protected virtual void InitializeControls()
        {
        }

        /// <summary>
        /// Closes the form the control is shown in.
        /// </summary>
        public void Close()
        {
            // A control made with the designer constructor has no parent form, and this throws
            // NullReferenceException.
            myParentForm.Close();
        }
    }
}
