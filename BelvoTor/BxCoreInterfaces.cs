using System;
using System.Collections.Generic;
using System.Globalization;
using System.Data;

namespace BelvoTor
{
    /// <summary>
    /// DataRow adapter that enables <see cref="BxForm"/> to work with DataRow-based data classes.
    /// </summary>
    public interface BxIDataRow
    {
        /// <summary>
        /// Exposes the row's ADO.NET state, so callers can tell added, modified, deleted and
        /// unchanged rows apart.
        /// </summary>
        DataRowState RowState { get; }
        String Code { get; set; }
        String Name { get; set; }
    }

    /// <summary>
    /// DataSet adapter that enables <see cref="BxForm"/> to work with DataSet-based data classes.
    /// </summary>
    public interface BxIDataSet
    {
        DataTable CreateNewDataTable(String dataTableName);
        /// <summary>
        /// Uses the ADO.NET collection type, so an implementation can hand back DataSet.Tables as
        /// it is.
        /// </summary>
        DataTableCollection Tables { get; }
        String SAPDBFieldPrefix { get; }
        String DBFieldCheckSum { get; }
        /// <summary>
        /// Indexes and AlterTableNeededColumns are exposed as mutable lists, so callers can add
        /// entries to them.
        /// </summary>
        List<BxIndexData> Indexes { get; }
        List<DataColumn> AlterTableNeededColumns { get; }
    }

    /// <summary>
    /// Interface that provides data source specific text for fields
    /// </summary>
    public interface BxIUserTable
    {
		DataColumn CodeColumn { get; }
		DataColumn NameColumn { get; }
    }

    /// <summary>
    /// Interface to message logging infrastructure used by ResourceManagerSet
    /// </summary>
    public interface BxIResourceManagerLogTextHandler
    {
        /// <summary>
        /// Each call receives the resource key that could not be resolved.
        /// </summary>
        void LogNotTranslated(String key);
        void LogNotFound(String key);
        void LogNotFoundReport(String key);
        void LogNotTranslatedCustom(String key, String value, String type, String culture);
        void LogNotFoundCustom(String key, String type, String culture);
        void LogNotFoundReportCustom(String key, String type, String culture);
        void LogWrongDictionaryCustom(String key, string value, string type, String culture);
        void LogResourceString(String resType, CultureInfo culture, String location, String key, String value, Boolean create);
    }

    public enum BxNavigationResultType
    {
        nt_NoCycle, nt_CycleToFirst, nt_CycleToLast
    }

    public enum BxNavigationType
    {
        nt_Next, nt_Previous, nt_First, nt_Last
    }

    public enum BxOperation
    {
        LessThan, LessOrEqual, Equal, GreaterOrEqual, Greater, Null, NotNull, Like, NotLike
    }
}
