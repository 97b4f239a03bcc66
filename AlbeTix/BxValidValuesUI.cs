/*
 * Builds BxValidValues lists from objects and copies them into SAP ValidValues collections,
 * emptying the target and refilling it in sorted order. The TranslateValidValues overloads chain
 * from a matrix column to its first cell's combo box to that box's ValidValues. They take a
 * snapshot of the current value/description pairs and send it back through SetValidValues, so each
 * description goes through DescriptionOf.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using SAPbouiCOM;

using BelvoTor;

namespace AlbeTix
{	
	public static class BxValidValuesUI
	{
		public static BxValidValues NewBxValidValues(BxUTObjectArray objs, bool addEmpty)
		{
			BxValidValues vv = new BxValidValues();

			if (objs != null)
			{
				foreach (BxUTObject obj in objs)
				{
					string value = obj.ValueStringForValidValues;
					string desc = obj.DescriptionStringForValidValues;
					vv.Add(value, desc);
				}
			}
			
			if (addEmpty)
			{
				// The empty entry is added after all objects, with "?" as its description.
				vv.Add("", "?");
			}

			return vv;
		}

		public static void SetValidValues(BxValidValues vv, BxIDIApplication app, ValidValues vvToSet, bool doNotPerformTranslation)
		{
			SortedList sltSorted;

			if (vv.Comparer != null)
			{
				sltSorted = new SortedList(vv.Comparer);
			}
			else
			{
				sltSorted = new SortedList();
			}
			
			if (vvToSet.Count > 0)
			{
				// Removes index 0 once per original entry, so the target is empty before the
				// refill.
				for (int i=vvToSet.Count, j = 0; j<i; j++)
				{
					vvToSet.Remove(0, BoSearchKey.psk_Index);
				}
			}
			
			for (int i = 0; i < vv.Count; i++)
			{
				string desc;

				if (!doNotPerformTranslation)
				{
					desc = vv.DescriptionOf(vv.GetKey(i));
					if (desc == null)
					{
						desc = vv.GetByIndex(i).ToString();
					}
				}
				else
				{
					desc = vv.GetByIndex(i).ToString();
				}

				// Descriptions longer than 50 characters are cut to their first 50.
				if (desc.Length > 50)
				{
					desc = desc.Substring(0, 50);
				}

				string key = vv.GetKey(i).ToString();

				// With OrderByDescription the sort key is the description followed by the value,
				// e.g. "Red" and "2" sort as "Red2". Entries with the same description then still
				// get distinct keys as long as their values differ.
				if (vv.OrderByDescription)
				{
					key = desc + key;
				}

				// The stored pair keeps the plain value, so the sort key never reaches the combo
				// box.
				KeyValuePair<string, string> value = new KeyValuePair<string, string>(vv.GetKey(i).ToString(), desc);

				sltSorted.Add(key, value);
			}

			foreach (string key in sltSorted.Keys)
			{
				KeyValuePair<string, string> value = (KeyValuePair<string, string>)sltSorted[key];

				vvToSet.Add(value.Key, value.Value);
			}

		}

		public static bool TranslateValidValues(BxApplication app, Column col)
		{
			bool retVal = false;

			// Only combo-box columns with at least one cell are translated, through cell 1;
			// otherwise the method returns false.
			if (col != null && col.Type == BoFormItemTypes.it_COMBO_BOX && col.Cells.Count > 0)
			{
				TranslateValidValues(app, (ComboBox)col.Cells.Item(1).Specific);
				retVal = true;
			}

			return retVal;
		}

		public static void TranslateValidValues(BxApplication app, ComboBox cb)
		{
			if (cb != null)
			{
				TranslateValidValues(app, cb.ValidValues);
			}
		}
		public static void TranslateValidValues(BxApplication app, ValidValues vv)
		{
			if (vv != null && vv.Count > 0)
			{
				BxValidValues bxVV = new BxValidValues();

				foreach (ValidValue sapVV in vv)
				{
					bxVV.Add(sapVV.Value, sapVV.Description);
				}

				// After this loop vv is empty, so SetValidValues finds nothing left to remove.
				while (vv.Count > 0)
				{
					vv.Remove(0, BoSearchKey.psk_Index);
				}

				SetValidValues(bxVV, app.DIApplication, vv, false);
			}
		}
	}
}
