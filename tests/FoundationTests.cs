using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Fensanix.Foundation.SboGui;
using SAPbouiCOM;
using Xunit;

namespace Backend.Tests
{
    public class FoundationTests
    {
        /// <summary>
        /// The add-on exe as the README starts it: it connects to the client stand-in, runs its
        /// message loop and ends when the client's input closes.
        /// </summary>
        [Fact]
        public void AddOnConnectsToTheClientAndEndsWhenItsInputCloses()
        {
            string logged = RunAddOn();
            Assert.Contains("Connecting plug-in Fensanix.Quality.AddOnPlugin.TordeniaQualityAddOnPlugin", logged);
            Assert.Contains("'Fensanix Quality' is connected to the client.", logged);
            Assert.Contains("The client shuts down", logged);
        }

        /// <summary>
        /// The quality plug-in, started by the add-on, sets up its tables in the company database
        /// (a setup ends that start and asks for a restart); started again, it stops at the licence
        /// check, since no signature keys ship.
        /// </summary>
        [Fact]
        public void QualityPluginSetsUpItsTablesAndStopsAtTheLicenceCheck()
        {
            string logged = RunAddOn();
            // A first start on a company database without the plug-in's tables only creates them
            // and ends there, so a second start is needed to reach the licence check.
            if (logged.Contains("DatabaseStructureForAddOnHasBeenCreatedUpgradedRestartSBO"))
            {
                logged = RunAddOn();
            }
            Assert.Contains("Plug-in Fensanix.Quality.AddOnPlugin.TordeniaQualityAddOnPlugin did not start.", logged);
            Assert.Contains("Cannot load licensing system extra data", logged);
            SAPbobsCOM.Company company = CompanyDatabase.Connect();
            try
            {
                var recordset = (SAPbobsCOM.Recordset)company.GetBusinessObject(SAPbobsCOM.BoObjectTypes.BoRecordset);
                // Counts the user tables whose names start with @PMXQC, so tables other plug-ins
                // make are not counted.
                recordset.DoQuery("SELECT COUNT(*) FROM \"M_TABLES\" WHERE \"TABLE_NAME\" LIKE '@PMXQC%'");
                // Nine is the number of tables the plug-in's setup creates; a table added to or
                // dropped from that setup changes this count.
                Assert.Equal(9, Convert.ToInt32(recordset.Fields.Item(0).Value));
            }
            finally
            {
                // Disconnects in finally, so a failed assertion does not leave the company
                // connection open for later tests.
                company.Disconnect();
            }
        }

        private static string RunAddOn()
        {
            return AddOnProcess.Run("FensanixQualityAddOn.exe");
        }

        /// <summary>
        /// A plug-in's answer to a menu event reaches the client: cancelled, the client stops the
        /// click, so no event after it follows.
        /// </summary>
        [Fact]
        public void PluginGetsTheClientsEventsAndCanStopThem()
        {
            ApplicationClass client = new ApplicationClass(new StringWriter());
            using (new TestAddOn(client))
            {
                // The add-on builds the plug-in itself, so the test reaches that instance through
                // the static Last.
                RecordingPlugin plugin = RecordingPlugin.Last;
                Assert.Equal(new[] { "InitializePlugin", "AddMenuItems 43520" }, plugin.Calls);
                // Cleared so that only the menu events below are compared.
                plugin.Calls.Clear();

                client.ActivateMenuItem("2048");
                plugin.Cancel = true;
                client.ActivateMenuItem("2048");

                // The first click gives a before event (True) and an after event (False). The
                // second is cancelled in its before event, so its after event never comes: three
                // calls, not four.
                Assert.Equal(new[] { "menu 2048 True", "menu 2048 False", "menu 2048 True" }, plugin.Calls);
            }
            // Leaving the using block disposes the add-on, which must dispose the plug-in last of
            // all.
            Assert.Equal("Dispose", RecordingPlugin.Last.Calls[RecordingPlugin.Last.Calls.Count - 1]);
        }

        private class TestAddOn : SboAddOnMaster
        {
            public TestAddOn(SAPbouiCOM.Application application)
                : base("Test", application, null)
            {
            }

            protected override IEnumerable<Type> PluginTypes()
            {
                return new[] { typeof(RecordingPlugin) };
            }
        }

        private class RecordingPlugin : ISboAddOnPlugin
        {
            public static RecordingPlugin Last;
            public readonly List<string> Calls = new List<string>();
            public bool Cancel;

            public RecordingPlugin(TestAddOn addOn)
            {
                // Each new instance replaces the last, so Last points at the one the add-on made
                // most recently.
                Last = this;
            }

            public void InitializePlugin()
            {
                Calls.Add("InitializePlugin");
            }

            public void CreateAddOnMenu(SAPbouiCOM.Application application, MenuItem rootMenuItem, ref MenuItem addOnMenuItem)
            {
            }

            public void AddMenuItems(SAPbouiCOM.Application application, MenuItem rootMenuItem, MenuItem addOnMenuItem)
            {
                Calls.Add("AddMenuItems " + rootMenuItem.UID);
            }

            public void RemoveMenuItems(MenuItem rootMenuItem)
            {
            }

            public void OnMenuEvent(MenuEventArgs e)
            {
                Calls.Add("menu " + e.EventData.MenuUID + " " + e.EventData.BeforeAction);
                // The flag set on the before event is what stops the click in the client.
                e.Cancel = Cancel;
            }

            public void OnItemEvent(ApplicationItemEventArgs e)
            {
            }

            public void OnFormDataEvent(FormDataEventArgs e)
            {
            }

            public void OnRightClick(SboRightClickEventArgs e)
            {
            }

            public void Dispose()
            {
                Calls.Add("Dispose");
            }
        }
    }
}
