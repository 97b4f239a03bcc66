using System;
using System.Linq;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// The quality plug-in's forms made for its user-defined objects, behind the licence check: the
    /// client adds, finds and updates their records through the DI API when a person presses OK.
    /// </summary>
    public class UdoFormsTests
    {
        /// <summary>A valid value is added, found again by its Code and updated.</summary>
        [Fact]
        public void ValidValueLibraryRecordIsAddedFoundAndUpdated()
        {
            // A fresh code per run avoids clashes on the shared company database.
            string code = "VV" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string printed = AddOnProcess.RunBehindTheLicence(
                "menu PMXQCVAVL\nmenu 1282\nset PMXQCVVL0 Code " + code + "\nset PMXQCVVL0 Name Added value\npress PMXQCVVL0 1\n"
                + "menu 1281\nset PMXQCVVL0 Code " + code + "\npress PMXQCVVL0 1\nshow PMXQCVVL0\n"
                + "set PMXQCVVL0 Name Updated value\npress PMXQCVVL0 1\nquit\n");
            // This printout is taken after Find and before the update, so it shows the form in OK
            // mode with the added name; the database check below sees the update.
            Assert.Contains("fm_OK_MODE\n  Code edit = " + code + "\n  STCode static \"Code\"\n  Name edit = Added value", printed.Replace("\r", ""));
            Assert.Equal("Updated value", ReadName("@PMXQCVVLIB", code));
        }

        /// <summary>A reason code is added and found again by its Code (the form is opened by the test-only start's menu for it).</summary>
        [Fact]
        public void ReasonCodeIsAddedAndFound()
        {
            string code = "RC" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string printed = AddOnProcess.RunBehindTheLicence(
                "menu PMXQCRECO\nmenu 1282\nset PMXQCRSN0 Code " + code + "\nset PMXQCRSN0 Name Broken seal\npress PMXQCRSN0 1\n"
                + "menu 1281\nset PMXQCRSN0 Code " + code + "\npress PMXQCRSN0 1\nshow PMXQCRSN0\nquit\n");
            // The found record must print in OK mode with its added name.
            Assert.Contains("fm_OK_MODE\n  Code edit = " + code + "\n  STCode static \"Code\"\n  Name edit = Broken seal", printed.Replace("\r", ""));
            Assert.Equal("Broken seal", ReadName("@PMXQCREASONCODES", code));
        }

        private static string ReadName(string table, string code)
        {
            // With no such record, the result is null.
            return CompanyDatabase.Query("SELECT \"Name\" FROM \"" + table + "\" WHERE \"Code\" = '" + code + "'").FirstOrDefault();
        }
    }
}
