using System;
using System.Linq;
using BelvoTor;
using RennoVo;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// The quality plug-in's test template form (menu PMXQCTESTT), behind the licence check, on an
    /// item, a resource and parameters put into the company database beforehand.
    /// </summary>
    public class TestTemplateTests
    {
        /// <summary>A template for an item with two parameters typed into its matrix is added, found again by its code and updated.</summary>
        [Fact]
        public void TemplateWithTwoParametersIsAddedFoundAndUpdated()
        {
            // Eight hex characters of a new Guid keep every code unique on the company database,
            // which all the tests share and never clear.
            string id = Guid.NewGuid().ToString("N").Substring(0, 8);
            string template = "TT" + id, item = "IT" + id, colour = "PC" + id, madeOn = "PD" + id;
            AddItemAndParameters(item, colour, madeOn);

            // The first OK adds the template; then Find with OK finds it again by code, and show
            // prints the matrix. The remark is typed only after that, so the final OK goes through
            // update, not add.
            string printed = AddOnProcess.RunBehindTheLicence(
                "menu PMXQCTESTT\nmenu 1282\nset QCTTFR10 Code " + template + "\nset QCTTFR10 Name For bolts\nset QCTTFR10 PXQCTTC1 Y\n"
                + "set QCTTFR10 PXQCTTI " + item + "\ncell QCTTFR10 PQCTTPMTXV PQCTTPPCD 1 " + colour + "\nmenu 1292\ncell QCTTFR10 PQCTTPMTXV PQCTTPPCD 2 " + madeOn + "\n"
                + "press QCTTFR10 1\nmenu 1281\nset QCTTFR10 Code " + template + "\npress QCTTFR10 1\nshow QCTTFR10\n"
                + "set QCTTFR10 PXQCTTRM Checked twice\npress QCTTFR10 1\nquit\n").Replace("\r", "");

            // The carriage returns were stripped so these "\n" fragments match on any platform; a
            // row prints as number, code, name and value type.
            Assert.Contains("\n    1:  | " + colour + " | Colour | String |", printed);
            Assert.Contains("\n    2:  | " + madeOn + " | Made on | Date |", printed);
            SoldaRen.TestTemplateDataTable templates = SoldaRen.Me.TestTemplate;
            // Column names come from the plug-in's dataset, so the query follows its columns; "Y"
            // and the item come from the add, the remark only from the update.
            Assert.Equal(new[] { "Y", item, "Checked twice" }, CompanyDatabase.Query("SELECT \"" + templates.IncludeItemsColumn.ColumnName + "\", \"" + templates.ItemCodeColumn.ColumnName
                + "\", \"" + templates.RemarkColumn.ColumnName + "\" FROM \"" + BxCoreUtility.DBTableName(templates) + "\" WHERE \"Code\" = '" + template + "'"));
            // Ordering by LineId gives the codes in matrix row order.
            Assert.Equal(new[] { colour, madeOn }, CompanyDatabase.Query("SELECT \"" + SoldaRen.Me.TestTemplateParameter.ParamCodeColumn.ColumnName + "\" FROM \""
                + BxCoreUtility.DBTableName(SoldaRen.Me.TestTemplateParameter) + "\" WHERE \"Code\" = '" + template + "' ORDER BY \"LineId\""));
        }

        /// <summary>
        /// A found template is duplicated, with its header and lines, into a new one that takes
        /// another code (and a parameter in the copy's empty first row), then removed.
        /// </summary>
        [Fact]
        public void TemplateIsDuplicatedAndRemoved()
        {
            string id = Guid.NewGuid().ToString("N").Substring(0, 8);
            string template = "TT" + id, copy = "TC" + id, colour = "PC" + id, madeOn = "PD" + id;
            AddItemAndParameters("IT" + id, colour, madeOn);
            // after Find, a change saved with OK leaves the template shown in OK mode, where Duplicate and Remove work
            string found = "menu 1281\nset QCTTFR10 Code " + template + "\npress QCTTFR10 1\nset QCTTFR10 PXQCTTRM Original\npress QCTTFR10 1\n";

            // The original is added with colour in row 1 and given the remark "Original" by
            // update. It is then duplicated, given the copy's code and name with madeOn in the
            // copy's first row, and added. Last, it is found again by its own code and removed.
            AddOnProcess.RunBehindTheLicence("menu PMXQCTESTT\nmenu 1282\nset QCTTFR10 Code " + template + "\nset QCTTFR10 Name For bolts\n"
                + "cell QCTTFR10 PQCTTPMTXV PQCTTPPCD 1 " + colour + "\npress QCTTFR10 1\n" + found + "menu 1287\nset QCTTFR10 Code " + copy
                + "\nset QCTTFR10 Name Copy\ncell QCTTFR10 PQCTTPMTXV PQCTTPPCD 1 " + madeOn + "\npress QCTTFR10 1\n" + found + "menu 1283\nquit\n");

            // "Original" can reach the copy only through the duplicated header; by LineId, madeOn
            // in the first row comes before the colour line taken from the original.
            Assert.Equal(new[] { "Copy", "Original", madeOn, colour }, ReadTemplate(copy));
            // Removal leaves neither header nor lines under the original code.
            Assert.Empty(ReadTemplate(template));
        }

        /// <summary>A resource's link arrow on the form opens the client's resource master data form, which finds that resource.</summary>
        [Fact]
        public void ResourceLinkOpensResourceMasterData()
        {
            string resource = "RS" + Guid.NewGuid().ToString("N").Substring(0, 8);
            CompanyDatabase.Execute("INSERT INTO \"ORSC\" (\"ResCode\", \"ResName\") VALUES ('" + resource + "', 'Press one')");

            string printed = AddOnProcess.RunBehindTheLicence(
                "menu PMXQCTESTT\nmenu 1282\nset QCTTFR10 PXQCTTRS " + resource + "\npress QCTTFR10 LBPXQCTTRS\nquit\n").Replace("\r", "");

            // The resource form prints in OK mode holding the code, so the arrow found the
            // resource rather than only opening the form.
            Assert.Contains("\"Resource Master Data\" type 90000, fm_OK_MODE\n  1470000013 edit = " + resource + "\n", printed);
        }

        /// <summary>A supplier is chosen for a new template from the client's list of business partners, which offers no customer, and saved with it.</summary>
        [Fact]
        public void SupplierIsChosenFromTheClientsListOfSuppliersOnly()
        {
            string id = Guid.NewGuid().ToString("N").Substring(0, 8);
            string template = "TS" + id, supplier = "S" + id, customer = "C" + id;
            AddParameters("PS" + id, "Colour", SoldaRen.QCParameterValueTypes.VSTR_String);
            // One supplier and one customer are inserted, so the list's filtering on CardType
            // shows in the output.
            CompanyDatabase.Execute("INSERT INTO \"OCRD\" (\"CardCode\", \"CardName\", \"CardType\") VALUES ('" + supplier + "', 'Steel works', 'S'), ('" + customer + "', 'Bolt buyer', 'C')");

            string printed = AddOnProcess.RunBehindTheLicence("menu PMXQCTESTT\n" + Added(template, "PS" + id) + "set QCTTFR10 PXQCTTC4 Y\nchoose QCTTFR10 CBPXQCTTSP " + supplier + "\npress QCTTFR10 1\nquit\n");

            // The customer's code must appear nowhere in the printout, including the list shown
            // for the choice.
            Assert.DoesNotContain(customer, printed);
            Assert.Equal(new[] { supplier }, CompanyDatabase.Query("SELECT \"" + SoldaRen.Me.TestTemplate.BPCodeColumn.ColumnName + "\" FROM \""
                + BxCoreUtility.DBTableName(SoldaRen.Me.TestTemplate) + "\" WHERE \"Code\" = '" + template + "'"));
        }

        /// <summary>
        /// A row's parameter is chosen from the plug-in's parameter list (its row, as the list shows the active parameters),
        /// fills the row's name and type, and its link arrow opens the parameter; the template is added with it.
        /// </summary>
        [Fact]
        public void ParameterIsChosenFromTheListAndItsLinkArrowOpensIt()
        {
            string id = Guid.NewGuid().ToString("N").Substring(0, 8);
            string template = "TL" + id, colour = "PC" + id;
            AddParameters(colour, "Colour", SoldaRen.QCParameterValueTypes.VSTR_String);
            // Other tests leave their parameters in the shared table, so the row is looked up
            // among the active ones in the order the query returns them, taken to be the list's
            // order.
            int position = Array.IndexOf(CompanyDatabase.Query("SELECT \"Code\" FROM \"" + BxCoreUtility.DBTableName(SoldaRen.Me.Parameters) + "\" WHERE \"Canceled\" <> 'Y'"), colour);

            // Choose opens the list on row 1, the row is selected and chosen, and the link is
            // followed before the final OK adds the template.
            string printed = AddOnProcess.RunBehindTheLicence("menu PMXQCTESTT\n" + Added(template) + "choose QCTTFR10 PQCTTPMTXV PQCTTPPCD 1\nselect PMXQCCFLTP0 CFLGRID1 " + position
                + "\npress PMXQCCFLTP0 1\nshow QCTTFR10\nlink QCTTFR10 PQCTTPMTXV PQCTTPPCD 1\npress QCTTFR10 1\nquit\n").Replace("\r", "");

            Assert.Contains("\n    1:  | " + colour + " | Colour | String |", printed);
            // The link opens the parameters form already in OK mode on the chosen code.
            Assert.Contains("\"QCParameters\" type PMXQCPARS, fm_OK_MODE\n  Code edit = " + colour + "\n", printed);
            Assert.Equal(new[] { colour }, ReadTemplate(template).Skip(2)); // after its name and remark
        }

        /// <summary>
        /// Typed into the parameter list's Find box, a parameter's code (in lower case) selects its row in place of the row selected
        /// before, and Choose puts it into the template's row.
        /// </summary>
        [Fact]
        public void ParameterTypedIntoTheListsFindBoxIsChosen()
        {
            string id = Guid.NewGuid().ToString("N").Substring(0, 8);
            string colour = "PC" + id, leak = "PK" + id;
            AddParameters(colour, "Colour", SoldaRen.QCParameterValueTypes.VSTR_String, leak, "Leak rate", SoldaRen.QCParameterValueTypes.VSTR_Float);
            // This row is selected first, so the assertion shows that the Find box's code
            // overrides the earlier selection.
            int position = Array.IndexOf(CompanyDatabase.Query("SELECT \"Code\" FROM \"" + BxCoreUtility.DBTableName(SoldaRen.Me.Parameters) + "\" WHERE \"Canceled\" <> 'Y'"), colour);

            // The code is typed in lower case, so the row it reaches shows matching that ignores
            // case.
            string printed = AddOnProcess.RunBehindTheLicence("menu PMXQCTESTT\n" + Added("TK" + id) + "choose QCTTFR10 PQCTTPMTXV PQCTTPPCD 1\nselect PMXQCCFLTP0 CFLGRID1 " + position
                + "\nset PMXQCCFLTP0 FindID " + leak.ToLowerInvariant() + "\npress PMXQCCFLTP0 1\nshow QCTTFR10\nquit\n").Replace("\r", "");

            Assert.Contains("\n    1:  | " + leak + " | Leak rate | Float |", printed);
        }

        /// <summary>
        /// A parameter code typed in part into a row opens the plug-in's list on it, which takes the one parameter that starts with it
        /// (name and type in the row); an unknown code typed there opens the list empty, with no error report.
        /// </summary>
        [Fact]
        public void TypedPartOfAParameterCodeLandsAndAnUnknownOneOpensTheListEmpty()
        {
            string id = Guid.NewGuid().ToString("N").Substring(0, 8);
            // Codes typed below are prefixes of this one code, and only this parameter starts with
            // them.
            AddParameters("PK" + id + "RATE", "Leak rate", SoldaRen.QCParameterValueTypes.VSTR_Float);

            string printed = AddOnProcess.RunBehindTheLicence("menu PMXQCTESTT\n" + Added("TK" + id, "PK" + id) + "show QCTTFR10\n"
                + "cell QCTTFR10 PQCTTPMTXV PQCTTPPCD 1 PN" + id + "\nshow PMXQCCFLTP0\nquit\n").Replace("\r", "");

            // The row holds the full code although only its prefix was typed.
            Assert.Contains("\n    1:  | PK" + id + "RATE | Leak rate | Float |", printed);
            // The grid's header line is followed directly by the Choose button, so the list opened
            // with no rows.
            Assert.Contains("_TORDENIAPNameTK\" |\n  1 button \"Choose\"", printed);
            Assert.DoesNotContain("BXPERROR", printed);
        }

        /// <summary>A parameter made with the parameter list's New, on the QC parameters form it opens, lands in the row it was chosen for.</summary>
        [Fact]
        public void ParameterMadeWithTheListsNewLandsInTheRow()
        {
            string id = Guid.NewGuid().ToString("N").Substring(0, 8);
            // This parameter is not in the database beforehand; it is made through the list's New.
            string template = "TN" + id, hardness = "PH" + id;

            string printed = AddOnProcess.RunBehindTheLicence("menu PMXQCTESTT\n" + Added(template) + "choose QCTTFR10 PQCTTPMTXV PQCTTPPCD 1\npress PMXQCCFLTP0 BtNew\n"
                + "set PMXQCPARS0 Code " + hardness + "\nset PMXQCPARS0 Name Hardness\npress PMXQCPARS0 1\nshow QCTTFR10\npress QCTTFR10 1\nquit\n").Replace("\r", "");

            // No value type is set on the new parameter, so the row shows String.
            Assert.Contains("\n    1:  | " + hardness + " | Hardness | String |", printed);
            Assert.Equal(new[] { hardness }, ReadTemplate(template).Skip(2));
        }

        /// <summary>
        /// Row 2 of a new template's matrix, a float parameter, is selected by the code typed into it, and the limits typed into
        /// its Float pane are saved with the default left empty.
        /// </summary>
        [Fact]
        public void SecondMatrixRowIsSelectedAndItsFloatLimitsSavedWithAnEmptyDefault()
        {
            string id = Guid.NewGuid().ToString("N").Substring(0, 8);
            string template = "TF" + id, colour = "PC" + id, length = "PL" + id;
            AddParameters(colour, "Colour", SoldaRen.QCParameterValueTypes.VSTR_String, length, "Length", SoldaRen.QCParameterValueTypes.VSTR_Float);

            // Typing the code into row 2 selects that row, so the limits go into its Float pane.
            string printed = AddOnProcess.RunBehindTheLicence("menu PMXQCTESTT\n" + Added(template, colour, length) + TypedLimits
                + "press QCTTFR10 1\nquit\n");

            Assert.DoesNotContain("status (error)", printed);
            SoldaRen.TestTemplateParameterDataTable lines = SoldaRen.Me.TestTemplateParameter;
            // Columns are listed in the same order as TypedLimits, from 30 up to 50; only the
            // length line is read, and no default is typed.
            Assert.Equal(new[] { "30", "38", "39.5", "40", "40.5", "42", "50" }, CompanyDatabase.Query("SELECT \"" + string.Join("\", \"",
                new[] { lines.MinEntryValueColumn, lines.MinFailValueColumn, lines.MinOKValueColumn, lines.NominalValueColumn, lines.MaxOKValueColumn,
                    lines.MaxFailValueColumn, lines.MaxEntryValueColumn }.Select(c => c.ColumnName))
                + "\" FROM \"" + BxCoreUtility.DBTableName(lines) + "\" WHERE \"Code\" = '" + template + "' AND \"" + lines.ParamCodeColumn.ColumnName + "\" = '" + length + "'"));
        }

        /// <summary>A code typed into another row commits the selected row's pane (row 2's float limits) and shows that row's pane (row 1's string pane).</summary>
        [Fact]
        public void CodeTypedIntoAnotherRowCommitsThePaneAndShowsThatRowsPane()
        {
            string id = Guid.NewGuid().ToString("N").Substring(0, 8);
            string length = "PL" + id, colour = "PC" + id;
            AddParameters(length, "Length", SoldaRen.QCParameterValueTypes.VSTR_Float, colour, "Colour", SoldaRen.QCParameterValueTypes.VSTR_String);

            // Typing into row 1 after the limits leaves row 2, which must commit row 2's pane
            // first.
            string printed = AddOnProcess.RunBehindTheLicence("menu PMXQCTESTT\n" + Added("TP" + id, colour, length) + TypedLimits
                + "cell QCTTFR10 PQCTTPMTXV PQCTTPPCD 1 " + colour + "\nshow QCTTFR10\nquit\n").Replace("\r", "");

            Assert.Contains(" | 30 | 38 | 39.5 | 40 | 40.5 | 42 | 50 |\n", printed);
            Assert.Contains("\n  QCTTSDF edit = ", printed); // the string pane's default
        }

        /// <summary>The pane's rules on adding a template with a selected row: a new boolean line needs its default, and a float default outside the entry interval is refused.</summary>
        [Fact]
        public void DefaultOutsideTheIntervalAndMissingBooleanDefaultAreRefused()
        {
            // Both templates share one id; each parameter's code and name are its template's code
            // with "P" in front.
            string floats = "TG" + Guid.NewGuid().ToString("N").Substring(0, 8), booleans = "TB" + floats.Substring(2);
            AddParameters("P" + floats, "P" + floats, SoldaRen.QCParameterValueTypes.VSTR_Float, "P" + booleans, "P" + booleans, SoldaRen.QCParameterValueTypes.VSTR_Boolean);

            // The boolean template gets no default before OK; the form is closed and reopened for
            // the float template, whose default 55 lies outside the entry interval 30 to 50.
            string printed = AddOnProcess.RunBehindTheLicence("menu PMXQCTESTT\n" + Added(booleans, "P" + booleans) + "select QCTTFR10 PQCTTPMTXV 1\n"
                + "set QCTTFR10 QCTTBFR 1\npress QCTTFR10 1\nclose QCTTFR10\nmenu PMXQCTESTT\n" + Added(floats, "P" + floats) + "select QCTTFR10 PQCTTPMTXV 1\n"
                + TypedLimits + "set QCTTFR10 QCTTFDF 55\npress QCTTFR10 1\nquit\n").Replace("\r", "");

            Assert.Contains("status (error): DefaultValueisMandatory\n", printed);
            Assert.Contains("status (error): DefaultValueMustBeInInterval\n", printed);
            // Both refusals stop the add, so neither template code is in the database.
            Assert.Empty(CompanyDatabase.Query("SELECT \"Code\" FROM \"" + BxCoreUtility.DBTableName(SoldaRen.Me.TestTemplate) + "\" WHERE \"Code\" IN ('" + floats + "', '" + booleans + "')"));
        }

        /// <summary>The float pane's limits 30 / 38 / 39.5 / 40 / 40.5 / 42 / 50, typed in.</summary>
        internal const string TypedLimits = "set QCTTFR10 QCTTFME 30\nset QCTTFR10 QCTTFMF 38\nset QCTTFR10 QCTTFMT 39.5\nset QCTTFR10 QCTTFNV 40\n"
            + "set QCTTFR10 QCTTFXT 40.5\nset QCTTFR10 QCTTFXF 42\nset QCTTFR10 QCTTFXE 50\n";

        /// <summary>On the open form: a new template with the parameters in its matrix rows, not yet added.</summary>
        private static string Added(string template, params string[] parameters)
        {
            // Row 1 of a new matrix can be typed into directly; every later row is preceded by
            // menu 1292. The template's name is its code.
            return "menu 1282\nset QCTTFR10 Code " + template + "\nset QCTTFR10 Name " + template + "\n"
                + string.Concat(parameters.Select((parameter, i) => (i > 0 ? "menu 1292\n" : "") + "cell QCTTFR10 PQCTTPMTXV PQCTTPPCD " + (i + 1) + " " + parameter + "\n"));
        }

        /// <summary>Parameters, given as code, name, value type, ...</summary>
        private static void AddParameters(params string[] codesNamesAndTypes)
        {
            AddOnProcess.RunBehindTheLicence("quit\n"); // the plug-in's DB setup makes the parameters table on a new company database
            SoldaRen.ParametersDataTable parameters = SoldaRen.Me.Parameters;
            // The arguments are taken in groups of three, and a trailing incomplete group is
            // ignored. "Canceled" is 'N' so the parameters count as active in the list queries.
            CompanyDatabase.Execute("INSERT INTO \"" + BxCoreUtility.DBTableName(parameters) + "\" (\"Code\", \"Name\", \"Canceled\", \"" + parameters.ValueTypeColumn.ColumnName
                + "\") VALUES " + string.Join(", ", Enumerable.Range(0, codesNamesAndTypes.Length / 3).Select(i => "('" + codesNamesAndTypes[3 * i] + "', '"
                + codesNamesAndTypes[3 * i + 1] + "', 'N', '" + codesNamesAndTypes[3 * i + 2] + "')")));
        }

        /// <summary>An item and two parameters (a string and a date) in the company database, once the plug-in's DB setup has made its tables.</summary>
        private static void AddItemAndParameters(string item, string colour, string madeOn)
        {
            AddParameters(colour, "Colour", SoldaRen.QCParameterValueTypes.VSTR_String, madeOn, "Made on", SoldaRen.QCParameterValueTypes.VSTR_Date);
            AddItem(item);
        }

        /// <summary>An item (a bolt) in the company database, with the columns the quality business layer reads.</summary>
        internal static void AddItem(string item)
        {
            // The item is stocked, bought and sold, with no batch or serial management.
            CompanyDatabase.Execute("INSERT INTO \"OITM\" (\"ItemCode\", \"ItemName\", \"InvntItem\", \"Phantom\", \"ManBtchNum\", \"ManSerNum\", \"ManOutOnly\", \"ByWh\", "
                + "\"frozenFor\", \"PrchseItem\", \"SellItem\") VALUES ('" + item + "', 'Bolt', 'Y', 'N', 'N', 'N', 'N', 'N', 'N', 'Y', 'Y')");
        }

        /// <summary>The template's name and remark, then its parameter codes by line.</summary>
        private static string[] ReadTemplate(string code)
        {
            // The header query yields the name and remark, or nothing when there is no template,
            // which is why callers skip two values to reach the line codes.
            return CompanyDatabase.Query("SELECT \"Name\", \"" + SoldaRen.Me.TestTemplate.RemarkColumn.ColumnName + "\" FROM \"" + BxCoreUtility.DBTableName(SoldaRen.Me.TestTemplate)
                + "\" WHERE \"Code\" = '" + code + "'").Concat(CompanyDatabase.Query("SELECT \"" + SoldaRen.Me.TestTemplateParameter.ParamCodeColumn.ColumnName
                + "\" FROM \"" + BxCoreUtility.DBTableName(SoldaRen.Me.TestTemplateParameter) + "\" WHERE \"Code\" = '" + code + "' ORDER BY \"LineId\"")).ToArray();
        }
    }
}
