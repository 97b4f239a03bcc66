/*
 * Base for matrix-like components whose rows map to user table objects. It adds automatic
 * appending of empty rows and per-row validation against a master record. Press events decide
 * whether an empty row is appended, focus is moved, or the press is cancelled, and validate events
 * let subclasses append rows. Before a row object is validated for addition or update, its
 * reference to the master is filled in by UpdateFromMasterObject. Subclasses supply row
 * inspection, focusing and appending.
 */
using System;

namespace AlbeTix {

public abstract class BxMultiRowUTAComponent : BxMultiRowUIItem, BxValidatableUTAComponent {

	/// <summary>
	/// Stored for subclasses that decide when an empty row may be appended; this class itself only
	/// keeps the value.
	/// </summary>
	protected BxUserTableField[] myMandatoryFieldsForAppendingEmptyRow;

	public BxMultiRowUTAComponent(BxApplication app, BxUIComponent parent, BxLayoutConditions layoutConditions, string uid, int rows, SAPbouiCOM.BoFormItemTypes type, bool isSystemMatrix) :
	base(app, parent, layoutConditions, uid, rows, type, isSystemMatrix, null) {}

	/// <summary>
	/// When false, the row object's own ValidateForAddition, ValidateForUpdate and
	/// ValidateForRemoval are not called.
	/// </summary>
	public bool AutoValidationByBO		 = true;
	public bool AutoAppendRows			 = true;
	private bool myAutoRowReferenceUpdate = true;

	public abstract void ValidateRows(BxUTObject masterObject, bool forUpdate);
	protected abstract bool CheckRowEmpty(int row);
	protected abstract void FocusOnCell(string colUID, int row);
	protected abstract bool CheckRowFilled(int row, out string badColumnUID);
	protected abstract void AppendEmptyRow();
	protected abstract void AppendEmptyRowWhenNeeded(string colUID, int row);

	/// <summary>
	/// Acts only after the event, for non-system items on the selected form, and not while the form
	/// is being updated by code.
	/// </summary>
	public override void ItemEvent_Validate(BxItemEvent eventData, BxBubbleEvent bubbleEvent) {
		if (!myIsSystemItem && SBOForm.Selected && !GetBxForm().UpdatingInProgress) {
			if (!eventData.BeforeAction) {
				AppendEmptyRowWhenNeeded(eventData.ColUID, eventData.Row);
			}
		}
	}

	public virtual void OnMasterDbRecordAdded(BxUTObject masterObject, BxBubbleEvent bubbleEvent) {}
	public virtual void OnMasterDbRecordUpdated(BxUTObject masterObject, BxBubbleEvent bubbleEvent) {}
	public virtual void OnMasterDbRecordDuplicated(BxForm form) {}
	public virtual void OnMasterDbRecordMoved(BxForm form, BxUTObject masterObject) {}
	public virtual void ValidateRowData(BxUTObject masterObject, int row) {}
	/// <summary>
	/// The master reference is filled in first, so the row object's own checks see its parent key.
	/// The offset argument is not used here.
	/// </summary>
	public virtual void ValidateForAddition(BxUTObject masterObject, BxUTObject objToValidate, int offset) {
		if (AutoRowReferenceUpdate && objToValidate != null) {
			AutoUpdateFromMasterObject(objToValidate, masterObject);
		}
		if (objToValidate != null && AutoValidationByBO) {
			objToValidate.ValidateForAddition();
		}
	}
	public virtual void ValidateForUpdate(BxUTObject masterObject, BxUTObject objToValidate, int offset) {
		if (AutoRowReferenceUpdate && objToValidate != null) {
			AutoUpdateFromMasterObject(objToValidate, masterObject);
		}
		if (objToValidate != null && AutoValidationByBO) {
			objToValidate.ValidateForUpdate();
		}
	}
	public virtual void ValidateRowRemoval(BxUTObject masterObject, BxUTObject objToValidate) {
		if (objToValidate != null && AutoValidationByBO) {
			objToValidate.ValidateForRemoval();
		}
	}

	public BxUserTableField[] MandatoryFieldsForAppendingEmptyRow {
		get { return myMandatoryFieldsForAppendingEmptyRow; }
		set { myMandatoryFieldsForAppendingEmptyRow = value; }
	}

	/// <summary>
	/// A header click (-1) always maps to one past the last row. For matrices, row 0 and any row
	/// beyond the end map there too. Only presses on that next position are handled. With 3 rows, a
	/// press on row 4 appends a row only if row 3 passes CheckRowFilled; otherwise focus goes to
	/// row 3's offending column. The press is cancelled in every handled case.
	/// </summary>
	public override void ItemEvent_ItemPressed(BxItemEvent eventData, BxBubbleEvent bubbleEvent) {
		if (!myIsSystemItem && AutoAppendRows && eventData.BeforeAction) {
			int row = eventData.Row;
			string badCol = null;
			if (row == -1) { //header clicked
				row = RowCount + 1;
			}
			if (IsMatrix) {
				if (row == 0 || row > RowCount) {
					row = RowCount + 1;
				}
			}

			if (RowCount == row - 1) {
				bool fill = false;
				if (row == 1) { //first row
					if (RowCount == 0) {
						fill = true;
					}
				} else {
					ContainerForm.PressTab();
					if (CheckRowFilled(row - 1, out badCol)) {
						fill = true;
					}
				}
				// RowCount is read again because the tab press may have changed it. If the row
				// already exists, it is only focused.
				if (fill && RowCount == row - 1) {
					AppendEmptyRow();
					FocusOnCell(eventData.ColUID, row);
					bubbleEvent.Value = false;
					return;
				} else if (RowCount >= row) {
					FocusOnCell(eventData.ColUID, row);
				} else {
					if (!BelvoTor.BxCoreUtility.IsEmpty(badCol)) {
						FocusOnCell(badCol, row - 1);
					}
				}
				bubbleEvent.Value = false; //do not allow for unexpected selection
			}
		}
	}

	protected bool CheckRowFilled(int row) {
		string badCol;
		return CheckRowFilled(row, out badCol);
	}

	/// <summary>
	/// Returns null here; subclasses that map rows to objects override it.
	/// </summary>
	public virtual BxUTObject FindObjectForRow(int row) {
		return null;
	}

	public virtual void OnRowBeingRemovedFromDatabase(BxUTObject masterObject, BxUTObject obj) {}
	public virtual void OnNewRowAddedToMatrix(BxUTObject obj) {}

/**
 *	Auto Row References
 */
	public bool AutoRowReferenceUpdate {
		get { return myAutoRowReferenceUpdate; }
		set {
			myAutoRowReferenceUpdate = value;
		}
	}

	protected void AutoUpdateFromMasterObject(BxUTObject obj, BxUTObject masterObject) {
		UpdateFromMasterObject(obj, masterObject);
	}

	/// <summary>
	/// A null master leaves the object unchanged. Otherwise, the first field whose LinkedTable is
	/// the master's table gets the master's Code, and the method stops there.
	/// </summary>
	public virtual void UpdateFromMasterObject(BxUTObject obj, BxUTObject masterObject) {
		if (masterObject == null) {
			return;
		}
		BxUserTable tbl = obj.UserTable;
		//check LinkedTable
		foreach (BxUserTableField fld in tbl.GetStructure().Fields) {
			if (fld.LinkedTable == masterObject.UserTable.TableName) {
				obj.SetUserFieldValue(fld.Name, masterObject.Code);
				return;
			}
		}

		//check ForeignKey
		BxForeignKey srcFKey = null;
		// Only the first foreign key that references the master's table is used.
		foreach (BxForeignKey k in tbl.GetForeignKeys()) {
			if (k.ReferencedTable == masterObject.UserTable.TableName) {
				srcFKey = k;
				break;
			}
		}
		// With neither a linked field nor a matching foreign key, subclasses must override this
		// method.
		if (srcFKey == null) {
			throw new Exception("UpdateFromMasterObject has to be overridden (no FKey-PKey pair or linkedTable)");
		}
		BxUserFieldArray pk = masterObject.UserTable.GetPrimaryKey();
		// Segment i is copied from primary key field i, so the foreign key segments and the
		// master's key fields must be in the same order.
		for (int i = 0; i < srcFKey.SegmentCount; i++) {
			obj.SetUserFieldValue(srcFKey.GetSegmentAt(i).Name, masterObject.GetUserFieldValue(pk[i].Name));
		}
	}
}}
