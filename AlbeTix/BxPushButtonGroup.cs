/*
 * Collects push-button definitions for a SAP Business One form and turns them into form items when
 * ConstructComponent runs. The Add methods only record an ID with a label, optionally with an
 * image, a list of combo options or a big flag. Nothing is created until ConstructComponent, so
 * all definitions must be added before it runs. For extended forms or forms loaded from SRF, an
 * existing item with the matching ID is reused; otherwise a button or button combo is created.
 * Each resulting item is registered through the base Add(Item), and Height and Width read and
 * write the size of the whole SBO form.
 */
using System;
using SAPbobsCOM;
using SAPbouiCOM;
using System.Collections.Generic;

namespace AlbeTix
{
    public class BxPushButtonGroup : BxAbstractButtonGroup
    {
        /// <summary>
        /// Keyed by button ID. NameValueCollection.Add on an existing ID appends the new label to
        /// the old one, separated by a comma, instead of replacing it.
        /// </summary>
        private readonly System.Collections.Specialized.NameValueCollection myData = new System.Collections.Specialized.NameValueCollection();
        private readonly System.Collections.Specialized.NameValueCollection myDataImage = new System.Collections.Specialized.NameValueCollection();
        /// <summary>
        /// An ID present here makes ConstructComponent create a button combo instead of a plain
        /// button; the list holds the combo's option value/description pairs.
        /// </summary>
        private readonly Dictionary<string, List<KeyValuePair<string, string>>> myDataCombo = new Dictionary<string, List<KeyValuePair<string, string>>>(); 

        private int myDefaultHeight;
        private int myDefaultWidth;
        private int myDefaultParentHeight;
        private int myDefaultParentWidth;

        public override int Height
        {
            get { return SBOForm.Height; }
            set { SBOForm.Height = value; }
        }

        public override int Width
        {
            get { return SBOForm.Width; }
            set { SBOForm.Width = value; }
        }

        public override int DefaultHeight
        {
            get { return myDefaultHeight; }
            set { myDefaultHeight = value; }
        }

        public override int DefaultWidth
        {
            get { return myDefaultWidth; }
            set { myDefaultWidth = value; }
        }

        public override int DefaultParentHeight
        {
            get { return myDefaultParentHeight; }
            set { myDefaultParentHeight = value; }
        }

        public override int DefaultParentWidth
        {
            get { return myDefaultParentWidth; }
            set { myDefaultParentWidth = value; }
        }

        public BxPushButtonGroup(BxApplication app, BxUIComponent parent, int columns = 1, System.Windows.Forms.HorizontalAlignment alignment = System.Windows.Forms.HorizontalAlignment.Left) : base(app, parent, null, alignment)
        {
            Columns = columns;
        }

        public void Add(string buttonID, string buttonLabel)
        {
            myData.Add(buttonID, buttonLabel);
        }

        /// <summary>
        /// Add a Button with a fancy Image (toolbar-style)
        /// </summary>
        /// <param name="buttonID"></param>
        /// <param name="buttonLabel"></param>
        /// <param name="image"></param>
	    public void Add(string buttonID, string buttonLabel, string image)
	    {
            myData.Add(buttonID, buttonLabel);
            myDataImage.Add(buttonID, image);
        }

        /// <summary>
        /// Add a ButtonCombo: Push-Button with submenu.
        /// </summary>
        /// <param name="buttonID"></param>
        /// <param name="buttonLabel"></param>
        public void AddButtonCombo(string buttonID, string buttonLabel)
        {
            myData.Add(buttonID, buttonLabel);
            this.myDataCombo.Add(buttonID, new List<KeyValuePair<string, string>>());
        }

        public void AddButtonComboItem(string buttonId, string optionID, string optionLabel)
        {
            // AddButtonCombo must come first for this ID; otherwise the dictionary lookup throws
            // KeyNotFoundException.
            myDataCombo[buttonId].Add(new KeyValuePair<string, string>(optionID, optionLabel));
        }

        public Item FirstButton
        {
            get { return myButtons.Count > 0 ? myButtons[0] : null; }
        }
        
        public void AddIfSRF(string buttonID)
        {
	        // Only for forms loaded from SRF: the button already exists there, so its item is
	        // looked up and registered directly instead of being recorded for ConstructComponent.
	        if (ContainerForm.LoadedFromSRF)
	        {
		        Item buttonSRF = this.App.GetBxFormByID(this.SBOForm.UniqueID).FindItem(buttonID);
		        this.Add(buttonSRF);
	        }
        }
        
        public void AddBig(string buttonID, string buttonLabel)
        {
            myData.Add(buttonID, buttonLabel);
            // myIsBig belongs to the base class; ConstructComponent gives such buttons font size
            // 20 and height 48.
            myIsBig.Add(buttonID, true);
        }

        public override void ConstructComponent()
        {
            base.ConstructComponent();

            foreach (string item in myData.Keys)
            {
                string buttonName = myData[item];
	            Item button = null;
				// Existing items are searched under BxForm.MakeID(item, null); a miss falls
				// through to creation.
				if (ContainerForm.IsExtendedForm || ContainerForm.LoadedFromSRF)
				{
					button = App.GetBxFormByID(SBOForm.UniqueID).FindItem(BxForm.MakeID(item, null));
				}
				if (button == null)
				{
					if (myDataCombo.ContainsKey(item))
		            {
			            // Combo items are created under the raw ID, not MakeID, and show the
			            // descriptions of their options.
			            button = SBOFormItems.Add(item, BoFormItemTypes.it_BUTTON_COMBO);
			            ButtonCombo combo = (ButtonCombo) button.Specific;
			            combo.Caption = buttonName;
			            foreach (KeyValuePair<string, string> viv in myDataCombo[item])
			            {
				            combo.ValidValues.Add(viv.Key, viv.Value);
			            }
			            combo.ExpandType = BoExpandType.et_ValueDescription;
			            combo.Item.DisplayDesc = true;
                	}
					else
					{
						button = SBOFormItems.Add(BxForm.MakeID(item, null), BoFormItemTypes.it_BUTTON);
						string image = myDataImage.Get(item);

						Button butt = (Button) button.Specific;
						// An empty or missing image (Get returns null for an unknown ID) gives a
						// caption button; otherwise the button shows the image.
						butt.Type = (IsEmpty(image)) ? BoButtonTypes.bt_Caption : BoButtonTypes.bt_Image;

						if (IsEmpty(image))
							butt.Caption = buttonName;
						else
							butt.Image = image;
					}
					// Pane level, and the big-button size below, are set only on newly created
					// items; reused items keep their own.
					button.ToPane = button.FromPane = PaneLevel;
					if (myIsBig.ContainsKey(item) && (bool)myIsBig[item])
					{
						button.FontSize = 20;
						button.Height = 48;
					}
				}
				Add(button);
			}
        }
    }
}
