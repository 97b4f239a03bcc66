// Stand-in for the Crystal Reports .NET runtime (assembly CrystalDecisions.Shared), a report
// renderer that is not available here: a plain stand-in with only the members the parts call.
using System.Collections;
using System.Collections.Generic;

namespace CrystalDecisions.Shared
{
    public enum ExportFormatType
    {
        PortableDocFormat
    }

    public enum PaperSize
    {
        DefaultPaperSize,
        PaperA4
    }

    public enum PaperOrientation
    {
        DefaultPaperOrientation,
        Portrait,
        Landscape
    }

    public class ConnectionInfo
    {
        public string ServerName;
        public string DatabaseName;
        public string UserID;
        public string Password;
    }

    public class TableLogOnInfo
    {
        public ConnectionInfo ConnectionInfo = new ConnectionInfo();

        public object Clone()
        {
            TableLogOnInfo copy = new TableLogOnInfo();
            copy.ConnectionInfo.ServerName = ConnectionInfo.ServerName;
            copy.ConnectionInfo.DatabaseName = ConnectionInfo.DatabaseName;
            copy.ConnectionInfo.UserID = ConnectionInfo.UserID;
            copy.ConnectionInfo.Password = ConnectionInfo.Password;
            return copy;
        }
    }

    public abstract class ParameterValue
    {
    }

    public class ParameterDiscreteValue : ParameterValue
    {
        public object Value;
        public string Description;
    }

    public class ParameterValues : List<ParameterValue>
    {
    }

    public class ParameterField
    {
        public string Name;
        public ParameterValues CurrentValues = new ParameterValues();
    }

    public class ParameterFields : IEnumerable
    {
        private readonly List<ParameterField> myFields = new List<ParameterField>();

        /// <summary>Returns the field of that name in the report (reportName null) or in the named subreport, or null.</summary>
        public ParameterField Find(string parameterName, string reportName)
        {
            // reportName is ignored in this stub; the real Find looks in the named subreport when
            // one is given.
            return myFields.Find(f => f.Name == parameterName);
        }

        internal void Add(ParameterField field)
        {
            myFields.Add(field);
        }

        public IEnumerator GetEnumerator()
        {
            return myFields.GetEnumerator();
        }
    }
}
