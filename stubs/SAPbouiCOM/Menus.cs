// Plain stand-in for the host client's UI API (SAPbouiCOM), not the real one: the client's menus,
// kept in memory. The client starts with its own top menus, under which add-ons put theirs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;

namespace SAPbouiCOM
{
    public class Menus : IEnumerable
    {
        internal const string FindMenuUID = "1281";
        internal const string AddMenuUID = "1282";
        internal const string RemoveMenuUID = "1283";
        internal const string CancelMenuUID = "1284";
        internal const string RestoreMenuUID = "1285";
        internal const string DuplicateMenuUID = "1287";
        internal const string NextRecordMenuUID = "1288";
        internal const string PreviousRecordMenuUID = "1289";
        internal const string FirstRecordMenuUID = "1290";
        internal const string LastRecordMenuUID = "1291";
        internal const string AddRowMenuUID = "1292";
        internal const string DeleteRowMenuUID = "1293";

        // the client's own menus: UID, parent UID (null for the top), caption, popup
        private static readonly object[][] theStandardMenus =
        {
            new object[] { "43520", null, "Modules", true },
            new object[] { "3328", "43520", "Administration", true },
            new object[] { "43525", "3328", "Setup", true },
            new object[] { "11520", "43525", "Inventory", true },
            new object[] { "2560", "43520", "Sales Opportunities", true },
            new object[] { "2048", "43520", "Sales - A/R", true },
            new object[] { "2304", "43520", "Purchasing - A/P", true },
            new object[] { "43535", "43520", "Business Partners", true },
            new object[] { "43537", "43520", "Banking", true },
            new object[] { "3072", "43520", "Inventory", true },
            new object[] { "43540", "3072", "Inventory Transactions", true },
            new object[] { "4352", "43520", "Production", true },
            new object[] { ResourceMasterData.MenuUID, "4352", "Resource Master Data", false },
            new object[] { "43543", "43520", "MRP", true },
            new object[] { "3584", "43520", "Service", true },
            new object[] { "43544", "43520", "Human Resources", true },
            new object[] { "43545", "43520", "Reports", true },
            new object[] { "1280", null, "Data", true },
            new object[] { FindMenuUID, "1280", "Find", false },
            new object[] { AddMenuUID, "1280", "Add", false },
            new object[] { RemoveMenuUID, "1280", "Remove", false },
            new object[] { CancelMenuUID, "1280", "Cancel", false },
            new object[] { RestoreMenuUID, "1280", "Restore", false },
            new object[] { DuplicateMenuUID, "1280", "Duplicate", false },
            new object[] { NextRecordMenuUID, "1280", "Next Record", false },
            new object[] { PreviousRecordMenuUID, "1280", "Previous Record", false },
            new object[] { FirstRecordMenuUID, "1280", "First Data Record", false },
            new object[] { LastRecordMenuUID, "1280", "Last Data Record", false },
            new object[] { AddRowMenuUID, "1280", "Add Row", false },
            new object[] { DeleteRowMenuUID, "1280", "Delete Row", false },
            new object[] { "40960", null, "View", true },
            new object[] { "6913", "40960", "User-Defined Fields", false },
            new object[] { "15874", "40960", "System Information", false },
            new object[] { "4864", null, "Tools", true },
            new object[] { "51200", "4864", "User-Defined Windows", true },
            new object[] { "43523", null, "Add-Ons", true },
            new object[] { "1024", null, "Window", true },
            new object[] { "43564", null, "Help", true },
        };

        private readonly ApplicationClass myApp;
        private readonly MenuItem myParent;
        private readonly List<MenuItem> myItems = new List<MenuItem>();

        internal Menus(ApplicationClass app, MenuItem parent)
        {
            myApp = app;
            myParent = parent;
        }

        /// <summary>
        /// Only a few of the client's own menus are built here. Looking up any other standard UID
        /// throws in Find and Item and gives false in Exists, unlike the client, which has them
        /// all.
        /// </summary>
        internal static void AddStandardMenus(ApplicationClass app)
        {
            foreach (object[] m in theStandardMenus)
            {
                Menus parent = m[1] == null ? app.Menus : app.Menus.Find((string)m[1], true).SubMenus;
                parent.Insert((string)m[0], (string)m[2], (bool)m[3] ? BoMenuType.mt_POPUP : BoMenuType.mt_STRING, -1);
            }
        }

        public int Count
        {
            get { return myItems.Count; }
        }

        /// <summary>A menu by its UID (on the application's menus: any menu of the client) or its position.</summary>
        public MenuItem Item(object Index)
        {
            if (Index is int)
            {
                return myItems[(int)Index];
            }
            return Find((string)Index, true);
        }

        public bool Exists(string ID)
        {
            return Find(ID, false) != null;
        }

        public MenuItem AddEx(MenuCreationParams oCreationPackage)
        {
            if (Exists(oCreationPackage.UniqueID))
            {
                throw new COMException("Menu " + oCreationPackage.UniqueID + " already exists.");
            }
            MenuItem added = Insert(oCreationPackage.UniqueID, oCreationPackage.String, oCreationPackage.Type, oCreationPackage.Position);
            added.Enabled = oCreationPackage.Enabled;
            added.Image = oCreationPackage.Image;
            myApp.Show("menu added: " + added.UID + " \"" + added.String + "\"" + (myParent == null ? "" : " in " + myParent.UID));
            return added;
        }

        public void RemoveEx(string ID)
        {
            MenuItem menu = Find(ID, true);
            menu.Parent.myItems.Remove(menu);
        }

        public void Remove(object oMenuItem)
        {
            myItems.Remove((MenuItem)oMenuItem);
        }

        public string GetAsXML()
        {
            var xml = new StringBuilder("<Application><Menus>");
            AppendXml(xml);
            return xml.Append("</Menus></Application>").ToString();
        }

        public IEnumerator GetEnumerator()
        {
            return myItems.GetEnumerator();
        }

        private MenuItem Insert(string uid, string caption, BoMenuType type, int position)
        {
            var menu = new MenuItem(myApp, this, uid, caption, type);
            if (position < 0 || position > myItems.Count)
            {
                myItems.Add(menu);
            }
            else
            {
                myItems.Insert(position, menu);
            }
            return menu;
        }

        /// <summary>The menu with the UID among these menus and below them (the application's menus: all menus).</summary>
        internal MenuItem Find(string uid, bool mustExist)
        {
            foreach (MenuItem m in myItems)
            {
                MenuItem found = m.UID == uid ? m : (m.SubMenus == null ? null : m.SubMenus.Find(uid, false));
                if (found != null)
                {
                    return found;
                }
            }
            if (mustExist)
            {
                throw new COMException("Menu " + uid + " not found.");
            }
            return null;
        }

        private void AppendXml(StringBuilder xml)
        {
            foreach (MenuItem m in myItems)
            {
                xml.Append("<Menu UniqueID=\"").Append(System.Security.SecurityElement.Escape(m.UID))
                    .Append("\" String=\"").Append(System.Security.SecurityElement.Escape(m.String))
                    .Append("\" Type=\"").Append((int)m.Type).Append("\">");
                if (m.SubMenus != null)
                {
                    xml.Append("<Menus>");
                    m.SubMenus.AppendXml(xml);
                    xml.Append("</Menus>");
                }
                xml.Append("</Menu>");
            }
        }
    }

    public class MenuItem
    {
        private readonly ApplicationClass myApp;

        internal MenuItem(ApplicationClass app, Menus parent, string uid, string caption, BoMenuType type)
        {
            myApp = app;
            Parent = parent;
            UID = uid;
            String = caption;
            Type = type;
            Enabled = true;
            SubMenus = type == BoMenuType.mt_POPUP ? new Menus(app, this) : null;
        }

        internal Menus Parent { get; private set; }

        public string UID { get; private set; }
        public string String { get; set; }
        public BoMenuType Type { get; private set; }
        public bool Enabled { get; set; }
        public bool Checked { get; set; }
        public string Image { get; set; }
        public Menus SubMenus { get; private set; }

        /// <summary>Clicks the menu, as a person would.</summary>
        public void Activate()
        {
            myApp.ClickMenu(this);
        }
    }

    public class MenuCreationParams
    {
        public MenuCreationParams()
        {
            Position = -1;
            Enabled = true;
        }

        public string UniqueID { get; set; }
        public string String { get; set; }
        public BoMenuType Type { get; set; }
        public bool Enabled { get; set; }
        public int Position { get; set; }
        public string Image { get; set; }
    }
}
