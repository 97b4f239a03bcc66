using System;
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
            SoldaRen.ParametersDataTable parameters = SoldaRen.Me.Parameters;
            AddOnProcess.RunBehindTheLicence("quit\n"); // the plug-in's DB setup makes the parameters table on a new company database
            CompanyDatabase.Execute("INSERT INTO \"OITM\" (\"ItemCode\", \"ItemName\", \"InvntItem\", \"Phantom\", \"ManBtchNum\", \"ManSerNum\", \"ManOutOnly\", \"ByWh\", "
                + "\"frozenFor\", \"PrchseItem\", \"SellItem\") VALUES ('" + item + "', 'Bolt', 'Y', 'N', 'N', 'N', 'N', 'N', 'N', 'Y', 'Y')",
                "INSERT INTO \"" + BxCoreUtility.DBTableName(parameters) + "\" (\"Code\", \"Name\", \"Canceled\", \"" + parameters.ValueTypeColumn.ColumnName
                + "\") VALUES ('" + colour + "', 'Colour', 'N', '" + SoldaRen.QCParameterValueTypes.VSTR_String + "'), ('" + madeOn + "', 'Made on', 'N', '"
                + SoldaRen.QCParameterValueTypes.VSTR_Date + "')");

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

        /// <summary>Row 2 of a template's matrix, a float parameter, is selected by its row header and its limits typed into the Float pane are saved.</summary>
        [Fact]
        public void SecondMatrixRowIsSelectedAndItsFloatLimitsSaved()
        {
            string id = Guid.NewGuid().ToString("N").Substring(0, 8);
            string template = "TF" + id, colour = "PC" + id, length = "PL" + id;
            SoldaRen.ParametersDataTable parameters = SoldaRen.Me.Parameters;
            AddOnProcess.RunBehindTheLicence("quit\n"); // the plug-in's DB setup makes the parameters table on a new company database
            CompanyDatabase.Execute("INSERT INTO \"" + BxCoreUtility.DBTableName(parameters) + "\" (\"Code\", \"Name\", \"Canceled\", \"" + parameters.ValueTypeColumn.ColumnName
                + "\") VALUES ('" + colour + "', 'Colour', 'N', '" + SoldaRen.QCParameterValueTypes.VSTR_String + "'), ('" + length + "', 'Length', 'N', '"
                + SoldaRen.QCParameterValueTypes.VSTR_Float + "')");

            AddOnProcess.RunBehindTheLicence("menu PMXQCTESTT\nmenu 1282\nset QCTTFR10 Code " + template + "\nset QCTTFR10 Name Lengths\n"
                + "cell QCTTFR10 PQCTTPMTXV PQCTTPPCD 1 " + colour + "\ncell QCTTFR10 PQCTTPMTXV PQCTTPPCD 2 " + length + "\nselect QCTTFR10 PQCTTPMTXV 2\n"
                + "set QCTTFR10 QCTTFME 0\nset QCTTFR10 QCTTFMF 1.5\nset QCTTFR10 QCTTFMT 2\nset QCTTFR10 QCTTFNV 5.25\nset QCTTFR10 QCTTFXT 8\n"
                + "set QCTTFR10 QCTTFXF 9\nset QCTTFR10 QCTTFXE 10\npress QCTTFR10 1\nquit\n");

            SoldaRen.TestTemplateParameterDataTable lines = SoldaRen.Me.TestTemplateParameter;
            Assert.Equal(new[] { "1.5 5.25 9" }, CompanyDatabase.Query("SELECT CAST(\"" + lines.MinFailValueColumn.ColumnName + "\" AS REAL) || ' ' || CAST(\""
                + lines.NominalValueColumn.ColumnName + "\" AS REAL) || ' ' || CAST(\"" + lines.MaxFailValueColumn.ColumnName + "\" AS REAL) FROM \""
                + BxCoreUtility.DBTableName(lines) + "\" WHERE \"Code\" = '" + template + "' AND \"" + lines.ParamCodeColumn.ColumnName + "\" = '" + length + "'"));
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
    }
}
