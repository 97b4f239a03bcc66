/*
 * Builds a group of option buttons that share one user data source, from value/label pairs added
 * before ConstructComponent runs. Each pair becomes one option button item whose ID comes from
 * BxForm.MakeID of its key. On extended forms or forms loaded from an SRF file, existing items are
 * reused. Otherwise items are created, grouped with the previous one and bound to the data source.
 * Width and Height read and write the SBO form's size, while the default sizes are plain stored
 * values.
 */
using System;
using BelvoTor;
using SAPbouiCOM;
using System.Windows.Forms;

namespace AlbeTix
{
	public class BxOptionButtonGroup: BxAbstractButtonGroup
	{
		public override int Height {
			get { return SBOForm.Height; }
			set { SBOForm.Height = value; }
		}
		public override int Width {
			get { return SBOForm.Width; }
			set { SBOForm.Width = value; }
		}

		private int myDefaultHeight;
		public override int DefaultHeight {
			get { return myDefaultHeight; }
			set { myDefaultHeight = value; }
		}

		private int myDefaultWidth;
		public override int DefaultWidth {
			get { return myDefaultWidth; }
			set { myDefaultWidth = value; }
		}

		private int myDefaultParentHeight;
		public override int DefaultParentHeight {
			get { return myDefaultParentHeight; }
			set { myDefaultParentHeight = value; }
		}

		private int myDefaultParentWidth;
		public override int DefaultParentWidth {
			get { return myDefaultParentWidth; }
			set { myDefaultParentWidth = value; }
		}

		private SAPbouiCOM.UserDataSource myDataSource;
		private string myDSName;
		private NamedStringArray myData= new NamedStringArray();

		public void Add(string val, string label) {
			myData.Add(val, label);
		}

		/// <summary>
		/// The getter returns the UniqueID of the first selected button item, or null if none is
		/// selected. The setter finds the key's 1-based position in insertion order and writes it
		/// to the data source, so the third key added sets "3". An unknown key throws. The setter
		/// needs ConstructComponent to have set myDataSource.
		/// </summary>
		public string Selected {
			get {
				foreach (SAPbouiCOM.Item it in myButtons) {
					if ((it.Specific as SAPbouiCOM.OptionBtn).Selected) {
						return it.UniqueID;
					}
				}
				return null;
			}
			set {
				int i= 0;
				foreach (NamedStringArray.Element it in myData) {
					i++;
					if (it.Key == value) {
						myDataSource.ValueEx= ""+i;
						return;
					}
				}
				throw new Exception("No option button found with UID " + value);
			}
		}

		public SAPbouiCOM.UserDataSource DataSource { get { return myDataSource; } }
		public string DataSourceName { get { return myDSName; } }

		/// <summary>
		/// The data source name is required because every created button binds to it.
		/// </summary>
		public BxOptionButtonGroup(BxApplication app, BxUIComponent parent, int columns, string dataSource)
		: base(app, parent, null, System.Windows.Forms.HorizontalAlignment.Left) {
			if (dataSource == null || dataSource.Length == 0) {
				throw new Exception("The DataSource parameter for an option group is not allowed to be null or empty");
			}
			Columns= columns;
			myDSName = dataSource;
		}

		public override void ConstructComponent() {
			base.ConstructComponent();
			SAPbouiCOM.Item prevItem= null;
			OptionBtn prevOptBtn= null;
			foreach (NamedStringArray.Element kvp in myData) {
				SAPbouiCOM.Item itm= null;
				BxFormUI frm= App.GetBxFormByID(SBOForm.UniqueID);
				if (ContainerForm.IsExtendedForm || ContainerForm.LoadedFromSRF) {
					itm= frm.FindItem(BxForm.MakeID(kvp.Key.ToString(), null));
				}
				if (itm == null) {
					// The short-text data source of length 20 is created once, when the first
					// button has to be created.
					if (myDataSource == null) {
						myDataSource= frm.CreateUserDataSource(myDSName, BoDataType.dt_SHORT_TEXT, 20);
					}
					itm= SBOFormItems.Add(BxForm.MakeID(kvp.Key.ToString(), null), BoFormItemTypes.it_OPTION_BUTTON);
					itm.ToPane= itm.FromPane= PaneLevel;
					OptionBtn ob= (OptionBtn) itm.Specific;
					// Each created button after the first is grouped with the one before it, which
					// chains them into one group.
					if (prevItem != null) {
						ob.GroupWith(prevItem.UniqueID);
					}
					prevItem= itm;
					ob.DataBind.SetBound(true, null, myDSName);
					prevOptBtn= ob;
				} else {
					prevOptBtn= (OptionBtn) itm.Specific;
					// For a reused item, the existing data source with that name is looked up
					// instead.
					if (myDataSource == null) {
						myDataSource = SBOFormUserDataSources.Item(myDSName);
					}
				}
				// The caption is set on both paths, so labels come from the added pairs even on
				// loaded forms.
				prevOptBtn.Caption= kvp.Value.ToString();
				Add(itm);
			}
		}
	}
}
