/*
 * Wraps a data-access transaction in three small business objects: one for report layouts, one for
 * per-user default layout preferences and one for report types. A lazily created factory hands
 * these objects out. Each object keeps the transaction it was built with and sends every query,
 * insert, update and delete through it, so the caller decides the transaction's scope. A lookup by
 * code returns the single matching row or null, and throws when the filter matches more than one
 * row.
 */
using System;
using TxDataSets;
using BxDALInterfaces;
using BelvoTor;

namespace BxExtensionModules.BxReportModule.BxReportBOImplementations
{
	public class BoReportModule
	{
		private BxIDALTransaction myTransaction;

		public BoReportModule(BxIDALTransaction transaction)
		{
			this.myTransaction = transaction;
		}

		/// <summary>
		/// Zero matches give null and one match gives that row. Two or more throw with the filter
		/// text in the message, so a layout code is treated as unique.
		/// </summary>
		public virtual TxDataSet.ReportModuleRow GetByCode(string code)
		{
			string filter = BxCoreUtility.ClauseEQ(TxDataSet.Me.ReportModule.CodeColumn, code);
			TxDataSet.ReportModuleDataTable temp = this.myTransaction.QueryDataTable<TxDataSet.ReportModuleDataTable>(filter, null);

			if (temp.Count > 1)
				throw new Exception(TxLocalization.A.ExceptionMoreThanOneReportModuleFoundForFilter(filter));

			if (temp.Count == 1)
				return temp[0];
			else
				return null;
		}

		/// <summary>
		/// The report ID is matched against RptCode, so the result is every layout row of that
		/// report type. The table may be empty.
		/// </summary>
		public virtual TxDataSet.ReportModuleDataTable QueryLayouts(string reportID)
		{
			string filter = BxCoreUtility.ClauseEQ(TxDataSet.Me.ReportModule.RptCodeColumn, reportID);
			return this.myTransaction.QueryDataTable<TxDataSet.ReportModuleDataTable>(filter, null);
		}

		public virtual void DeleteRow(TxDataSet.ReportModuleRow rowToDelete)
		{
			this.myTransaction.RemoveDataRow(rowToDelete);
		}

		/// <summary>
		/// A code that is DBNull or empty is replaced by the next sequence number as text before
		/// the insert. A code that is already set is kept, and seq is not used.
		/// </summary>
		public virtual void InsertRow(TxDataSet.ReportModuleRow rowToInsert, BxISequenceService seq)
		{
			if (rowToInsert.IsNull(TxDataSet.Me.ReportModule.CodeColumn.ColumnName) || 
				(BxCoreUtility.IsEmpty(rowToInsert.Code)))
			{
				rowToInsert.Code = seq.GetNextNumber().ToString();
			}

			this.myTransaction.InsertDataRow(rowToInsert);
		}

		public virtual void UpdateRow(TxDataSet.ReportModuleRow rowToUpdate)
		{
			this.myTransaction.UpdateDataRow(rowToUpdate);
		}
	}

	public class BoReportLayoutPref
	{
		private BxIDALTransaction myTransaction;

		public BoReportLayoutPref(BxIDALTransaction transaction)
		{
			this.myTransaction = transaction;
		}

		/// <summary>
		/// The two equality clauses are joined with AND, so a preference is unique per report type
		/// and user. More than one match throws.
		/// </summary>
		public virtual TxDataSet.ReportLayoutPrefRow GetReportLayoutPref(string reportID, int userID)
		{
			string filter = BxCoreUtility.ClauseEQ(TxDataSet.Me.ReportLayoutPref.RtpCodeColumn, reportID) + " AND "
							+ BxCoreUtility.ClauseEQ(TxDataSet.Me.ReportLayoutPref.UserIDColumn, userID);
			TxDataSet.ReportLayoutPrefDataTable temp = this.myTransaction.QueryDataTable<TxDataSet.ReportLayoutPrefDataTable>(filter, null);
			
			if (temp.Count > 1)
				throw new Exception(TxLocalization.A.ExceptionMoreThanOneReportLayoutPrefFoundForFilter(filter));

			if (temp.Count == 1)
				return temp[0];
			else
				return null;
		}

		/// <summary>
		/// Upserts the preference. It updates the user's existing row in place, or else creates a
		/// row whose Code and Name both take the same new sequence number.
		/// </summary>
		public virtual void SetDefaultLayout(string reportID, int userID, string defLayoutCode, BxISequenceService seq)
		{
			TxDataSet.ReportLayoutPrefRow r = GetReportLayoutPref(reportID, userID);
			if (r != null)
			{
				r.LayoutCode = defLayoutCode;
				this.myTransaction.UpdateDataRow(r);
			}
			else
			{
				TxDataSet.ReportLayoutPrefDataTable dt = TxDataSet.Me.NewReportLayoutPrefDataTable();
				r = dt.NewReportLayoutPrefRow();
				r.Code = r.Name = seq.GetNextNumber().ToString();
				r.UserID = userID;
				r.RtpCode = reportID;
				r.LayoutCode = defLayoutCode;
				// The new row is added to a fresh table, so it is attached before the transaction
				// inserts it.
				dt.AddReportLayoutPrefRow(r);
				this.myTransaction.InsertDataRow(r);
			}
		}
	}

	public class BoReportType
	{
		private BxIDALTransaction myTransaction;

		public BoReportType(BxIDALTransaction transaction)
		{
			this.myTransaction = transaction;
		}

		public virtual TxDataSet.ReportTypeRow GetByCode(string code)
		{
			string filter = BxCoreUtility.ClauseEQ(TxDataSet.Me.ReportType.CodeColumn, code);
			TxDataSet.ReportTypeDataTable temp = this.myTransaction.QueryDataTable<TxDataSet.ReportTypeDataTable>(filter, null);

			if (temp.Count > 1)
				throw new Exception(TxLocalization.A.ExceptionMoreThanOneReportModuleFoundForFilter(filter));

			if (temp.Count == 1)
				return temp[0];
			else
				return null;
		}

		/// <summary>
		/// Uses the same code rule as BoReportModule.InsertRow: only a null or empty code draws a
		/// sequence number.
		/// </summary>
		public virtual void InsertRow(TxDataSet.ReportTypeRow rowToInsert, BxISequenceService seq)
		{
			if (rowToInsert.IsNull(TxDataSet.Me.ReportType.CodeColumn.ColumnName) || 
				(BxCoreUtility.IsEmpty(rowToInsert.Code)))
			{
				rowToInsert.Code = seq.GetNextNumber().ToString();
			}

			this.myTransaction.InsertDataRow(rowToInsert);
		}
	}

	///This class is an abstract factory.  Sub-classes can override methods to return sub-classed BO versions
	public class BxReportBOFactory
	{
		/// <summary>
		/// Being protected, this field can be assigned a subclass instance before Me is first read.
		/// Otherwise Me creates the base factory on first access and reuses it afterwards.
		/// </summary>
		protected static BxReportBOFactory theFactory;

		public static BxReportBOFactory Me
		{
			get
			{
				if(BxReportBOFactory.theFactory == null)
				{
					BxReportBOFactory.theFactory = new BxReportBOFactory();
				}
				return BxReportBOFactory.theFactory;
			}
		}

		public virtual BoReportModule GetReportModule(BxIDALTransaction tx)
		{
			return new BoReportModule(tx);
		}

		public virtual BoReportLayoutPref GetReportLayoutPref(BxIDALTransaction tx)
		{
			return new BoReportLayoutPref(tx);
		}

		public virtual BoReportType GetReportType(BxIDALTransaction tx)
		{
			return new BoReportType(tx);
		}
		
	}
}
