using System;
using System.Linq;
using Xunit;

namespace Backend.Tests
{
    /// <summary>The QC parameters form (menu PMXQCPARS) behind the licence check.</summary>
    public class QcParametersTests
    {
        /// <summary>
        /// A parameter whose value type (from the combo box) is a list gets two valid values of the
        /// library in its matrix, is added, and is found again by its Code with its rows; the library
        /// then finds a value that the parameter uses (and so checks its lines) without an error.
        /// </summary>
        [Fact]
        public void ParameterWithValidValuesIsAddedAndFound()
        {
            // An 8-character suffix from a new GUID keeps codes apart on the shared company
            // database across runs.
            string id = Guid.NewGuid().ToString("N").Substring(0, 8);
            string red = "R" + id, blue = "B" + id, code = "P" + id;
            // Each line is one client action. Menus 1282 and 1281 are the client's Add and Find,
            // and 1292 adds a matrix row. Value type 8 is the list type. Carriage returns are
            // removed so the asserts can use \n alone.
            string printed = AddOnProcess.RunBehindTheLicence(
                "menu PMXQCVAVL\nmenu 1282\nset PMXQCVVL0 Code " + red + "\nset PMXQCVVL0 Name Red\npress PMXQCVVL0 1\n"
                + "set PMXQCVVL0 Code " + blue + "\nset PMXQCVVL0 Name Blue\npress PMXQCVVL0 1\nclose PMXQCVVL0\n"
                + "menu PMXQCPARS\nmenu 1282\nset PMXQCPARS0 Code " + code + "\nset PMXQCPARS0 Name Colour\ncombo PMXQCPARS0 VTypE 8\n"
                + "cell PMXQCPARS0 PQCPVVMTXV PQCPVVVVCD 1 " + red + "\nmenu 1292\ncell PMXQCPARS0 PQCPVVMTXV PQCPVVVVCD 2 " + blue + "\n"
                + "press PMXQCPARS0 1\nmenu 1281\nset PMXQCPARS0 Code " + code + "\npress PMXQCPARS0 1\nshow PMXQCPARS0\nclose PMXQCPARS0\n"
                + "menu PMXQCVAVL\nmenu 1281\nset PMXQCVVL0 Code " + blue + "\npress PMXQCVVL0 1\nshow PMXQCVVL0\nquit\n").Replace("\r", "");
            Assert.Contains("1:  | " + red + " | Red | N |  |\n    2:  | " + blue + " | Blue | N |", printed); // the Default box left unticked: its default
            Assert.Contains("fm_OK_MODE\n  Code edit read-only = " + blue + "\n", printed); // a value in use keeps its code
            Assert.DoesNotContain("BXPERROR", printed);
            // Read gives the name and value type, then the valid values in LineId order.
            Assert.Equal(new[] { "Colour", "8", red, blue }, Read(code));
        }

        /// <summary>
        /// A parameter row's value is chosen from the plug-in's library list (its row, as the list shows the active values),
        /// fills the row's name, and its link arrow opens the library value; the parameter is added with it.
        /// </summary>
        [Fact]
        public void ValidValueIsChosenFromTheLibraryListAndItsLinkArrowOpensIt()
        {
            string id = Guid.NewGuid().ToString("N").Substring(0, 8);
            string red = "R" + id, code = "P" + id;
            // Starting once lets the plug-in create its tables before rows are inserted straight
            // into them.
            AddOnProcess.RunBehindTheLicence("quit\n"); // the plug-in's DB setup makes its tables on a new company database
            CompanyDatabase.Execute("INSERT INTO \"@PMXQCVVLIB\" (\"Code\", \"Name\", \"Canceled\") VALUES ('" + red + "', 'Red', 'N')");
            // The grid row to pick is the value's place among the non-cancelled library rows,
            // taken in the order the database returns them.
            int position = Array.IndexOf(CompanyDatabase.Query("SELECT \"Code\" FROM \"@PMXQCVVLIB\" WHERE \"Canceled\" <> 'Y'"), red);

            string printed = AddOnProcess.RunBehindTheLicence("menu PMXQCPARS\nmenu 1282\nset PMXQCPARS0 Code " + code + "\nset PMXQCPARS0 Name Colour\ncombo PMXQCPARS0 VTypE 8\n"
                + "choose PMXQCPARS0 PQCPVVMTXV PQCPVVVVCD 1\nselect PMXQCCFLVV0 CFLGRID1 " + position + "\npress PMXQCCFLVV0 1\nshow PMXQCPARS0\n"
                + "link PMXQCPARS0 PQCPVVMTXV PQCPVVVVCD 1\npress PMXQCPARS0 1\nquit\n").Replace("\r", "");

            Assert.Contains("\n    1:  | " + red + " | Red |", printed);
            Assert.Contains("\"ValidValueLibrary\" type PMXQCVVL, fm_OK_MODE\n  Code edit = " + red + "\n", printed);
            Assert.Equal(new[] { "Colour", "8", red }, Read(code));
        }

        /// <summary>
        /// A typed value that the library lacks (its list closed without a pick) is added, and the parameter is found again with it and an empty name.
        /// </summary>
        [Fact]
        public void ValidValueMissingFromTheLibraryIsFoundAgain()
        {
            string id = Guid.NewGuid().ToString("N").Substring(0, 8);
            string code = "P" + id;
            // The typed code is not in the library. Closing the choose list without a pick keeps
            // the code as typed.
            string printed = AddOnProcess.RunBehindTheLicence("menu PMXQCPARS\nmenu 1282\nset PMXQCPARS0 Code " + code + "\nset PMXQCPARS0 Name Colour\ncombo PMXQCPARS0 VTypE 8\n"
                + "cell PMXQCPARS0 PQCPVVMTXV PQCPVVVVCD 1 X" + id + "\nclose PMXQCCFLVV0\npress PMXQCPARS0 1\n"
                + "menu 1281\nset PMXQCPARS0 Code " + code + "\npress PMXQCPARS0 1\nshow PMXQCPARS0\nquit\n").Replace("\r", "");

            Assert.Contains("fm_OK_MODE\n  Code edit = " + code + "\n", printed);
            Assert.Contains("\n    1:  | X" + id + " |  | N |  |\n", printed);
            Assert.DoesNotContain("BXPERROR", printed);
            Assert.Equal(new[] { "Colour", "8", "X" + id }, Read(code));
        }

        /// <summary>A list-type parameter whose only (empty) value row is deleted is refused with the empty-list message, not an error.</summary>
        [Fact]
        public void ParameterWithNoValueRowsIsRefused()
        {
            string code = "P" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // Row 1 is selected, then deleted with 1293, which leaves the list-type parameter with
            // no value rows.
            string printed = AddOnProcess.RunBehindTheLicence("menu PMXQCPARS\nmenu 1282\nset PMXQCPARS0 Code " + code + "\nset PMXQCPARS0 Name Colour\ncombo PMXQCPARS0 VTypE 8\n"
                + "select PMXQCPARS0 PQCPVVMTXV 1\nmenu 1293\npress PMXQCPARS0 1\nquit\n");

            Assert.Contains("status (error): ValidationErrorValidValueListIsEmpty", printed);
            Assert.DoesNotContain("BXPERROR", printed);
            // Nothing is saved for a refused parameter, so Read finds no rows.
            Assert.Empty(Read(code));
        }

        /// <summary>The Remove menu removes a found parameter with its valid values; one that a template uses stays, as the plug-in refuses it.</summary>
        [Fact]
        public void ParameterIsRemovedUnlessATemplateUsesIt()
        {
            string id = Guid.NewGuid().ToString("N").Substring(0, 8);
            string free = "P" + id, used = "U" + id;
            AddOnProcess.RunBehindTheLicence("quit\n"); // the plug-in's DB setup makes its tables on a new company database
            // The rows are written directly. Only the parameter "used" is referenced by a template
            // line, and only "free" has a valid value.
            CompanyDatabase.Execute("INSERT INTO \"@PMXQCPARAM\" (\"Code\", \"Name\", \"Canceled\", \"U_TORDENIAVTypE\") VALUES ('" + free + "', 'Colour', 'N', '8'), ('"
                + used + "', 'Length', 'N', '1')", "INSERT INTO \"@PMXQCVVLIB\" (\"Code\", \"Name\", \"Canceled\") VALUES ('R" + id + "', 'Red', 'N')",
                "INSERT INTO \"@PMXQCPARMVV\" (\"Code\", \"LineId\", \"U_TORDENIAVVal\") VALUES ('" + free + "', 1, 'R" + id + "')",
                // the template line with its Y/N flags, which the plug-in's data set reads as not null
                "INSERT INTO \"@PMXQCTESTTEMPLPRM\" (\"Code\", \"LineId\", \"U_TORDENIAParamCd\", \"U_TORDENIADefBoolVal\", \"U_TORDENIAHasDefVal\", "
                + "\"U_TORDENIAIgnoreDefVal\", \"U_TORDENIAIsWeight\", \"U_TORDENIAIsMand\") VALUES ('T" + id + "', 1, '" + used + "', 'N', 'N', 'N', 'N', 'N')");

            // Remove (1283) is tried first on the used parameter, then on the free one after a new
            // Find.
            AddOnProcess.RunBehindTheLicence("menu PMXQCPARS\nset PMXQCPARS0 Code " + used + "\npress PMXQCPARS0 1\nmenu 1283\n"
                + "menu 1281\nset PMXQCPARS0 Code " + free + "\npress PMXQCPARS0 1\nmenu 1283\nquit\n");

            Assert.Empty(Read(free));
            // The used parameter stays with its name and type, and it never had valid values.
            Assert.Equal(new[] { "Length", "1" }, Read(used));
        }

        /// <summary>
        /// Cancel marks a found parameter cancelled once confirmed, and the form shows it again read-only and refuses typing; Restore makes it live
        /// again, with its valid value kept.
        /// </summary>
        [Fact]
        public void ParameterIsCancelledAndRestored()
        {
            string id = Guid.NewGuid().ToString("N").Substring(0, 8);
            AddParameterWithValue("P" + id, "R" + id);

            // 1284 cancels the parameter, the Name edit is then refused, and 1285 restores it.
            string printed = AddOnProcess.RunBehindTheLicence("menu PMXQCPARS\nset PMXQCPARS0 Code P" + id + "\npress PMXQCPARS0 1\nmenu 1284\nset PMXQCPARS0 Name Scratch\nshow PMXQCPARS0\n"
                + "menu 1285\nshow PMXQCPARS0\nquit\n").Replace("\r", "");

            Assert.Contains("error: Name on form PMXQCPARS0 cannot be edited", printed);
            Assert.Contains("fm_OK_MODE\n  Code edit read-only = P" + id + "\n  STCode static \"Code\"\n  Name edit read-only = Colour\n  STName static \"Name\"\n"
                + "  Canceled check_box read-only = Y\n", printed);
            Assert.Contains("fm_OK_MODE\n  Code edit = P" + id + "\n  STCode static \"Code\"\n  Name edit = Colour\n  STName static \"Name\"\n"
                + "  Canceled check_box read-only = N\n", printed);
            // "Scratch" was never saved, so the name is still Colour, and Canceled is back to N.
            Assert.Equal(new[] { "Colour", "8", "R" + id, "N" }, Read("P" + id).Concat(CompanyDatabase.Query("SELECT \"Canceled\" FROM \"@PMXQCPARAM\" WHERE \"Code\" = 'P" + id + "'")));
        }

        /// <summary>Cancel of a library value that a parameter uses is refused by the plug-in before the client asks.</summary>
        [Fact]
        public void UsedValidValueIsNotCancelled()
        {
            string id = Guid.NewGuid().ToString("N").Substring(0, 8);
            AddParameterWithValue("P" + id, "R" + id);

            // 1284 tries to cancel the library value that the parameter uses.
            string printed = AddOnProcess.RunBehindTheLicence("menu PMXQCVAVL\nmenu 1281\nset PMXQCVVL0 Code R" + id + "\npress PMXQCVVL0 1\nmenu 1284\nquit\n");

            Assert.Contains("status: CannotCancelOrRemoveObject", printed);
            // No message line shows that the refusal came before the client's confirmation prompt.
            Assert.DoesNotContain("message:", printed);
            Assert.Equal(new[] { "N" }, CompanyDatabase.Query("SELECT \"Canceled\" FROM \"@PMXQCVVLIB\" WHERE \"Code\" = 'R" + id + "'"));
        }

        /// <summary>A parameter named Colour whose value type is a list, with one valid value of the library.</summary>
        private static void AddParameterWithValue(string code, string value)
        {
            AddOnProcess.RunBehindTheLicence("quit\n"); // the plug-in's DB setup makes its tables on a new company database
            CompanyDatabase.Execute("INSERT INTO \"@PMXQCPARAM\" (\"Code\", \"Name\", \"Canceled\", \"U_TORDENIAVTypE\") VALUES ('" + code + "', 'Colour', 'N', '8')",
                "INSERT INTO \"@PMXQCVVLIB\" (\"Code\", \"Name\", \"Canceled\") VALUES ('" + value + "', 'Red', 'N')",
                "INSERT INTO \"@PMXQCPARMVV\" (\"Code\", \"LineId\", \"U_TORDENIAIsDefVal\", \"U_TORDENIAVVal\") VALUES ('" + code + "', 1, 'N', '" + value + "')");
        }

        /// <summary>
        /// Returns an empty array when no parameter has this code, as the refused and removed cases
        /// expect.
        /// </summary>
        private static string[] Read(string code)
        {
            return CompanyDatabase.Query("SELECT \"Name\", \"U_TORDENIAVTypE\" FROM \"@PMXQCPARAM\" WHERE \"Code\" = '" + code + "'")
                .Concat(CompanyDatabase.Query("SELECT \"U_TORDENIAVVal\" FROM \"@PMXQCPARMVV\" WHERE \"Code\" = '" + code + "' ORDER BY \"LineId\"")).ToArray();
        }
    }
}
