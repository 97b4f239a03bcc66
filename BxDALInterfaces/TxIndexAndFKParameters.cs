/*
 * Declares schema maintenance steps, each run inside a given BxIDALTransaction: installing and
 * removing custom constraints and foreign keys, altering columns and adding index includes. It
 * also exposes a DataSets list.
 */
using System.Collections.Generic;

using BelvoTor;

namespace BxDALInterfaces
{
	public interface TxIndexAndFKParameters
	{
		void InstallCustomConstraints(BxIDALTransaction tx);

		void RemoveCustomConstraints(BxIDALTransaction tx);

		void InstallForeignKeys(BxIDALTransaction tx);

		void RemoveForeignKeys(BxIDALTransaction tx);

		void AlterColumns(BxIDALTransaction tx);

		void AddIncludesForIndexesAndSBOIndexes(BxIDALTransaction tx);

		List<BxIDataSet> DataSets
		{
			get;
		}
	}
}
