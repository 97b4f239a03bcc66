using System.Collections.Generic;
using System.IO;
using SAPbouiCOM;
using Xunit;

namespace Backend.Tests
{
    public class UiApiTests
    {
        [Fact]
        public void MenuLineRaisesMenuEventBeforeAndAfterAction()
        {
            // The client's printout is discarded here; only the events matter.
            var app = new ApplicationClass(TextWriter.Null);
            var seen = new List<string>();
            app.MenuEvent += (ref MenuEvent ev, out bool bubble) =>
            {
                seen.Add(ev.MenuUID + (ev.BeforeAction ? " before" : " after"));
                // Letting the event bubble lets the action run, which raises the after event.
                bubble = true;
            };
            var menu = (MenuCreationParams)app.CreateObject(BoCreatableObjectType.cot_MenuCreationParams);
            menu.UniqueID = "PMXQCPARS";
            menu.String = "Parameters";
            menu.Type = BoMenuType.mt_STRING;
            app.Menus.Item("43520").SubMenus.AddEx(menu);

            app.ExecuteCommand("menu PMXQCPARS");

            // Executing the menu line raises the event twice, first before and then after the
            // action.
            Assert.Equal(new[] { "PMXQCPARS before", "PMXQCPARS after" }, seen);
        }
    }
}
