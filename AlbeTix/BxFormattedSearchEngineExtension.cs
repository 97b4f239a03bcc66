/*
 * Reruns the auto-refresh formatted searches defined for a form when a trigger cell's value
 * changes. LoadFormSearches loads the searches for the form type and keeps those with the Query
 * action and the refresh flag, recording their trigger keys. On got-focus the current value of a
 * trigger cell is remembered. On validate, a differing value freezes the form, runs each matching
 * search by clicking its target cell and sending Shift+F2, and then clicks the original cell
 * again. Initialize must run after a form is set, because it registers handlers on that form and
 * reads its type.
 */
using System;
using System.Collections.Generic;
using SAPbouiCOM;
using TxDataSets;
using BelvoTor;


namespace AlbeTix
{
	/// <summary>
	/// Per-form state: the remembered values, the trigger keys and the filtered searches are all
	/// rebuilt by Initialize.
	/// </summary>
	public class BxFormattedSearchEngineExtension
	{
		protected BxApplication myApp;
		protected BxFormUI myForm;
		/// <summary>
		/// Value each trigger had when it gained focus, keyed by ItemSKey.
		/// </summary>
		protected BxDictionary<string, string> myItemMemory;
		/// <summary>
		/// Trigger keys built with ItemCompositeKey (item.column or item only) or a bare field ID,
		/// tested by TriggerItem.
		/// </summary>
		protected Set<string> myRefreshTriggerUIDs;
		protected Set<string> myRefreshRegularlyTargetUIDs;
		/// <summary>
		/// Subset of myFormattedSearches that is rerun on change; GetTriggeredItems iterates it.
		/// </summary>
		protected TxDataSet.FormattedSearchesDataTable myFormattedSearchesAutoRefresh;
		protected TxDataSet.FormattedSearchesDataTable myFormattedSearches;
		/// <summary>
		/// Re-entrancy guard: set while searches run so that validate events raised by those
		/// searches do not start another round.
		/// </summary>
		protected bool myRefreshFindPending = false;
		/// <summary>
		/// A null form is accepted, but myApp then stays unset.
		/// </summary>
		public BxFormattedSearchEngineExtension(BxFormUI form)
		{
			myForm = form;
			if(myForm != null)
			{
				myApp = myForm.App;
			}
		}

		/// <summary>
		/// Leaves myForm null; Initialize(BxFormUI) must supply it before use.
		/// </summary>
		public BxFormattedSearchEngineExtension(BxApplication app)
		{
			myApp = app;
		}
		
		/// <summary>
		/// Registers ItemEventHandler with the form, so a form must be set first.
		/// </summary>
		protected virtual void AddEventHandlers()
		{
			myForm.AddExtraItemEventHandler(ItemEventHandler, true);
		}
		
		/// <summary>
		/// Order matters: handlers are registered, stale remembered values are dropped, and then
		/// the searches are reloaded for the current FormTypeID.
		/// </summary>
		public void Initialize()
		{
			AddEventHandlers();
			ClearItemMemory();
			LoadFormSearches();
		}
		
		public void Initialize(BxFormUI form)
		{
			myForm = form;
			Initialize();
		}
		
		void ClearItemMemory()
		{
			myItemMemory = new BxDictionary<string, string>();
		}
		
		/// <summary>
		/// Keys include the row only for cells with a column, for example "GRID1.ItemCode.3"; an
		/// item without a column is keyed by its ID alone.
		/// </summary>
		protected string ItemSKey(string itemID, int row, string colUID)
		{
			string itemSKey = itemID;
			if(!BxCoreUtility.IsEmpty(colUID))
			{
				itemSKey = itemID + "." + colUID + "." + row;
			}
			return itemSKey;
		}
		
		/// <summary>
		/// Inserts the value or overwrites an existing one, so each cell keeps only its latest
		/// value.
		/// </summary>
		protected void SetItemMemoryValue(string itemID, int row, string colUID, string val)
		{
			string itemMemoryKey = ItemSKey(itemID, row, colUID);
			if(myItemMemory.ContainsKey(itemMemoryKey))
			{
				myItemMemory[itemMemoryKey] = val;
			}
			else
			{
				myItemMemory.Add(itemMemoryKey, val);
			}
		}
		
		/// <summary>
		/// Returns null for a cell never remembered, which compares equal to a null current value.
		/// </summary>
		protected string GetItemMemoryValue(string itemID, int row, string colUID)
		{
			string itemMemoryKey = ItemSKey(itemID, row, colUID);
			if(myItemMemory.ContainsKey(itemMemoryKey))
			{
				return myItemMemory[itemMemoryKey];
			}
			else
			{
				return null;
			}
		}
		
		string GetItemMemoryValue(BxItemEvent eventData)
		{
			return GetItemMemoryValue(eventData.ItemUID, eventData.Row, eventData.ColUID);
		}
		
		/// <summary>
		/// Only validate and got-focus events are handled; all others are ignored.
		/// </summary>
		public void ItemEventHandler(BxItemEvent eventData, BxBubbleEvent bubbleEvent)
		{
			if(eventData.EventType == BxEventTypes.et_VALIDATE)
			{
				ItemEvent_Validate(eventData, bubbleEvent);
			}
			
			if(eventData.EventType == BxEventTypes.et_GOT_FOCUS)
			{
				ItemEvent_GotFocus(eventData, bubbleEvent);
			}
		}
		
		/// <summary>
		/// Like ItemSKey but without the row, so one key covers a whole column, for example
		/// "GRID1.ItemCode".
		/// </summary>
		protected string ItemCompositeKey(string itemID, string columnID)
		{
			if(!BxCoreUtility.IsEmpty(columnID))
			{
				return itemID + "." + columnID;
			}
			else
			{
				return itemID;
			}
		}
		
		protected virtual string FormTypeID
		{
			get{ return myForm.TypeID;}
		}
		
		/// <summary>
		/// For a kept search, ByFieldSBO means the trigger is the field ID alone; otherwise it is
		/// the item and field pair.
		/// </summary>
		protected void LoadFormSearches()
		{
			myRefreshTriggerUIDs = new Set<string>();
			myRefreshRegularlyTargetUIDs = new Set<string>();
			myFormattedSearches = myApp.TxBOTransactions.FormattedSearches_QueryFormattedSearchesByForm(myApp.DBConnectionParams, FormTypeID);
			myFormattedSearchesAutoRefresh = TxDataSet.Me.NewFormattedSearchesDataTable();
			
			foreach(TxDataSet.FormattedSearchesRow row in myFormattedSearches)
			{
				if(row.ActionSBO == TxDataSet.VVFormattedSearchActionTypeEnum.Query && row.RefreshSBO)
				{
					if(row.ByFieldSBO)
					{
						myRefreshTriggerUIDs.Add(row.FieldIDSBO);
					}
					else
					{
						myRefreshTriggerUIDs.Add(ItemCompositeKey(row.ItemIDSBO, row.FieldIDSBO));
					}
					
					// ImportRow copies the row into the separate auto-refresh table, leaving
					// myFormattedSearches unchanged.
					myFormattedSearchesAutoRefresh.ImportRow(row);
					myRefreshRegularlyTargetUIDs.Add(ItemCompositeKey(row.ItemIDSBO, row.ColumnIDSBO));
				}
			}
		}
		
		protected bool TriggerItem(string itemID, string colUID)
		{
			return myRefreshTriggerUIDs.Contains(ItemCompositeKey(itemID, colUID));
		}
		
		/// <summary>
		/// Uses the same rule as LoadFormSearches, so a search matches exactly the key that made
		/// TriggerItem true.
		/// </summary>
		protected bool IsMatchingTrigger(TxDataSet.FormattedSearchesRow frow, string itemID, string colUID)
		{
			if(frow.ByFieldSBO)
			{
				return frow.FieldIDSBO == itemID;
			}
			else
			{
				return (frow.ItemIDSBO == itemID && frow.FieldIDSBO == colUID);
			}
		}

		/// <summary>
		/// Evaluated lazily, one search at a time, inside the frozen section of ItemEvent_Validate.
		/// </summary>
		protected IEnumerable<TxDataSet.FormattedSearchesRow> GetTriggeredItems(string itemID, string colUID)
		{
			string targetKey = ItemCompositeKey(itemID, colUID);
			
			foreach(TxDataSet.FormattedSearchesRow frow in myFormattedSearchesAutoRefresh)
			{
				if(IsMatchingTrigger(frow, itemID, colUID))
				{
					yield return frow;
				}
			}
		}
		
		protected string GetItemValue(BxItemEvent eventData)
		{
			Item item = myForm.FindItem(eventData.ItemUID);
			
			// Only grid cells yield a value; any other item returns null, so for it the remembered
			// and current values are both null and no refresh runs.
			if(!BxCoreUtility.IsEmpty(eventData.ColUID) && item.Type == BoFormItemTypes.it_GRID)
			{
				object value = ((Grid)item.Specific).DataTable.GetValue( eventData.ColUID, eventData.Row);
				if(value != null)
				{
					return (value.ToString());
				}
				else
				{
					return null;
				}
			}
			else
			{
				return null;
			}
		}
		
		
		
		protected void RunFormattedSearch(TxDataSet.FormattedSearchesRow frow, int row)
		{
			ClickItem(frow.ItemIDSBO, frow.ColumnIDSBO, row);
			// "+{F2}" is Shift+F2 in SendKeys notation, sent while the target cell holds the focus
			// from the click.
			myApp.SendKeys("+{F2}");
		}
		
		/// <summary>
		/// Non-grid items are not clicked, so for them the keystroke goes to whatever has focus.
		/// </summary>
		protected virtual void ClickItem(string itemID, string colID, int row)
		{
			Item item = myForm.FindItem(itemID);
			if(item.Type == BoFormItemTypes.it_GRID)
			{
				((Grid)item.Specific).Columns.Item(colID).Click(row, false, 0);
			}
		}
		
		protected virtual void FormFreeze()
		{
			myForm.Freeze();
		}
		
		protected virtual void FormUnFreeze()
		{
			myForm.UnFreeze();
		}		
		
		public void ItemEvent_Validate( BxItemEvent eventData, BxBubbleEvent bubbleEvent)
		{
			// Runs after validation, only for trigger cells, and never while another refresh is in
			// progress.
			if(!eventData.BeforeAction && TriggerItem(eventData.ItemUID, eventData.ColUID) && !myRefreshFindPending)
			{
				int row = eventData.Row;
				string val = GetItemValue(eventData);
				string itemMemoryValue = GetItemMemoryValue(eventData);
				
				// For example, a cell that held "A" on focus and "B" now triggers a refresh; an
				// unchanged "A" does not.
				if(itemMemoryValue != val)
				{
					try
					{
						// The flag and the remembered value are set before any search runs, so
						// validate events raised by those searches see the guard and the new
						// value.
						myRefreshFindPending = true;
						SetItemMemoryValue(eventData, val);
						
						// Freezing stops the form from redrawing while several cells are clicked
						// and searched.
						FormFreeze();
						
						foreach(TxDataSet.FormattedSearchesRow frow in GetTriggeredItems(eventData.ItemUID, eventData.ColUID))
						{
							RunFormattedSearch(frow, row);
						}
						
						// Returns the focus to the cell that triggered the refresh.
						ClickItem(eventData.ItemUID, eventData.ColUID, eventData.Row);
					}
					finally
					{
						// In finally, so an exception from a search neither leaves the form frozen
						// nor blocks future refreshes.
						FormUnFreeze();
						myRefreshFindPending = false;
					}
				}
			}
		}
		
		void SetItemMemoryValue(BxItemEvent eventData, string currValue)
		{
			SetItemMemoryValue(eventData.ItemUID, eventData.Row, eventData.ColUID, currValue );
		}
		
		/// <summary>
		/// Records the value on entry so that ItemEvent_Validate can tell whether it changed.
		/// </summary>
		public void ItemEvent_GotFocus( BxItemEvent eventData, BxBubbleEvent bubbleEvent)
		{
			if(!eventData.BeforeAction && TriggerItem(eventData.ItemUID, eventData.ColUID))
			{
				string val = GetItemValue(eventData);
				SetItemMemoryValue(eventData, val );
			}
		}
	}
}
