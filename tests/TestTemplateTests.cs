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
            string id = Guid.NewGuid().ToString("N").Substring(0, 8);
            string template = "TT" + id, item = "IT" + id, colour = "PC" + id, madeOn = "PD" + id;
            AddItemAndParameters(item, colour, madeOn);

            string printed = AddOnProcess.RunBehindTheLicence(
                "menu PMXQCTESTT\nmenu 1282\nset QCTTFR10 Code " + template + "\nset QCTTFR10 Name For bolts\nset QCTTFR10 PXQCTTC1 Y\n"
                + "set QCTTFR10 PXQCTTI " + item + "\ncell QCTTFR10 PQCTTPMTXV PQCTTPPCD 1 " + colour + "\ncell QCTTFR10 PQCTTPMTXV PQCTTPPCD 2 " + madeOn + "\n"
                + "press QCTTFR10 1\nmenu 1281\nset QCTTFR10 Code " + template + "\npress QCTTFR10 1\nshow QCTTFR10\n"
                + "set QCTTFR10 PXQCTTRM Checked twice\npress QCTTFR10 1\nquit\n").Replace("\r", "");

            Assert.Contains("\n    1:  | " + colour + " | Colour | String |", printed);
            Assert.Contains("\n    2:  | " + madeOn + " | Made on | Date |", printed);
            SoldaRen.TestTemplateDataTable templates = SoldaRen.Me.TestTemplate;
            Assert.Equal(new[] { "Y", item, "Checked twice" }, CompanyDatabase.Query("SELECT \"" + templates.IncludeItemsColumn.ColumnName + "\", \"" + templates.ItemCodeColumn.ColumnName
                + "\", \"" + templates.RemarkColumn.ColumnName + "\" FROM \"" + BxCoreUtility.DBTableName(templates) + "\" WHERE \"Code\" = '" + template + "'"));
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

            AddOnProcess.RunBehindTheLicence("menu PMXQCTESTT\nmenu 1282\nset QCTTFR10 Code " + template + "\nset QCTTFR10 Name For bolts\n"
                + "cell QCTTFR10 PQCTTPMTXV PQCTTPPCD 1 " + colour + "\npress QCTTFR10 1\n" + found + "menu 1287\nset QCTTFR10 Code " + copy
                + "\nset QCTTFR10 Name Copy\ncell QCTTFR10 PQCTTPMTXV PQCTTPPCD 1 " + madeOn + "\npress QCTTFR10 1\n" + found + "menu 1283\nquit\n");

            Assert.Equal(new[] { "Copy", "Original", madeOn, colour }, ReadTemplate(copy));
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

            Assert.Contains("\"Resource Master Data\" type 90000, fm_OK_MODE\n  1470000013 edit = " + resource + "\n", printed);
        }

        /// <summary>An item and two parameters (a string and a date) in the company database, once the plug-in's DB setup has made its tables.</summary>
        private static void AddItemAndParameters(string item, string colour, string madeOn)
        {
            SoldaRen.ParametersDataTable parameters = SoldaRen.Me.Parameters;
            AddOnProcess.RunBehindTheLicence("quit\n"); // the plug-in's DB setup makes the parameters table on a new company database
            CompanyDatabase.Execute("INSERT INTO \"OITM\" (\"ItemCode\", \"ItemName\", \"InvntItem\", \"Phantom\", \"ManBtchNum\", \"ManSerNum\", \"ManOutOnly\", \"ByWh\", "
                + "\"frozenFor\", \"PrchseItem\", \"SellItem\") VALUES ('" + item + "', 'Bolt', 'Y', 'N', 'N', 'N', 'N', 'N', 'N', 'Y', 'Y')",
                "INSERT INTO \"" + BxCoreUtility.DBTableName(parameters) + "\" (\"Code\", \"Name\", \"Canceled\", \"" + parameters.ValueTypeColumn.ColumnName
                + "\") VALUES ('" + colour + "', 'Colour', 'N', '" + SoldaRen.QCParameterValueTypes.VSTR_String + "'), ('" + madeOn + "', 'Made on', 'N', '"
                + SoldaRen.QCParameterValueTypes.VSTR_Date + "')");
        }

        /// <summary>The template's name and remark, then its parameter codes by line.</summary>
        private static string[] ReadTemplate(string code)
        {
            return CompanyDatabase.Query("SELECT \"Name\", \"" + SoldaRen.Me.TestTemplate.RemarkColumn.ColumnName + "\" FROM \"" + BxCoreUtility.DBTableName(SoldaRen.Me.TestTemplate)
                + "\" WHERE \"Code\" = '" + code + "'").Concat(CompanyDatabase.Query("SELECT \"" + SoldaRen.Me.TestTemplateParameter.ParamCodeColumn.ColumnName
                + "\" FROM \"" + BxCoreUtility.DBTableName(SoldaRen.Me.TestTemplateParameter) + "\" WHERE \"Code\" = '" + code + "' ORDER BY \"LineId\"")).ToArray();
        }
    }
}
