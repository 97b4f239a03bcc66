// Plain stand-in for the host's DI API (SAPbobsCOM), not the real one: the company database's
// own tables. When the company database lacks one of the SAP tables that the add-on or this
// stand-in reads or writes, it is created in its plainest form (only the columns used), with
// the names quoted as the code spells them; a table made by an earlier version gets the columns
// it lacks. A new company gets its one row of OADM, CINF and
// OADP, and its first user (the connecting user, a superuser) in OUSR. DUMMY, M_TABLES,
// TABLE_COLUMNS, IFNULL and the comparison of a character value with an integer (as numbers)
// are HANA's own objects and rules that the code's HANA SQL uses, and so is the
// company's schema named after it, where CINF is read. @TORDENIA_UAUT and its object (OUDO,
// ONNM), @TORDENIA_UGAU and OUSR's U_TORDENIA_USGR belong to the maker's base add-on, and
// TORDENIA_QYST, TORDENIA_REAS and TORDENIA_NOTQ to its warehouse add-on, which the company has
// beside the quality add-on.
using System;
using System.Collections.Generic;

namespace SAPbobsCOM
{
    internal static class CompanyDatabase
    {
        /// <summary>Version of a company made here (CINF, Company.Version): 9.3, the release the add-on is made for.</summary>
        internal const int CompanyVersion = 930000;

        // Each table: name, then its columns as "Name type"; s = varchar(n), i = integer,
        // h = smallint, n = numeric(19,6), d = timestamp, t = text, b = bytea; =C = integer, always column C's value.
        private static readonly string[][] Tables =
        {
            // metadata of user tables, fields, keys and objects
            new[] { "OUTB", "TableName s20", "Descr s30", "TblNum i", "ObjectType i", "UsedInObj s20", "LogTable s20" },
            new[] { "CUFD", "TableID s20", "FieldID i", "AliasID s50", "Descr s30", "TypeID s1", "EditType s1", "SizeID i", "EditSize i",
                    "Dflt s254", "NotNull s1", "IndexID s1", "RTable s20", "RField s50", "Action s1" },
            new[] { "UFD1", "TableID s20", "FieldID i", "IndexID i", "FldValue s254", "Descr s254" },
            new[] { "OUKD", "TableName s20", "KeyId i", "KeyName s50", "UniqueKey s1" },
            new[] { "UKD1", "TableName s20", "KeyId i", "ColAlias s50" },
            new[] { "OUDO", "Code s50", "Name s100", "TableName s20", "LogTable s20", "TYPE i", "MngSeries s1" },
            new[] { "UDO1", "Code s50", "SonNum i", "TableName s20" },
            new[] { "ONNM", "ObjectCode s20", "AutoKey i" },
            new[] { "NNM1", "ObjectCode s20", "Series i", "SeriesName s8" },
            // company
            new[] { "OADM", "CompnyName s100", "CompnyAddr s254", "Country s3", "PrintHeadr s100", "Phone1 s20", "Phone2 s20", "Fax s20",
                    "E_Mail s100", "Manager s100", "CurrPeriod s20", "ContInvnt s1", "InvntSystm s1", "MainCurncy s3", "SysCurrncy s3",
                    "DateFormat i", "DateSep s1", "TimeFormat i", "DecSep s1", "ThousSep s1", "SumDec i", "PriceDec i", "RateDec i",
                    "QtyDec i", "PercentDec i", "MeasureDec i", "CompColor i", "DfltWhs s8", "DirectRate s1" },
            new[] { "ADM1", "CurrPeriod s20", "Block s100", "BlockF s100", "Street s100", "StreetF s100", "ZipCode s20", "ZipCodeF s20",
                    "County s100", "CountyF s100", "Country s3", "IntrntAdrs s100" },
            new[] { "CINF", "Version i", "DocNmMtd s1", "InstallNo s32" },
            new[] { "OADP", "ExtPath s254", "BitmapPath s254", "AttachPath s254" },
            new[] { "OTIZ", "Id i", "offset i", "ActiveDst s1" },
            new[] { "ORTT", "RateDate d", "Currency s3", "Rate n" },
            new[] { "OUSR", "USERID i", "INTERNAL_K =USERID", "USER_CODE s25", "U_NAME s155", "SUPERUSER s1", "GROUPS i", "E_Mail s100", "U_TORDENIA_USGR s50" },
            new[] { "OUPT", "PermId s20", "Name s40", "ParentID s20", "Options i", "IsItem s1" },
            new[] { "UPT1", "PermId s20", "FormType s20" },
            new[] { "USR3", "UserLink i", "PermId s20", "Permission s1" },
            new[] { "OLNG", "Code i", "Name s100", "ShortName s10", "SysLang i", "DataSource s1", "UserSign i" },
            new[] { "CSHS", "FormID s100", "ItemID s100", "ColID s100", "ActionT i", "QueryId i", "IndexID i", "Refresh s1", "FieldID s100",
                    "FrceRfrsh s1", "ByField s1" },
            new[] { "CUVV", "IndexID i", "LineNum i", "Value s254" },
            new[] { "OALR", "Code i", "Subject s254", "UserText t", "UserSign i", "SentDate d" },
            new[] { "OAIB", "AlertCode i", "UserCode s50", "UserType i", "SendIntrnl s1", "SendEmail s1" },
            new[] { "OUQR", "IntrnalKey i", "QCategory i", "QName s100", "QString t" },
            new[] { "OQCN", "CategoryId i", "CatName s100" },
            new[] { "OMLT", "TranEntry i", "TableName s20", "FieldAlias s50", "PK s254", "DataSource s1", "UserSign i" },
            new[] { "MLT1", "TranEntry i", "LangCode i", "Trans t" },
            new[] { "RDOC", "DocCode s20", "Template b" },
            // master data and documents
            new[] { "OHEM", "empID i", "lastName s50", "firstName s50", "middleName s50", "email s100", "fax s20", "officeTel s20",
                    "workBlock s100", "workCity s100", "workCountr s3", "workCounty s100", "workState s3", "workStreet s100", "workZip s20",
                    "salesPrson i", "picture s200", "dept i", "Active s1" },
            new[] { "OHTM", "teamID i", "TeamName s50" },
            new[] { "OSLP", "SlpCode i", "SlpName s155", "EmpID i" },
            new[] { "OCRD", "CardCode s15", "CardName s100", "CardType s1", "GroupCode i", "Currency s3", "Balance n", "HldCode s20",
                    "ListNum i", "ShipToDef s50", "SlpCode i", "E_Mail s100" },
            new[] { "OCPR", "CntctCode i", "CardCode s15", "Name s50" },
            new[] { "OCRG", "GroupCode i", "GroupName s100", "GroupType s1" },
            new[] { "OITM", "ItemCode s50", "ItemName s200", "ItmsGrpCod i", "AvgPrice n", "DfltWH s8", "InvntItem s1", "InvntryUom s100",
                    "Phantom s1", "LeadTime i", "CardCode s15", "ManBtchNum s1", "ManSerNum s1", "ManOutOnly s1", "ByWh s1", "MaxLevel n",
                    "MinLevel n", "MinOrdrQty n", "LstEvlPric n", "frozenFor s1", "OrdrIntrvl i", "OrdrMulti n", "PicturName s200",
                    "PrchseItem s1", "NumInBuy n", "PurPackMsr s100", "PurPackUn n", "BuyUnitMsr s100", "OnHand n", "IsCommited n",
                    "OnOrder n", "SellItem s1", "NumInSale n", "SalPackMsr s100", "SalPackUn n", "SalUnitMsr s100", "ToleranDay i",
                    "UserText t" },
            new[] { "OITB", "ItmsGrpCod i", "ItmsGrpNam s100" },
            new[] { "OWHS", "WhsCode s8", "WhsName s100", "DropShip s1" },
            new[] { "ORSC", "ResCode s50", "ResName s100", "ResGrpCod i", "Deleted s1" },
            new[] { "ORSB", "ResGrpCod i", "ResGrpNam s100" },
            new[] { "OBTN", "AbsEntry i", "DistNumber s36", "ExpDate d", "ItemCode s50" },
            new[] { "OWOR", "DocEntry i", "DocNum i", "CardCode s15", "ItemCode s50", "Warehouse s8" },
            new[] { "IGN1", "DocEntry i", "LineNum i", "VisOrder i", "ItemCode s50", "Quantity n", "WhsCode s8", "LineStatus s1",
                    "ObjType s20", "BaseEntry i", "BaseLine i", "BaseRef s16", "BaseType i" },
            new[] { "IGE1", "DocEntry i", "LineNum i", "VisOrder i", "ItemCode s50", "Quantity n", "WhsCode s8", "LineStatus s1",
                    "ObjType s20", "BaseEntry i", "BaseLine i", "BaseRef s16", "BaseType i" },
            // the user authorizations of the maker's base add-on: a master data object the quality add-on adds its role to
            new[] { "@TORDENIA_UAUT", "Code s50", "Name s100", "DocEntry i", "Object s20" },
            // its authorizations given to user groups (the user's group is OUSR's U_TORDENIA_USGR)
            new[] { "@TORDENIA_UGAU", "Code s50", "Name s100", "U_UserAuthCode s50", "U_Value s1" },
            // the maker's warehouse add-on: its quality statuses, reason codes and the queue of notices it reads
            new[] { "TORDENIA_QYST", "Code s20", "Name s100", "Canceled s1" },
            new[] { "TORDENIA_REAS", "Code s20", "Name s100", "Canceled s1", "UseForQuality s1" },
            new[] { "TORDENIA_NOTQ", "Canceled s1", "UserSign i", "CreateDateTime d", "UpdateDateTime d", "Version i", "Action s1",
                    "ObjectType s20", "Key s254", "Source s1", "BlockEffects s1", "SenderType s20", "Column s254" },
        };

        internal static string ColumnType(string code)
        {
            switch (code[0])
            {
                case 's': return "varchar(" + code.Substring(1) + ")";
                case 'i': return "integer";
                case 'h': return "smallint";
                case 'n': return "numeric(19,6)";
                case 'd': return "timestamp";
                case 'b': return "bytea";
                case '=': return "integer GENERATED ALWAYS AS (" + Company.Quote(code.Substring(1)) + ") STORED";
                default: return "text";
            }
        }

        internal static void Create(Company company)
        {
            var existing = new HashSet<string>();
            foreach (System.Data.DataRow row in company.Query("SELECT table_name FROM information_schema.tables WHERE table_schema = current_schema()").Rows)
                existing.Add((string)row[0]);
            var existingColumns = new HashSet<string>();
            foreach (System.Data.DataRow row in company.Query("SELECT table_name, column_name FROM information_schema.columns WHERE table_schema = current_schema()").Rows)
                existingColumns.Add(row[0] + "." + row[1]);

            foreach (string[] table in Tables)
            {
                var columns = new List<string>();
                for (int i = 1; i < table.Length; i++)
                {
                    string[] column = table[i].Split(' ');
                    if (!existingColumns.Contains(table[0] + "." + column[0]))
                        columns.Add(Company.Quote(column[0]) + " " + ColumnType(column[1]));
                }
                // a table made by an earlier version of this stand-in gets the columns it lacks
                if (existing.Contains(table[0]))
                {
                    if (columns.Count > 0)
                        company.Execute("ALTER TABLE " + Company.Quote(table[0]) + " ADD " + string.Join(", ADD ", columns));
                    continue;
                }
                company.Execute("CREATE TABLE " + Company.Quote(table[0]) + " (" + string.Join(", ", columns) + ")");
                AddFirstRows(company, table[0]);
            }

            if (!existing.Contains("dummy"))
            {
                company.Execute("CREATE TABLE dummy (dummy char(1))");
                company.Execute("INSERT INTO dummy VALUES ('X')");
            }
            // This view has only SCHEMA_NAME and TABLE_NAME, unlike HANA's M_TABLES, which has
            // many more columns. SCHEMA_NAME here holds the database name (table_catalog), not a
            // schema's name.
            if (!existing.Contains("M_TABLES"))
                company.Execute("CREATE VIEW \"M_TABLES\" AS SELECT table_catalog::varchar AS \"SCHEMA_NAME\", table_name::varchar AS \"TABLE_NAME\""
                    + " FROM information_schema.tables WHERE table_schema = current_schema()");
            // As with M_TABLES, this view gives only three of the columns of HANA's TABLE_COLUMNS,
            // and SCHEMA_NAME holds the database name.
            if (!existing.Contains("TABLE_COLUMNS"))
                company.Execute("CREATE VIEW \"TABLE_COLUMNS\" AS SELECT table_catalog::varchar AS \"SCHEMA_NAME\", table_name::varchar AS \"TABLE_NAME\","
                    + " column_name::varchar AS \"COLUMN_NAME\" FROM information_schema.columns WHERE table_schema = current_schema()");
            // HANA's system views are also reached through their public synonyms, in schema PUBLIC
            AddViewInSchema(company, "PUBLIC", "TABLE_COLUMNS");
            // HANA keeps a company's tables in the schema named after it: its CINF is read there
            AddViewInSchema(company, company.CompanyDB, "CINF");
            if (company.Scalar("SELECT 1 FROM pg_proc WHERE proname = 'ifnull'") == null)
                company.Execute("CREATE FUNCTION ifnull(anycompatible, anycompatible) RETURNS anycompatible LANGUAGE sql IMMUTABLE AS 'SELECT COALESCE($1, $2)'");
            // HANA compares a character value with a number as numbers, converting the character value
            if (company.Scalar("SELECT 1 FROM pg_proc WHERE proname = 'hana_text_eq_integer'") == null)
                company.Execute("CREATE FUNCTION hana_text_eq_integer(text, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $1::numeric = $2';"
                    + " CREATE FUNCTION hana_integer_eq_text(integer, text) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $1 = $2::numeric';"
                    + " CREATE OPERATOR = (LEFTARG = text, RIGHTARG = integer, FUNCTION = hana_text_eq_integer, COMMUTATOR = =);"
                    + " CREATE OPERATOR = (LEFTARG = integer, RIGHTARG = text, FUNCTION = hana_integer_eq_text, COMMUTATOR = =)");
        }

        /// <summary>Makes schema.table a view of the table, unless it stands already.</summary>
        private static void AddViewInSchema(Company company, string schema, string table)
        {
            if (company.Scalar("SELECT 1 FROM information_schema.views WHERE table_schema = ? AND table_name = ?", schema, table) == null)
                company.Execute("CREATE SCHEMA IF NOT EXISTS " + Company.Quote(schema) + "; CREATE VIEW " + Company.Quote(schema) + "."
                    + Company.Quote(table) + " AS SELECT * FROM " + Company.Quote(table));
        }

        private static void AddFirstRows(Company company, string table)
        {
            switch (table)
            {
                case "OADM":
                    company.Execute("INSERT INTO \"OADM\" (\"CompnyName\", \"MainCurncy\", \"SysCurrncy\", \"DateFormat\", \"DateSep\", \"TimeFormat\","
                        + " \"DecSep\", \"ThousSep\", \"SumDec\", \"PriceDec\", \"RateDec\", \"QtyDec\", \"PercentDec\", \"MeasureDec\", \"CompColor\")"
                        + " VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)",
                        company.CompanyDB, "EUR", "EUR", (int)BoDateTemplate.dt_DDMMYYYY, ".", (int)BoTimeTemplate.tt_24, ".", ",", 2, 2, 4, 3, 2, 2, 0);
                    break;
                case "CINF":
                    company.Execute("INSERT INTO \"CINF\" (\"Version\", \"DocNmMtd\") VALUES (?, ?)", CompanyVersion, "N");
                    break;
                case "OADP":
                    company.Execute("INSERT INTO \"OADP\" (\"ExtPath\", \"BitmapPath\", \"AttachPath\") VALUES (?, ?, ?)", "", "", "");
                    break;
                case "@TORDENIA_UAUT":
                    company.Execute("INSERT INTO \"OUDO\" (\"Code\", \"Name\", \"TableName\", \"TYPE\") VALUES (?, ?, ?, ?)",
                        "TORDENIA_UAUT", "TORDENIA_UAUT", "TORDENIA_UAUT", (int)BoUDOObjType.boud_MasterData);
                    company.Execute("INSERT INTO \"ONNM\" (\"ObjectCode\", \"AutoKey\") VALUES (?, ?)", "TORDENIA_UAUT", 1);
                    break;
                case "OUSR":
                    company.Execute("INSERT INTO \"OUSR\" (\"USERID\", \"USER_CODE\", \"U_NAME\", \"SUPERUSER\", \"GROUPS\") VALUES (?, ?, ?, ?, ?)",
                        1, company.UserName, company.UserName, "Y", 0);
                    break;
            }
        }
    }
}
