// Plain stand-in for the host client's UI API (SAPbouiCOM), not the real one: the client's forms,
// kept in memory, made from creation parameters or from the client's form XML (the XmlData of the
// parameters, LoadBatchActions).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml;

namespace SAPbouiCOM
{
    public class Forms
    {
        private readonly ApplicationClass myApp;
        private readonly List<Form> myForms = new List<Form>();
        private int myNextNumber = 1;

        internal Forms(ApplicationClass app)
        {
            myApp = app;
        }

        public int Count
        {
            get { return myForms.Count; }
        }

        /// <summary>The form a person works on: the one last selected.</summary>
        public Form ActiveForm
        {
            get { return myForms.Count == 0 ? null : myForms[myForms.Count - 1]; }
        }

        /// <summary>A form by its UID or its position.</summary>
        public Form Item(object Index)
        {
            if (Index is int)
            {
                return myForms[(int)Index];
            }
            Form form = Find((string)Index);
            if (form == null)
            {
                throw new COMException("Form " + Index + " not found.");
            }
            return form;
        }

        /// <summary>The count-th open form of the type (counted from 1).</summary>
        public Form GetForm(object Type, int Count)
        {
            Form form = myForms.Find(f => f.TypeEx == Type.ToString() && f.TypeCount == Count);
            if (form == null)
            {
                throw new COMException("No form " + Count + " of type " + Type + ".");
            }
            return form;
        }

        public Form AddEx(FormCreationParams FormCreationPackage)
        {
            FormCreationParams p = FormCreationPackage;
            if (!string.IsNullOrEmpty(p.XmlData))
            {
                return FormXml.Load(myApp, p.XmlData, p);
            }
            Form form = Create(p.UniqueID, p.FormType, p.BorderStyle, p.ObjectType);
            myApp.RaiseItemEvent(form, BoEventTypes.et_FORM_LOAD, false, "");
            return form;
        }

        internal Form Find(string uid)
        {
            return myForms.Find(f => f.UniqueID == uid);
        }

        internal Form Create(string uid, string type, BoFormBorderStyle borderStyle, string objectType)
        {
            if (string.IsNullOrEmpty(uid))
            {
                uid = "F_" + myNextNumber++;
            }
            if (Find(uid) != null)
            {
                throw new COMException("Form " + uid + " already exists.");
            }
            type = string.IsNullOrEmpty(type) ? "-" + uid : type;
            int count = 1;
            while (myForms.Exists(f => f.TypeEx == type && f.TypeCount == count))
            {
                count++;
            }
            var form = new Form(myApp, uid, type, count, borderStyle, objectType);
            if (!string.IsNullOrEmpty(objectType))
            {
                form.Object = FormObject.For(form, objectType);
            }
            myForms.Add(form);
            return form;
        }

        /// <summary>Brings the form to the front; a closed form is gone, as the client's invalid form object is.</summary>
        internal void Activate(Form form)
        {
            if (!myForms.Remove(form))
            {
                throw new COMException("Form " + form.UniqueID + " is closed.");
            }
            myForms.Add(form);
        }

        internal void Remove(Form form)
        {
            myForms.Remove(form);
        }
    }

    public class Form
    {
        private readonly ApplicationClass myApp;
        private bool myVisible;
        private BoFormMode myMode;
        private string myActiveItem;

        internal Form(ApplicationClass app, string uid, string type, int typeCount, BoFormBorderStyle borderStyle, string objectType)
        {
            myApp = app;
            UniqueID = uid;
            TypeEx = type;
            TypeCount = typeCount;
            BorderStyle = borderStyle;
            ObjectType = objectType;
            Title = "";
            Mode = BoFormMode.fm_OK_MODE;
            SupportedModes = -1;
            Width = 400;
            Height = 300;
            Items = new Items(this);
            DataSources = new DataSource();
            ChooseFromLists = new ChooseFromListCollection();
            Menu = new Menus(app, null);
            Settings = new FormSettings();
        }

        internal ApplicationClass App
        {
            get { return myApp; }
        }

        internal int TypeCount { get; private set; }
        internal string ObjectType { get; private set; }

        /// <summary>The user-defined object the form is made for, or null.</summary>
        internal FormObject Object { get; set; }

        public string UniqueID { get; private set; }
        public string TypeEx { get; private set; }
        public string Title { get; set; }
        public BoFormBorderStyle BorderStyle { get; private set; }

        /// <summary>The form's mode; a form of a user-defined object turning to add or find mode starts a new record.</summary>
        public BoFormMode Mode
        {
            get { return myMode; }
            set
            {
                bool newRecord = value != myMode && (value == BoFormMode.fm_ADD_MODE || value == BoFormMode.fm_FIND_MODE);
                myMode = value;
                if (newRecord && Object != null)
                {
                    Object.Clear();
                }
            }
        }

        public int SupportedModes { get; set; }
        public bool AutoManaged { get; set; }
        public BoFormStateEnum State { get; set; }
        public int PaneLevel { get; set; }
        public string DefButton { get; set; }

        /// <summary>The item that has the focus; the add-on moving it there raises no events.</summary>
        public string ActiveItem
        {
            get { return myActiveItem; }
            set
            {
                myActiveItem = value;
                ActiveColUID = "";
                ActiveRow = -1;
            }
        }

        /// <summary>The column and row of the matrix cell that has the focus ("" and -1 for an item).</summary>
        internal string ActiveColUID { get; set; }
        internal int ActiveRow { get; set; }

        public int Left { get; set; }
        public int Top { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        /// <summary>
        /// Always false in this stub; the client gives true for a modal form.
        /// </summary>
        public bool Modal { get { return false; } }
        /// <summary>
        /// Always false in this stub; the client gives true for its own system forms.
        /// </summary>
        public bool IsSystem { get { return false; } }
        public string UDFFormUID { get { return ""; } }
        public Items Items { get; private set; }
        public DataSource DataSources { get; private set; }
        public ChooseFromListCollection ChooseFromLists { get; private set; }
        public Menus Menu { get; private set; }
        public FormSettings Settings { get; private set; }

        /// <summary>
        /// ClientWidth and ClientHeight are Width and Height in this stub; in the client they
        /// measure the inside of the form, without its frame and title bar, and so are smaller.
        /// </summary>
        public int ClientWidth
        {
            get { return Width; }
            set { Width = value; }
        }

        public int ClientHeight
        {
            get { return Height; }
            set { Height = value; }
        }

        /// <summary>Whether the form is the one a person works on.</summary>
        public bool Selected
        {
            get { return myApp.Forms.ActiveForm == this; }
        }

        /// <summary>Showing a form prints it, as the client draws it.</summary>
        public bool Visible
        {
            get { return myVisible; }
            set
            {
                bool shown = value && !myVisible;
                myVisible = value;
                if (shown)
                {
                    myApp.Activate(this);
                    myApp.PrintForm(this);
                }
            }
        }

        public void Select()
        {
            myApp.Activate(this);
        }

        public void Close()
        {
            myApp.CloseForm(this);
        }

        public void Resize(int lWidth, int lHeight)
        {
            Width = lWidth;
            Height = lHeight;
        }

        /// <summary>The client redraws nothing while a form is frozen; the stand-in draws only when asked.</summary>
        public void Freeze(bool newVal)
        {
        }

        /// <summary>
        /// Does nothing in this stub; the client redraws the form.
        /// </summary>
        public void Update()
        {
        }

        /// <summary>
        /// Ignores both arguments in this stub; the client enables or disables the menu entry for
        /// this form.
        /// </summary>
        public void EnableMenu(string MenuUID, bool EnableFlag)
        {
        }

        /// <summary>
        /// Writes only the form and its items with their captions and bindings; the client's XML
        /// also holds the form's data sources.
        /// </summary>
        public string GetAsXML()
        {
            return FormXml.Write(this);
        }
    }

    public class FormCreationParams
    {
        public string UniqueID { get; set; }
        public string FormType { get; set; }
        public BoFormBorderStyle BorderStyle { get; set; }
        public string ObjectType { get; set; }
        public string XmlData { get; set; }
    }

    public class FormSettings
    {
        public FormSettings()
        {
            Enabled = true;
        }

        public bool Enabled { get; set; }
        public bool EnableRowFormat { get; set; }
        public string MatrixUID { get; set; }
    }

    /// <summary>The client's form XML: forms added or updated with their data sources and items.</summary>
    internal static class FormXml
    {
        /// <summary>Runs the actions of the XML; with creation parameters, the form they make is given back.</summary>
        internal static Form Load(ApplicationClass app, string xml, FormCreationParams p)
        {
            var doc = new XmlDocument();
            doc.LoadXml(xml);
            Form last = null;
            foreach (XmlElement action in doc.SelectNodes("//forms/action"))
            {
                foreach (XmlElement f in action.SelectNodes("form"))
                {
                    string uid = p != null && !string.IsNullOrEmpty(p.UniqueID) ? p.UniqueID : f.GetAttribute("uid");
                    Form form;
                    if (action.GetAttribute("type") == "update")
                    {
                        form = app.Forms.Item(uid);
                    }
                    else
                    {
                        string type = p != null && !string.IsNullOrEmpty(p.FormType) ? p.FormType : f.GetAttribute("FormType");
                        form = app.Forms.Create(uid, type, p != null ? p.BorderStyle : (BoFormBorderStyle)Int(f, "BorderStyle", 0),
                            p != null && !string.IsNullOrEmpty(p.ObjectType) ? p.ObjectType : f.GetAttribute("ObjectType"));
                        form.Title = f.GetAttribute("title");
                        form.Left = Int(f, "left", form.Left);
                        form.Top = Int(f, "top", form.Top);
                        form.Width = Int(f, "width", form.Width);
                        form.Height = Int(f, "height", form.Height);
                    }
                    foreach (XmlElement ds in f.SelectNodes("datasources/dbdatasources/action/datasource"))
                    {
                        if (!form.DataSources.DBDataSources.Has(ds.GetAttribute("tablename")))
                        {
                            form.DataSources.DBDataSources.Add(ds.GetAttribute("tablename"));
                        }
                    }
                    foreach (XmlElement ds in f.SelectNodes("datasources/userdatasources/action/datasource"))
                    {
                        form.DataSources.UserDataSources.Add(ds.GetAttribute("uid"), (BoDataType)Int(ds, "type", (int)BoDataType.dt_SHORT_TEXT), Int(ds, "size", 10));
                    }
                    foreach (XmlElement i in f.SelectNodes("items/action/item"))
                    {
                        Item item = form.Items.Add(i.GetAttribute("uid"), (BoFormItemTypes)Int(i, "type", (int)BoFormItemTypes.it_EDIT));
                        item.Left = Int(i, "left", 0);
                        item.Top = Int(i, "top", 0);
                        item.Width = Int(i, "width", item.Width);
                        item.Height = Int(i, "height", item.Height);
                        item.Visible = Int(i, "visible", 1) != 0;
                        item.Enabled = Int(i, "enabled", 1) != 0;
                        item.FromPane = Int(i, "from_pane", 0);
                        item.ToPane = Int(i, "to_pane", 0);
                        item.Description = i.GetAttribute("description");
                        item.LinkTo = i.GetAttribute("linkto");
                        item.AffectsFormMode = Int(i, "AffectsFormMode", 1) != 0;
                        var specific = (XmlElement)i.SelectSingleNode("specific");
                        if (specific != null)
                        {
                            item.SetCaption(specific.GetAttribute("caption"));
                            var bind = (XmlElement)specific.SelectSingleNode("databind");
                            if (bind != null && item.DataBind != null)
                            {
                                item.DataBind.SetBound(Int(bind, "databound", 0) != 0, bind.GetAttribute("table"), bind.GetAttribute("alias"));
                            }
                        }
                    }
                    if (action.GetAttribute("type") != "update")
                    {
                        app.RaiseItemEvent(form, BoEventTypes.et_FORM_LOAD, false, "");
                        if (Int(f, "visible", 0) != 0)
                        {
                            form.Visible = true;
                        }
                    }
                    last = form;
                }
            }
            return last;
        }

        /// <summary>The form as the client's form XML.</summary>
        internal static string Write(Form form)
        {
            var xml = new StringBuilder();
            xml.Append("<Application><forms><action type=\"add\"><form uid=\"").Append(Escape(form.UniqueID))
                .Append("\" FormType=\"").Append(Escape(form.TypeEx))
                .Append("\" title=\"").Append(Escape(form.Title))
                .Append("\" left=\"").Append(form.Left).Append("\" top=\"").Append(form.Top)
                .Append("\" width=\"").Append(form.Width).Append("\" height=\"").Append(form.Height)
                .Append("\" visible=\"").Append(form.Visible ? 1 : 0).Append("\"><items><action type=\"add\">");
            foreach (Item item in form.Items)
            {
                xml.Append("<item uid=\"").Append(Escape(item.UniqueID)).Append("\" type=\"").Append((int)item.Type)
                    .Append("\" left=\"").Append(item.Left).Append("\" top=\"").Append(item.Top)
                    .Append("\" width=\"").Append(item.Width).Append("\" height=\"").Append(item.Height)
                    .Append("\" visible=\"").Append(item.Visible ? 1 : 0).Append("\" enabled=\"").Append(item.Enabled ? 1 : 0)
                    .Append("\" from_pane=\"").Append(item.FromPane).Append("\" to_pane=\"").Append(item.ToPane)
                    .Append("\" description=\"").Append(Escape(item.Description)).Append("\" linkto=\"").Append(Escape(item.LinkTo))
                    .Append("\"><specific caption=\"").Append(Escape(item.Caption)).Append("\">");
                if (item.DataBind != null)
                {
                    xml.Append("<databind databound=\"").Append(item.DataBind.DataBound ? 1 : 0)
                        .Append("\" table=\"").Append(Escape(item.DataBind.TableName))
                        .Append("\" alias=\"").Append(Escape(item.DataBind.Alias)).Append("\"/>");
                }
                xml.Append("</specific></item>");
            }
            return xml.Append("</action></items></form></action></forms></Application>").ToString();
        }

        private static int Int(XmlElement e, string attribute, int defaultValue)
        {
            int value;
            return int.TryParse(e.GetAttribute(attribute), out value) ? value : defaultValue;
        }

        private static string Escape(string s)
        {
            return System.Security.SecurityElement.Escape(s ?? "");
        }
    }
}
