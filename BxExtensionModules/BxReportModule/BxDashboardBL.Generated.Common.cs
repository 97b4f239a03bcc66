/*
 * Declares a callback type that takes two ReportModuleRow values, the old row first and the new
 * row second.
 */
using TxDataSets;
using BxDALInterfaces;
using System.Windows.Forms;

namespace BxExtensionModules.BxReportModule
{
    internal delegate void EditLayoutFormCreationDelegate(TxDataSet.ReportModuleRow oldLayout, TxDataSet.ReportModuleRow newLayout);
}
