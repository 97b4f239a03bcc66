/*
 * Provides a sizable choose-from-list form with a "Find" edit text, a selection grid and Choose,
 * "2" and hidden "Add" buttons, from which subclasses return picked rows to a client form. The
 * constructor packs the list parameters into the instance parameter, and PreInitialize unpacks
 * them. The nested grid calls back into the owning form: CreateCFLGridColumns while it initializes
 * and FillCFLGrid once loading has completed. Event handlers limit grid selection to one row, move
 * the selection as the user types in the find box, and call ReturnRowsPickedToClientForm on Choose
 * or a double click.
 */
using System;
using System.Collections;
using System.Data;
using System.Xml.XPath;
using System.Xml.Xsl;
using SAPbouiCOM;
using BelvoTor;
using TxLocalization;
using TxDataSets;
using SAPbobsCOM;


namespace AlbeTix
{
	/// <summary>
	/// Base for choose-from-list forms; subclasses override the column, fill and return hooks and
	/// may set SearchColumnID.
	/// </summary>
	public class BxCFLFormUI:BxForm
	{
		// Items
		private BxLabeledItem myFindItem;

		// UIDs
		public const string UID_ChooseButton = "3";
		/// <summary>
		/// UID shared by the find edit text and the KeyDown handler that searches the grid.
		/// </summary>
		public const string UID_FindItem = "FindID";
		
		// Member variables
		protected CFLParams myParameters;
		/// <summary>
		/// Context passed in by the caller; its Client, when present, is disabled while this form
		/// is open.
		/// </summary>
		protected CFLContext myContext;
		
		protected BxGrid myGrid;
		/// <summary>
		/// Grid column searched by the find box; while it stays null, typing in the find box does
		/// nothing.
		/// </summary>
		protected string SearchColumnID;

		// UIDs
		public const string UID_ADDBUTTON = "BTNWFAdd";

		/// <summary>
		/// The parameters travel inside the instance parameter under the key "Parameters" so that
		/// PreInitialize can read them back.
		/// </summary>
		public BxCFLFormUI( BxApplication app, CFLParams parameters, CFLContext context, string formTypeID, string title, object instanceParam ):
			base( app, BxFormBorderStyle.fbs_Sizable, formTypeID, title, 400, 250, 2, null, AddToInstanceParam( instanceParam, "Parameters", parameters ))
		{
			// A context without a client form is allowed; only an existing client is disabled.
			if(context.Client != null)
			{
				context.Client.DisableForServerForm(this);
			}
			myContext = context;
		}


		protected override void PreInitialize( object instanceParam )
		{
			// Reads the entry the constructor stored under "Parameters"; the cast requires the
			// instance parameter to be a Hashtable.
			myParameters = (CFLParams)((Hashtable)instanceParam)[ "Parameters" ];
			base.PreInitialize( instanceParam );	
		}
		
		/// <summary>
		/// All items and buttons are added before base.InitializeComponent runs; the Add button is
		/// created and then hidden, and is only hidden when FindItem returns it.
		/// </summary>
		public override void InitializeComponent()
		{
			BxItemBox itemBox = new BxItemBox( App, this, new BxLayoutConditions( 1, false, 1, false ) );
		    myFindItem = itemBox.AddLabeledEditText( "Find", UID_FindItem, 0U );
			

			// Add grid
			myGrid = new BxCFLGrid( App, this, new BxLayoutConditions( 2, true, 5, false));
		
			// Buttons for selecting values from the form
			AddButton("Choose", UID_ChooseButton);
			AddButton( null, "2" );

			AddButton("Add", UID_ADDBUTTON);
			SAPbouiCOM.Item sboItem = FindItem(UID_ADDBUTTON);
			if(sboItem != null)
			{
				sboItem.Visible = false;
			}

			// Do CFL type form initialization
			base.InitializeComponent();
		}


		/// <summary>
		/// Hook called by BxCFLGrid.InitializeComponent before the grid's own initialization; empty
		/// here.
		/// </summary>
		protected virtual void CreateCFLGridColumns(BxCFLGrid cflGrid)
		{
		}

		/// <summary>
		/// Hook called by BxCFLGrid.OnLoadCompleted after the base load handling, so the grid
		/// exists before it is filled; empty here.
		/// </summary>
		protected virtual void FillCFLGrid( BxCFLGrid cflGrid )
		{
		}

	
		protected override void OnLoadCompleted()
		{
			base.OnLoadCompleted();
		}


		// Picks selected rows and returns them to the Client form
		public override void ItemEvent_ItemPressed( BxItemEvent eventData, BxBubbleEvent bubbleEvent )
		{
			// Choose acts after the press (BeforeAction false), so the default handling has
			// already run.
			if(eventData.EventType == BxEventTypes.et_ITEM_PRESSED && eventData.ItemUID == UID_ChooseButton && !eventData.BeforeAction)
			{
				ReturnRowsPickedToClientForm();
			}

			// Cancels the default press on a grid row and leaves exactly that row selected, which
			// keeps the selection to one row; a Row below 0 (for example a header) falls through
			// to the base handler.
			if(eventData.EventType == BxEventTypes.et_ITEM_PRESSED && eventData.ItemUID == myGrid.UniqueID && eventData.BeforeAction && eventData.Row >= 0)
			{
				bubbleEvent.Value = false;
				myGrid.AsGridRows.SelectedRows.Clear();
				myGrid.AsGridRows.SelectedRows.Add(eventData.Row);
				return;
			}

			base.ItemEvent_ItemPressed( eventData, bubbleEvent );
		}

		// Double-clicking in the grid closes the form and fills the search form with selected values
		public override void ItemEvent_DoubleClick( BxItemEvent eventData, BxBubbleEvent bubbleEvent )
		{
			// Handled before the action and cancelled, so a double click on a data row picks the
			// rows instead of running the grid's default double-click behavior.
			if(eventData.EventType == BxEventTypes.et_DOUBLE_CLICK && eventData.ItemUID == myGrid.UniqueID && eventData.BeforeAction && eventData.Row >= 0)
			{
				ReturnRowsPickedToClientForm();
				bubbleEvent.Value = false;
				return;
			}
			
			base.ItemEvent_DoubleClick( eventData, bubbleEvent );
		}


		public override void ItemEvent_KeyDown( BxItemEvent eventData, BxBubbleEvent bubbleEvent )
		{
			// Runs after the key has been applied, so the edit text already holds the new text.
			if(eventData.ItemUID == UID_FindItem && !eventData.BeforeAction && SearchColumnID != null) 
			{
				int foundRow = -1;
				string findStr = myFindItem.DataEntryAsEditText.String.ToUpper();
				
				// An empty find string skips the search, leaves foundRow at -1, and so only clears
				// the selection.
				if(findStr.Length > 0)
				{
					// Rows are counted from 1 but read with the zero-based index row-1; for
					// example, with 3 rows where row index 1 holds "ABC" and the input is "ab",
					// the match is found when row is 2 and foundRow becomes 1.
					for(int row = 1; row <= myGrid.RowCount; row++)
					{
						if(myGrid.AsGridDataTable.GetValue( SearchColumnID , row-1).ToString().ToUpper().StartsWith(findStr))
						{
							foundRow = row-1;
							break;
						}
					}
				}
				
				// The selection is always cleared, so a failed search leaves no row selected.
				myGrid.AsGridRows.SelectedRows.Clear();
				if(foundRow >= 0)
				{
					myGrid.AsGridRows.SelectedRows.Add( foundRow );
				}
			}

			base.ItemEvent_KeyDown( eventData, bubbleEvent );
		}
		
		// Called when rows are picked from the CFL form; closes the form
		protected virtual void ReturnRowsPickedToClientForm()
		{
			Close();
		}

		// Adds columns to the grid
		public class BxCFLGrid: BxGrid
		{
			// The UID of the grid component
			public const string GRIDID = "CFLGRID1";
			
			
			/// <summary>
			/// Uses the fixed GRIDID, so each form holds at most one grid of this kind.
			/// </summary>
			public BxCFLGrid(BxApplication app, BxUIComponent parent, BxLayoutConditions layoutConditions):
				base( app, parent, layoutConditions, GRIDID, 10, false, null)
			{} 
	
			/// <summary>
			/// myParent is cast to BxCFLFormUI, so this grid must only be placed directly on such a
			/// form.
			/// </summary>
			public override void InitializeComponent()
			{
				((BxCFLFormUI)myParent).CreateCFLGridColumns(this);

				base.InitializeComponent();
			}


			// Called when Load Completed has been received
			public override void OnLoadCompleted(BxFormUI form)
			{
				// Base load handling runs first so that the grid is ready before the form fills
				// it.
				base.OnLoadCompleted(form);
				

				((BxCFLFormUI)myParent).FillCFLGrid(this);

			} // OnLoadCompleted
						
		} // BxCFLGrid
	}
} // namespace AlbeTix
