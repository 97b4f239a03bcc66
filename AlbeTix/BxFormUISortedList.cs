using System;
using System.Collections;
using SAPbouiCOM;
using SAPbobsCOM;
using BelvoTor;
using BxDALInterfaces;

namespace AlbeTix
{
	/// <summary>
	/// Class for storing UI form.
	/// </summary>
	public class BxFormUISortedList
	{
		#region Private variables and constants
		private System.Collections.SortedList myElements = new System.Collections.SortedList();
		#endregion

		#region Public or protected functions and properties

		/// <summary>
		/// Method to add UI form.
		/// </summary>
		/// <param name="e">current object.</param>
		public void Add(BxFormUI e)
		{
			// A second form with the same UniqueID is dropped silently, because SortedList.Add
			// throws on a duplicate key and the catch swallows it.
			try
			{
				myElements.Add(e.UniqueID, e);
			}
			catch
			{}
		}

		/// <summary>
		/// Method to remove existing UI Form.
		/// </summary>
		/// <param name="e">current object.</param>
		public void Remove(BxFormUI e)
		{
			// Removing a form that is not registered, or one with an empty id, does nothing.
			if (!BxCoreUtility.IsEmpty(e.UniqueID) && myElements.Contains(e.UniqueID))
			{
				myElements.Remove(e.UniqueID);
			}
		}

		/// <summary>
		/// Method to get form by unique id.
		/// </summary>
		/// <param name="uid">unique id string.</param>
		/// <returns>BxForm object.</returns>
		public BxFormUI GetByUID(string uid)
		{
			// Returns null for an unknown uid rather than throwing.
			return (BxFormUI)myElements[uid];
		}

		/// <summary>
		///  Property to get count of BXFormUISortedList type object.
		/// </summary>
		public int Count
		{
			get
			{
				return myElements.Count;
			}
		}

		/// <summary>
		/// Method to BxFormUI on the index.
		/// </summary>
		/// <param name="index">index.</param>
		/// <returns>BxForm ui object.</returns>
		public BxFormUI GetByIndex(int index)
		{
			// Index is in sorted order of UniqueID, not insertion order.
			return (BxFormUI)myElements.GetByIndex(index);
		}
		#endregion

		#region New Public or protected functions and properties

		#endregion
	}
}
