/*
 * Declares the data-access module contract, where every operation takes the BxIDALTransaction it
 * runs in as its first argument. The QueryDataTable overloads either build a query from a filter,
 * an order-by, an optional row limit and a timeout, or run a given SQL command.
 */
using System;

using BelvoTor;
using System.Data;

namespace BxDALInterfaces
{
	public interface BxIDALModule : IDisposable
	{
		DT QueryDataTable<DT>(BxIDALTransaction tx, string filter, string orderBy) where DT : DataTable, new();
		DT QueryDataTable<DT>(BxIDALTransaction tx, string filter, string orderBy, int top) where DT : DataTable , new();
		DT QueryDataTable<DT>(BxIDALTransaction tx, string filter, string orderBy, int top, int timeoutInSeconds) where DT : DataTable ,new();
		DT QueryDataTable<DT>(BxIDALTransaction tx, string sqlCommand) where DT : DataTable , new();
		DT QueryDataTable<DT>(BxIDALTransaction tx, string sqlCommand, Int32 timeoutInSeconds) where DT : DataTable ,new();


		void UpdateUserTable<DT>(BxIDALTransaction tx, DT dt) where DT : DataTable;
		void UpdateUserFieldsInSBOTable<DT>(BxIDALTransaction tx, DT dt, params DataColumn[] pkColumns) where DT : DataTable;
		/// <summary>
		/// Unlike the update methods, DeleteUserTable also requires the table type to implement
		/// BxIUserTable.
		/// </summary>
		void DeleteUserTable<DT>(BxIDALTransaction tx, DT dt) where DT : DataTable, BxIUserTable;

	}
}
