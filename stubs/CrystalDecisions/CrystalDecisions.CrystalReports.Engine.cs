// Stand-in for the Crystal Reports .NET runtime (assembly CrystalDecisions.CrystalReports.Engine),
// a report renderer that is not available here: a plain stand-in with only the members the parts
// call. It keeps what the code sets on a report in memory; it reads no layout, so exporting throws
// NotSupportedException, and printing prints the layout's name and the report's data, row by row,
// to standard output (the printer of this system).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument
    {
        private string myFileName;
        private readonly Database myDatabase = new Database();
        private readonly Subreports mySubreports = new Subreports();
        private readonly ParameterFields myParameterFields = new ParameterFields();
        private readonly ReportDefinition myReportDefinition = new ReportDefinition();
        private readonly PrintOptions myPrintOptions = new PrintOptions();
        private DataSet myDataSource;

        public Database Database { get { return myDatabase; } }
        public Subreports Subreports { get { return mySubreports; } }
        public ParameterFields ParameterFields { get { return myParameterFields; } }
        public ReportDefinition ReportDefinition { get { return myReportDefinition; } }
        public PrintOptions PrintOptions { get { return myPrintOptions; } }
        /// <summary>
        /// Always false in this stub; the real property is true for a report taken from the
        /// Subreports collection.
        /// </summary>
        public bool IsSubreport { get { return false; } }

        public void Load(string filename)
        {
            if (!File.Exists(filename))
                throw new FileNotFoundException("Report layout not found.", filename);
            myFileName = filename;
        }

        public void SetDataSource(DataSet dataSet)
        {
            myDataSource = dataSet;
        }

        public void SetParameterValue(string name, object val)
        {
            ParameterField field = myParameterFields.Find(name, null);
            // An unknown name adds a new field here; the real engine throws for a parameter the
            // layout does not define.
            if (field == null)
            {
                field = new ParameterField();
                field.Name = name;
                myParameterFields.Add(field);
            }
            ParameterDiscreteValue value = new ParameterDiscreteValue();
            value.Value = val;
            field.CurrentValues.Clear();
            field.CurrentValues.Add(value);
        }

        public void SetDatabaseLogon(string user, string password)
        {
            // Tables is always empty in this stub, which reads no layout, so this loop never runs.
            foreach (Table table in myDatabase.Tables)
            {
                table.LogOnInfo.ConnectionInfo.UserID = user;
                table.LogOnInfo.ConnectionInfo.Password = password;
            }
        }

        public void ExportToDisk(ExportFormatType formatType, string fileName)
        {
            throw new NotSupportedException("No Crystal Reports renderer is installed: cannot export " + myFileName + ".");
        }

        public void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN)
        {
            Console.WriteLine("printed " + myFileName + " on " + (string.IsNullOrEmpty(myPrintOptions.PrinterName) ? "the default printer" : myPrintOptions.PrinterName)
                + ", " + nCopies + " copies, " + myPrintOptions.PaperSize + " " + myPrintOptions.PaperOrientation);
            if (myDataSource == null) return;
            foreach (DataTable table in myDataSource.Tables)
            {
                foreach (DataRow row in table.Rows)
                {
                    Console.WriteLine("  " + table.TableName + ": " + string.Join(" | ", row.ItemArray));
                }
            }
        }

        public void PrintToPrinter(System.Drawing.Printing.PrinterSettings printerSettings, System.Drawing.Printing.PageSettings pageSettings, bool reformatReportPageSettings)
        {
            throw new NotSupportedException("No Crystal Reports renderer is installed: cannot print " + myFileName + ".");
        }

        public void Close()
        {
            myFileName = null;
            myDataSource = null;
        }
    }

    public class Subreports : IEnumerable
    {
        private readonly List<ReportDocument> myReports = new List<ReportDocument>();

        public IEnumerator GetEnumerator()
        {
            return myReports.GetEnumerator();
        }
    }

    public class Database
    {
        private readonly Tables myTables = new Tables();

        public Tables Tables { get { return myTables; } }
    }

    public class Tables : IEnumerable
    {
        private readonly List<Table> myTables = new List<Table>();

        public IEnumerator GetEnumerator()
        {
            return myTables.GetEnumerator();
        }
    }

    public class Table
    {
        private TableLogOnInfo myLogOnInfo = new TableLogOnInfo();

        public TableLogOnInfo LogOnInfo { get { return myLogOnInfo; } }

        public void ApplyLogOnInfo(TableLogOnInfo logonInfo)
        {
            myLogOnInfo = logonInfo;
        }
    }

    public class ReportDefinition
    {
        private readonly ReportObjects myReportObjects = new ReportObjects();

        public ReportObjects ReportObjects { get { return myReportObjects; } }
    }

    public class ReportObjects : IEnumerable
    {
        private readonly List<ReportObject> myObjects = new List<ReportObject>();

        public IEnumerator GetEnumerator()
        {
            return myObjects.GetEnumerator();
        }
    }

    public abstract class ReportObject
    {
    }

    public class TextObject : ReportObject
    {
        public string Text;
    }

    public class PrintOptions
    {
        public string PrinterName;
        public PaperSize PaperSize;
        public PaperOrientation PaperOrientation;
        public bool DissociatePageSizeAndPrinterPaperSize;
    }
}
