using System;

using System.Data.SqlClient;

using SAPbobsCOM;

using BelvoTor;

using BxDALforADONET;
using BxDALforSBODIAPI;
using BxDALInterfaces;

using AlbeTix;

using TxDataSets;

using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports;
using CrystalDecisions.CrystalReports.Engine;

using SylaTia;

using SAPbouiCOM;

namespace AlbeTix
{
	/// <summary>
	/// An index of on or more user table fields, which:
	/// 		(a) speeds up access of objects using the index
	/// 		(b) may be made unique, and thus available for foreign key relationships
	/// </summary>
	public class BxUserTableIndex
	{
		/// <summary>
		/// Name of the index, which should be made to be the value of a static readonly string
		/// </summary>
		public string Name;
		
		/// <summary>
		/// The keys of the index. Added to an index with Keys.Add(BxUserTableField)
		/// </summary>
		public BxUserFieldArray Keys
		{
			// Returns the same array object on every read; callers add columns through it, and
			// there is no setter to replace it.
			get
			{
				return myKeys;
			}
		}

		/// <summary>
		/// Created with the object and never reassigned in this class, so Keys is never null when
		/// the constructor adds to it.
		/// </summary>
		private BxUserFieldArray myKeys = new BxUserFieldArray();

		public bool Unique;

		/// <summary>
		/// A name of exactly 10 characters is accepted and 11 throws. A null keys array throws at
		/// the loop after Name and Unique are already set, while an empty array gives an index with
		/// no keys.
		/// </summary>
		public BxUserTableIndex(string n, bool u, BxUserTableField[] keys)
		{
			// Names over 10 characters throw before anything is stored; a null name throws a
			// NullReferenceException here.
			if (n.Length > 10)
			{
				throw new Exception("Index name is not allowed to be longer than 10 characters:" + n);
			}
			Name = n;
			this.Unique = u;
			
			// Keys are added in the given order, which is the order of the index columns;
			// duplicates are not filtered.
			foreach(BxUserTableField key in keys)
			{
				Keys.Add(key);
			}
		}	//	BxUserTableIndex
	}	//	class BxUserTableIndex
}	//	namespace AlbeTix
