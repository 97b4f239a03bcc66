// Plain stand-in for the host's DI API (SAPbobsCOM), not the real one: the company service and
// the services the add-on reaches through it: the administration settings (OADM), the general
// service of a user-defined object (its tables, as OUDO and UDO1 register them, numbered from
// ONNM; user fields left unset on an added row take their defaults, and the main table's system
// columns are filled), the messages service (OALR, OAIB) and blobs saved to files.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;

namespace SAPbobsCOM
{
    public class CompanyService
    {
        private readonly Company myCompany;

        internal CompanyService(Company company)
        {
            myCompany = company;
        }

        public AdminInfo GetAdminInfo()
        {
            return new AdminInfo(myCompany.Query("SELECT * FROM \"OADM\"").Rows[0]);
        }

        public object GetBusinessService(ServiceTypes serviceCode)
        {
            if (serviceCode == ServiceTypes.MessagesService) return new MessagesService(myCompany);
            throw new NotSupportedException("Service " + serviceCode + " is not provided");
        }

        public object GetDataInterface(CompanyServiceDataInterfaces dataInterface)
        {
            switch (dataInterface)
            {
                case CompanyServiceDataInterfaces.csdiBlobParams: return new BlobParams();
                case CompanyServiceDataInterfaces.csdiBlob: return new Blob();
                default: throw new NotSupportedException("Data interface " + dataInterface + " is not provided");
            }
        }

        public GeneralService GetGeneralService(string pName)
        {
            return new GeneralService(myCompany, pName);
        }

        /// <summary>
        /// Writes the blob of the row that the key segments pick to the file.
        /// </summary>
        public void SaveBlobToFile(BlobParams blobParams)
        {
            var conditions = new List<string>();
            var values = new List<object>();
            foreach (BlobTableKeySegment segment in blobParams.BlobTableKeySegments.Segments)
            {
                conditions.Add(Company.Quote(segment.Name) + " = ?");
                values.Add(segment.Value);
            }
            object blob = myCompany.Scalar("SELECT " + Company.Quote(blobParams.Field) + " FROM " + Company.Quote(blobParams.Table)
                + (conditions.Count > 0 ? " WHERE " + string.Join(" AND ", conditions) : ""), values.ToArray());
            if (blob == null) throw new COMException("No blob in " + blobParams.Table + "." + blobParams.Field);
            File.WriteAllBytes(blobParams.FileName, blob as byte[] ?? System.Text.Encoding.UTF8.GetBytes(blob.ToString()));
        }
    }

    public class AdminInfo
    {
        internal AdminInfo(DataRow oadm)
        {
            DateTemplate = (BoDateTemplate)Convert.ToInt32(oadm["DateFormat"]);
            TimeTemplate = (BoTimeTemplate)Convert.ToInt32(oadm["TimeFormat"]);
            DateSeparator = Convert.ToString(oadm["DateSep"]);
            DecimalSeparator = Convert.ToString(oadm["DecSep"]);
            ThousandsSeparator = Convert.ToString(oadm["ThousSep"]);
            TotalsAccuracy = Convert.ToInt32(oadm["SumDec"]);
            PriceAccuracy = Convert.ToInt32(oadm["PriceDec"]);
            RateAccuracy = Convert.ToInt32(oadm["RateDec"]);
            AccuracyofQuantities = Convert.ToInt32(oadm["QtyDec"]);
            PercentageAccuracy = Convert.ToInt32(oadm["PercentDec"]);
            MeasuringAccuracy = Convert.ToInt32(oadm["MeasureDec"]);
            CompanyColor = Convert.ToInt32(oadm["CompColor"]);
            DefaultWarehouse = Convert.ToString(oadm["DfltWhs"]);
            DirectIndirectRate = (oadm["DirectRate"] as string) == "Y" ? BoYesNoEnum.tYES : BoYesNoEnum.tNO;
        }

        public BoDateTemplate DateTemplate { get; private set; }
        public BoTimeTemplate TimeTemplate { get; private set; }
        public string DateSeparator { get; private set; }
        public string DecimalSeparator { get; private set; }
        public string ThousandsSeparator { get; private set; }
        public int TotalsAccuracy { get; private set; }
        public int PriceAccuracy { get; private set; }
        public int RateAccuracy { get; private set; }
        public int AccuracyofQuantities { get; private set; }
        public int PercentageAccuracy { get; private set; }
        public int MeasuringAccuracy { get; private set; }
        public int CompanyColor { get; private set; }
        public string DefaultWarehouse { get; private set; }
        public BoYesNoEnum DirectIndirectRate { get; private set; }
    }

    public class GeneralDataParams
    {
        internal readonly Dictionary<string, object> Properties = new Dictionary<string, object>();

        public void SetProperty(string Name, object Value)
        {
            Properties[Name] = Value;
        }
    }

    /// <summary>
    /// A row of the object's main table or of one of its child tables.
    /// </summary>
    public class GeneralData
    {
        private readonly GeneralService myService;
        internal readonly Dictionary<string, object> Properties = new Dictionary<string, object>();
        internal readonly Dictionary<string, GeneralDataCollection> Children = new Dictionary<string, GeneralDataCollection>();

        internal GeneralData(GeneralService service)
        {
            myService = service;
        }

        /// <summary>
        /// This stub takes any name and fails on an unknown column only when the row is added or
        /// updated. The DI API rejects an unknown field name here. GetProperty throws for any
        /// column that was never set or loaded, even one the table has.
        /// </summary>
        public void SetProperty(string Name, object Value)
        {
            Properties[Name] = Value;
        }

        public object GetProperty(string Name)
        {
            object value;
            if (!Properties.TryGetValue(Name, out value)) throw new COMException("No property " + Name);
            return value;
        }

        /// <summary>
        /// The lines of a child table, by its name without "@".
        /// </summary>
        public GeneralDataCollection Child(string Name)
        {
            if (!myService.ChildTables.Contains(Name)) throw new COMException("No child table " + Name + " in object " + myService.Code);
            GeneralDataCollection lines;
            if (!Children.TryGetValue(Name, out lines)) Children[Name] = lines = new GeneralDataCollection(myService);
            return lines;
        }
    }

    public class GeneralDataCollection
    {
        private readonly GeneralService myService;
        internal readonly List<GeneralData> Lines = new List<GeneralData>();

        internal GeneralDataCollection(GeneralService service)
        {
            myService = service;
        }

        public int Count
        {
            get { return Lines.Count; }
        }

        public GeneralData Add()
        {
            var line = new GeneralData(myService);
            Lines.Add(line);
            return line;
        }

        public GeneralData Item(object Index)
        {
            return Lines[Convert.ToInt32(Index)];
        }

        public void Remove(object Index)
        {
            Lines.RemoveAt(Convert.ToInt32(Index));
        }
    }

    /// <summary>
    /// Adds, reads, updates and deletes the rows of a user-defined object: master data are keyed by
    /// Code, documents by DocEntry; both take their DocEntry from ONNM, lines are numbered by LineId.
    /// </summary>
    public class GeneralService
    {
        private readonly Company myCompany;
        private readonly string myTable;
        private readonly bool myIsDocument;
        internal readonly List<string> ChildTables = new List<string>();

        internal GeneralService(Company company, string code)
        {
            myCompany = company;
            Code = code;
            DataTable found = company.Query("SELECT \"TableName\", \"TYPE\" FROM \"OUDO\" WHERE \"Code\" = ?", code);
            if (found.Rows.Count == 0) throw new COMException("No user-defined object " + code);
            myTable = (string)found.Rows[0][0];
            myIsDocument = Convert.ToInt32(found.Rows[0][1]) == (int)BoUDOObjType.boud_Document;
            foreach (DataRow row in company.Query("SELECT \"TableName\" FROM \"UDO1\" WHERE \"Code\" = ? ORDER BY \"SonNum\"", code).Rows)
                ChildTables.Add((string)row[0]);
        }

        internal string Code { get; private set; }

        private string KeyColumn
        {
            get { return myIsDocument ? "DocEntry" : "Code"; }
        }

        public object GetDataInterface(GeneralServiceDataInterfaces Interface)
        {
            switch (Interface)
            {
                case GeneralServiceDataInterfaces.gsGeneralData: return new GeneralData(this);
                case GeneralServiceDataInterfaces.gsGeneralDataParams: return new GeneralDataParams();
                default: throw new NotSupportedException("Data interface " + Interface + " is not provided");
            }
        }

        public GeneralDataParams Add(GeneralData Data)
        {
            object key = null;
            int result = myCompany.Run(() =>
            {
                int docEntry = Convert.ToInt32(myCompany.Scalar("SELECT \"AutoKey\" FROM \"ONNM\" WHERE \"ObjectCode\" = ?", Code));
                myCompany.Execute("UPDATE \"ONNM\" SET \"AutoKey\" = \"AutoKey\" + 1 WHERE \"ObjectCode\" = ?", Code);
                var values = new Dictionary<string, object>(Data.Properties);
                values["DocEntry"] = docEntry;
                values["Object"] = Code;
                if (myIsDocument) values["DocNum"] = docEntry;
                key = myIsDocument ? docEntry : values.ContainsKey("Code") ? values["Code"] : null;
                if (key == null) return myCompany.Fail(Company.ErrInvalid, "No Code for object " + Code);
                Stamp(values, true);
                Insert(myTable, values);
                SaveLines(Data, key);
                return myCompany.Ok(Convert.ToString(key, CultureInfo.InvariantCulture));
            });
            if (result != 0) throw new COMException(myCompany.GetLastErrorDescription(), result);
            var added = new GeneralDataParams();
            added.SetProperty(KeyColumn, key);
            return added;
        }

        public GeneralData GetByParams(GeneralDataParams Params)
        {
            object key;
            if (!Params.Properties.TryGetValue(KeyColumn, out key) && !Params.Properties.TryGetValue("Code", out key))
                throw new COMException("No key for object " + Code);
            DataTable found = myCompany.Query("SELECT * FROM " + Company.Quote("@" + myTable) + " WHERE " + Company.Quote(KeyColumn) + " = ?",
                ToColumnValue(key, myIsDocument ? "integer" : "character varying"));
            if (found.Rows.Count == 0) throw new COMException("No matching records found for object " + Code + " key " + key);
            var data = new GeneralData(this);
            Load(found.Rows[0], data);
            foreach (string child in ChildTables)
            {
                GeneralDataCollection lines = data.Child(child);
                foreach (DataRow row in myCompany.Query("SELECT * FROM " + Company.Quote("@" + child) + " WHERE " + Company.Quote(KeyColumn)
                    + " = ? ORDER BY \"LineId\"", found.Rows[0][KeyColumn]).Rows)
                    Load(row, lines.Add());
            }
            return data;
        }

        public void Update(GeneralData Data)
        {
            object key;
            if (!Data.Properties.TryGetValue(KeyColumn, out key)) throw new COMException("No key for object " + Code);
            int result = myCompany.Run(() =>
            {
                Dictionary<string, string> types = ColumnTypes(myTable);
                var assignments = new List<string>();
                var values = new List<object>();
                var properties = new Dictionary<string, object>(Data.Properties);
                Stamp(properties, false);
                foreach (KeyValuePair<string, object> property in properties)
                {
                    if (property.Key == KeyColumn) continue;
                    assignments.Add(Company.Quote(property.Key) + " = ?");
                    values.Add(ToColumnValue(property.Value, TypeOf(types, property.Key)));
                }
                values.Add(ToColumnValue(key, TypeOf(types, KeyColumn)));
                if (myCompany.Execute("UPDATE " + Company.Quote("@" + myTable) + " SET " + string.Join(", ", assignments) + " WHERE "
                    + Company.Quote(KeyColumn) + " = ?", values.ToArray()) == 0)
                    return myCompany.Fail(Company.ErrNotFound, "No row " + key + " of object " + Code);
                foreach (string child in Data.Children.Keys)
                    myCompany.Execute("DELETE FROM " + Company.Quote("@" + child) + " WHERE " + Company.Quote(KeyColumn) + " = ?", values[values.Count - 1]);
                SaveLines(Data, values[values.Count - 1]);
                return myCompany.Ok();
            });
            if (result != 0) throw new COMException(myCompany.GetLastErrorDescription(), result);
        }

        /// <summary>Deletes the row of the key and its lines.</summary>
        public void Delete(GeneralDataParams Params)
        {
            // This stub deletes the row whatever OUDO says about deleting. The DI API refuses to
            // delete the row of an object that is registered without CanDelete.
            object key;
            if (!Params.Properties.TryGetValue(KeyColumn, out key)) throw new COMException("No key for object " + Code);
            int result = myCompany.Run(() =>
            {
                object typedKey = ToColumnValue(key, TypeOf(ColumnTypes(myTable), KeyColumn));
                if (myCompany.Execute("DELETE FROM " + Company.Quote("@" + myTable) + " WHERE " + Company.Quote(KeyColumn) + " = ?", typedKey) == 0)
                    return myCompany.Fail(Company.ErrNotFound, "No row " + key + " of object " + Code);
                foreach (string child in ChildTables)
                    myCompany.Execute("DELETE FROM " + Company.Quote("@" + child) + " WHERE " + Company.Quote(KeyColumn) + " = ?", typedKey);
                return myCompany.Ok();
            });
            if (result != 0) throw new COMException(myCompany.GetLastErrorDescription(), result);
        }

        /// <summary>
        /// Writes the child lines under the key; a line keeps its LineId, a new one takes the next.
        /// </summary>
        private void SaveLines(GeneralData data, object key)
        {
            foreach (KeyValuePair<string, GeneralDataCollection> child in data.Children)
            {
                int next = 1;
                foreach (GeneralData line in child.Value.Lines)
                    if (line.Properties.ContainsKey("LineId")) next = Math.Max(next, Convert.ToInt32(line.Properties["LineId"]) + 1);
                int order = 0;
                foreach (GeneralData line in child.Value.Lines)
                {
                    var values = new Dictionary<string, object>(line.Properties);
                    values[KeyColumn] = key;
                    if (!values.ContainsKey("LineId")) values["LineId"] = next++;
                    values["Object"] = Code;
                    if (myIsDocument) values["VisOrder"] = order++;
                    Insert(child.Key, values);
                }
            }
        }

        /// <summary>
        /// The system columns of the main table that the DI fills: CreateDate, CreateTime and
        /// UserSign on an add, UpdateDate and UpdateTime on an update (those the table has).
        /// </summary>
        private void Stamp(Dictionary<string, object> values, bool adding)
        {
            Dictionary<string, string> types = ColumnTypes(myTable);
            DateTime now = DateTime.Now;
            var stamps = adding ? new Dictionary<string, object> { { "CreateDate", now.Date }, { "CreateTime", now }, { "UserSign", myCompany.UserSignature } }
                : new Dictionary<string, object> { { "UpdateDate", now.Date }, { "UpdateTime", now } };
            foreach (KeyValuePair<string, object> stamp in stamps)
                if (types.ContainsKey(stamp.Key)) values[stamp.Key] = stamp.Value;
        }

        /// <summary>
        /// Inserts the row; a user field left unset takes its default value (CUFD), as the DI gives it.
        /// </summary>
        private void Insert(string table, Dictionary<string, object> values)
        {
            foreach (DataRow field in myCompany.Query("SELECT \"AliasID\", \"Dflt\" FROM \"CUFD\" WHERE \"TableID\" = ? AND \"Dflt\" <> ''", "@" + table).Rows)
                if (!values.ContainsKey("U_" + field[0])) values["U_" + field[0]] = field[1];
            Dictionary<string, string> types = ColumnTypes(table);
            var columns = new List<string>();
            var args = new List<object>();
            foreach (KeyValuePair<string, object> value in values)
            {
                columns.Add(Company.Quote(value.Key));
                args.Add(ToColumnValue(value.Value, TypeOf(types, value.Key)));
            }
            myCompany.Execute("INSERT INTO " + Company.Quote("@" + table) + " (" + string.Join(", ", columns) + ") VALUES ("
                + string.Join(", ", columns.ConvertAll(c => "?")) + ")", args.ToArray());
        }

        private static void Load(DataRow row, GeneralData data)
        {
            foreach (DataColumn column in row.Table.Columns)
                data.Properties[column.ColumnName] = row[column] is DBNull ? null : row[column];
        }

        private Dictionary<string, string> ColumnTypes(string table)
        {
            var types = new Dictionary<string, string>();
            foreach (DataRow row in myCompany.Query("SELECT column_name, data_type FROM information_schema.columns WHERE table_schema = current_schema()"
                + " AND table_name = ?", "@" + table).Rows)
                types[(string)row[0]] = (string)row[1];
            return types;
        }

        private static string TypeOf(Dictionary<string, string> types, string column)
        {
            string type;
            if (!types.TryGetValue(column, out type)) throw new COMException("No field " + column);
            return type;
        }

        /// <summary>
        /// The value as the column's type takes it; texts are read as the DI reads them (dates
        /// yyyyMMdd, times HH:MM, numbers invariant); a time field keeps a DateTime as HHMM.
        /// </summary>
        internal static object ToColumnValue(object value, string type)
        {
            if (value == null || value is DBNull) return null;
            if (value is DateTime && type == "smallint") return (short)(((DateTime)value).Hour * 100 + ((DateTime)value).Minute);
            if (!(value is string)) return value is bool ? ((bool)value ? "Y" : "N") : value;
            string text = (string)value;
            if (type.StartsWith("character") || type == "text") return text;
            if (text == "") return null;
            if (type == "smallint") return Convert.ToInt16(text.Replace(":", ""), CultureInfo.InvariantCulture);
            if (type == "integer") return Convert.ToInt32(text, CultureInfo.InvariantCulture);
            if (type == "numeric") return Convert.ToDecimal(text, CultureInfo.InvariantCulture);
            if (type.StartsWith("timestamp"))
                return DateTime.ParseExact(text, new[] { "yyyyMMdd", "yyyy-MM-dd", "yyyy-MM-dd HH:mm:ss", "yyyyMMdd HH:mm:ss" }, CultureInfo.InvariantCulture, DateTimeStyles.None);
            return text;
        }
    }

    public class MessagesService
    {
        private readonly Company myCompany;

        internal MessagesService(Company company)
        {
            myCompany = company;
        }

        public object GetDataInterface(MessagesServiceDataInterfaces Interface)
        {
            return new Message();
        }

        /// <summary>
        /// Keeps the message (OALR) and its recipients (OAIB); it is received when sent.
        /// </summary>
        public MessageHeader SendMessage(Message pIMessage)
        {
            if (pIMessage.RecipientCollection.Recipients.Count == 0) throw new COMException("The message has no recipients");
            var header = new MessageHeader();
            int result = myCompany.Run(() =>
            {
                foreach (Recipient recipient in pIMessage.RecipientCollection.Recipients)
                    if (recipient.UserType != BoMsgRcpTypes.rt_ContactPerson
                        && myCompany.Scalar("SELECT 1 FROM \"OUSR\" WHERE \"USER_CODE\" = ?", recipient.UserCode ?? "") == null)
                        return myCompany.Fail(Company.ErrNotFound, "No user " + recipient.UserCode);
                header.Code = Convert.ToInt32(myCompany.Scalar("SELECT COALESCE(MAX(\"Code\") + 1, 1) FROM \"OALR\""));
                DateTime now = DateTime.Now;
                myCompany.Execute("INSERT INTO \"OALR\" (\"Code\", \"Subject\", \"UserText\", \"UserSign\", \"SentDate\") VALUES (?, ?, ?, ?, ?)",
                    header.Code, pIMessage.Subject, pIMessage.Text, myCompany.UserSignature, now);
                foreach (Recipient recipient in pIMessage.RecipientCollection.Recipients)
                    myCompany.Execute("INSERT INTO \"OAIB\" (\"AlertCode\", \"UserCode\", \"UserType\", \"SendIntrnl\", \"SendEmail\") VALUES (?, ?, ?, ?, ?)",
                        header.Code, recipient.UserCode, (int)recipient.UserType, recipient.SendInternal == BoYesNoEnum.tYES ? "Y" : "N",
                        recipient.SendEmail == BoYesNoEnum.tYES ? "Y" : "N");
                header.SentDate = header.SentTime = header.ReceivedDate = header.ReceivedTime = now;
                return myCompany.Ok(header.Code.ToString());
            });
            if (result != 0) throw new COMException(myCompany.GetLastErrorDescription(), result);
            return header;
        }
    }

    public class Message
    {
        internal Message()
        {
            RecipientCollection = new RecipientCollection();
        }

        public string Subject { get; set; }
        public string Text { get; set; }
        public RecipientCollection RecipientCollection { get; private set; }
    }

    public class Recipient
    {
        public string UserCode { get; set; }
        public BoMsgRcpTypes UserType { get; set; }
        public BoYesNoEnum SendInternal { get; set; }
        public BoYesNoEnum SendEmail { get; set; }
        public BoYesNoEnum SendFax { get; set; }
        public BoYesNoEnum SendSMS { get; set; }
    }

    public class RecipientCollection
    {
        internal readonly List<Recipient> Recipients = new List<Recipient>();

        public Recipient Add()
        {
            var recipient = new Recipient();
            Recipients.Add(recipient);
            return recipient;
        }

        public Recipient Item(object Index)
        {
            return Recipients[Convert.ToInt32(Index)];
        }
    }

    public class MessageHeader
    {
        public int Code { get; internal set; }
        public DateTime SentDate { get; internal set; }
        public DateTime SentTime { get; internal set; }
        public DateTime ReceivedDate { get; internal set; }
        public DateTime ReceivedTime { get; internal set; }
    }

    /// <summary>The blob data interface; the add-on only asks for it.</summary>
    public class Blob
    {
    }

    public class BlobTableKeySegment
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }

    public class BlobTableKeySegments
    {
        internal readonly List<BlobTableKeySegment> Segments = new List<BlobTableKeySegment>();

        public BlobTableKeySegment Add()
        {
            var segment = new BlobTableKeySegment();
            Segments.Add(segment);
            return segment;
        }
    }

    public class BlobParams
    {
        internal BlobParams()
        {
            BlobTableKeySegments = new BlobTableKeySegments();
        }

        public string Table { get; set; }
        public string Field { get; set; }
        public string FileName { get; set; }
        public BlobTableKeySegments BlobTableKeySegments { get; private set; }
    }
}
