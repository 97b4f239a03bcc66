// Plain stand-in for the host client's UI API (SAPbouiCOM), not the real one: the items of a form
// and what they hold, kept in memory, and whether a person can edit them (enabled, and on an
// auto-managed form editable in the form's mode). An item bound to a data source (DataBind) shows
// and sets the data source's value, as in the client: a user data source's value, or a DB data
// source's value at its offset.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace SAPbouiCOM
{
    public class Items : IEnumerable
    {
        private readonly Form myForm;
        private readonly List<Item> myItems = new List<Item>();

        internal Items(Form form)
        {
            myForm = form;
        }

        public int Count
        {
            get { return myItems.Count; }
        }

        /// <summary>An item by its UID or its position.</summary>
        public Item Item(object Index)
        {
            if (Index is int)
            {
                return myItems[(int)Index];
            }
            Item item = myItems.Find(i => i.UniqueID == (string)Index);
            if (item == null)
            {
                throw new COMException("Item " + Index + " not found on form " + myForm.UniqueID + ".");
            }
            return item;
        }

        public Item Add(string UniqueID, BoFormItemTypes Type)
        {
            if (myItems.Exists(i => i.UniqueID == UniqueID))
            {
                throw new COMException("Item " + UniqueID + " already exists on form " + myForm.UniqueID + ".");
            }
            var item = new Item(myForm, UniqueID, Type);
            myItems.Add(item);
            return item;
        }

        public IEnumerator GetEnumerator()
        {
            return myItems.GetEnumerator();
        }
    }

    public class Item
    {
        private readonly object mySpecific;
        private readonly DataBind myDataBind;
        private string myValue = "";
        private int myReadOnlyModes;

        internal Item(Form form, string uid, BoFormItemTypes type)
        {
            Form = form;
            UniqueID = uid;
            Type = type;
            Visible = true;
            Enabled = true;
            AffectsFormMode = true;
            Width = 80;
            Height = 14;
            Description = "";
            LinkTo = "";
            switch (type)
            {
                case BoFormItemTypes.it_EDIT:
                case BoFormItemTypes.it_EXTEDIT: mySpecific = new EditText(this); break;
                case BoFormItemTypes.it_COMBO_BOX: mySpecific = new ComboBox(this); break;
                case BoFormItemTypes.it_CHECK_BOX: mySpecific = new CheckBox(this); break;
                case BoFormItemTypes.it_OPTION_BUTTON: mySpecific = new OptionBtn(this); break;
                case BoFormItemTypes.it_STATIC: mySpecific = new StaticText(); break;
                case BoFormItemTypes.it_BUTTON: mySpecific = new Button(); break;
                case BoFormItemTypes.it_BUTTON_COMBO: mySpecific = new ButtonCombo(this); break;
                case BoFormItemTypes.it_LINKED_BUTTON: mySpecific = new LinkedButton(); break;
                case BoFormItemTypes.it_FOLDER: mySpecific = new Folder(this); break;
                case BoFormItemTypes.it_PICTURE: mySpecific = new PictureBox(); break;
                case BoFormItemTypes.it_ACTIVE_X: mySpecific = new ActiveX(); break;
                case BoFormItemTypes.it_MATRIX: mySpecific = new Matrix(this); break;
                case BoFormItemTypes.it_GRID: mySpecific = new Grid(this); break;
            }
            if (mySpecific is EditText || mySpecific is ComboBox || mySpecific is CheckBox || mySpecific is OptionBtn || mySpecific is Folder)
            {
                myDataBind = new DataBind();
            }
        }

        internal Form Form { get; private set; }

        public string UniqueID { get; private set; }
        public BoFormItemTypes Type { get; private set; }
        public object Specific { get { return mySpecific; } }
        public int Left { get; set; }
        public int Top { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public int FromPane { get; set; }
        public int ToPane { get; set; }
        public bool Visible { get; set; }
        public bool Enabled { get; set; }
        public bool AffectsFormMode { get; set; }
        public bool DisplayDesc { get; set; }
        public string Description { get; set; }
        public string LinkTo { get; set; }
        public int FontSize { get; set; }
        public int TextStyle { get; set; }
        public int BackColor { get; set; }
        public int ForeColor { get; set; }

        /// <summary>Clicks the item, as a person would.</summary>
        public void Click(BoCellClickType ClickType = BoCellClickType.ct_Regular)
        {
            // ClickType is ignored in this stub, so every click is one press; the client raises
            // the double, linked or collapse click asked for.
            Form.App.Press(this);
        }

        /// <summary>Whether the client keeps the item editable on an auto-managed form in the modes (bits: OK 1, add 2, find 4, view 8).</summary>
        public void SetAutoManagedAttribute(BoAutoManagedAttr Attribute, int AffectedModes, BoModeVisualBehavior Value)
        {
            // Only the editable attribute is kept in this stub; for the visible attribute the
            // client also hides or shows the item in those modes.
            if (Attribute == BoAutoManagedAttr.ama_Editable)
            {
                myReadOnlyModes = Value == BoModeVisualBehavior.mvb_False ? myReadOnlyModes | AffectedModes : myReadOnlyModes & ~AffectedModes;
            }
        }

        /// <summary>Whether a person can edit the item in the form's mode (update mode is OK mode's).</summary>
        internal bool Editable
        {
            get
            {
                BoFormMode mode = Form.Mode;
                int bit = mode == BoFormMode.fm_ADD_MODE ? 2 : mode == BoFormMode.fm_FIND_MODE ? 4 : mode == BoFormMode.fm_VIEW_MODE ? 8 : 1;
                return Enabled && !(Form.AutoManaged && (myReadOnlyModes & bit) != 0);
            }
        }

        public void Update()
        {
        }

        internal DataBind DataBind
        {
            get { return myDataBind; }
        }

        /// <summary>The text the item shows beside its value: the caption of a label, button, folder or option.</summary>
        internal string Caption
        {
            get
            {
                if (mySpecific is StaticText) return ((StaticText)mySpecific).Caption;
                if (mySpecific is Button) return ((Button)mySpecific).Caption;
                if (mySpecific is ButtonCombo) return ((ButtonCombo)mySpecific).Caption;
                if (mySpecific is Folder) return ((Folder)mySpecific).Caption;
                if (mySpecific is OptionBtn) return ((OptionBtn)mySpecific).Caption;
                if (mySpecific is CheckBox) return ((CheckBox)mySpecific).Caption;
                return "";
            }
        }

        internal void SetCaption(string caption)
        {
            if (mySpecific is StaticText) ((StaticText)mySpecific).Caption = caption;
            else if (mySpecific is Button) ((Button)mySpecific).Caption = caption;
            else if (mySpecific is Folder) ((Folder)mySpecific).Caption = caption;
            else if (mySpecific is OptionBtn) ((OptionBtn)mySpecific).Caption = caption;
            else if (mySpecific is CheckBox) ((CheckBox)mySpecific).Caption = caption;
        }

        /// <summary>The value the item holds: its own, or that of the data source it is bound to.</summary>
        internal string Value
        {
            get
            {
                if (myDataBind == null || !myDataBind.DataBound)
                {
                    return myValue;
                }
                if (myDataBind.TableName == null)
                {
                    return Form.DataSources.UserDataSources.Item(myDataBind.Alias).ValueEx;
                }
                DBDataSource ds = Form.DataSources.DBDataSources.Item(myDataBind.TableName);
                return ds.Size == 0 ? "" : ds.GetValue(myDataBind.Alias, ds.Offset);
            }
            set
            {
                if (myDataBind == null || !myDataBind.DataBound)
                {
                    myValue = value ?? "";
                }
                else if (myDataBind.TableName == null)
                {
                    Form.DataSources.UserDataSources.Item(myDataBind.Alias).ValueEx = value;
                }
                else
                {
                    DBDataSource ds = Form.DataSources.DBDataSources.Item(myDataBind.TableName);
                    if (ds.Size == 0)
                    {
                        ds.InsertRecord(0);
                    }
                    ds.SetValue(myDataBind.Alias, ds.Offset, value);
                }
            }
        }
    }

    /// <summary>What an item or a matrix column is bound to: a user data source (no table) or a column of a DB data source.</summary>
    public class DataBind
    {
        public bool DataBound { get; private set; }
        public string TableName { get; private set; }
        public string Alias { get; private set; }

        public void SetBound(bool Bound, string TableName = "", string Alias = "")
        {
            DataBound = Bound;
            this.TableName = string.IsNullOrEmpty(TableName) ? null : TableName;
            this.Alias = Alias;
        }
    }

    /// <summary>Where an edit text, combo box or check box keeps its value: an item, or a cell of a matrix.</summary>
    internal interface IValueHolder
    {
        string Value { get; set; }
    }

    internal class ItemValue : IValueHolder
    {
        private readonly Item myItem;

        internal ItemValue(Item item)
        {
            myItem = item;
        }

        public string Value
        {
            get { return myItem.Value; }
            set { myItem.Value = value; }
        }
    }

    public class EditText
    {
        private readonly Item myItem;
        private readonly IValueHolder myHolder;

        internal EditText(Item item) : this(item, new ItemValue(item))
        {
        }

        internal EditText(Item item, IValueHolder holder)
        {
            myItem = item;
            myHolder = holder;
        }

        public string Value
        {
            get { return myHolder.Value; }
            set { myHolder.Value = value; }
        }

        /// <summary>
        /// The same text as Value in this stub; in the client String is the value as shown in the
        /// user's formats and Value the value as stored, so dates and numbers differ.
        /// </summary>
        public string String
        {
            get { return myHolder.Value; }
            set { myHolder.Value = value; }
        }

        public DataBind DataBind { get { return myItem.DataBind; } }
        public bool SuppressZeros { get; set; }
        public bool IsPassword { get; set; }
        public string ChooseFromListUID { get; set; }
        public string ChooseFromListAlias { get; set; }
    }

    public class ComboBox
    {
        private readonly Item myItem;
        private readonly IValueHolder myHolder;
        private readonly ValidValues myValidValues;

        internal ComboBox(Item item) : this(item, new ItemValue(item), new ValidValues())
        {
        }

        internal ComboBox(Item item, IValueHolder holder, ValidValues validValues)
        {
            myItem = item;
            myHolder = holder;
            myValidValues = validValues;
        }

        public Item Item { get { return myItem; } }
        public DataBind DataBind { get { return myItem.DataBind; } }
        public ValidValues ValidValues { get { return myValidValues; } }

        /// <summary>The value chosen.</summary>
        public string Value
        {
            get { return myHolder.Value; }
        }

        /// <summary>The valid value chosen, or null.</summary>
        public ValidValue Selected
        {
            get { return myValidValues.Find(myHolder.Value); }
        }

        public void Select(object Index, BoSearchKey SearchKey = BoSearchKey.psk_ByValue)
        {
            myHolder.Value = myValidValues.Item(Index, SearchKey).Value;
        }
    }

    public class CheckBox
    {
        private readonly Item myItem;
        private readonly IValueHolder myHolder;

        internal CheckBox(Item item) : this(item, new ItemValue(item))
        {
        }

        internal CheckBox(Item item, IValueHolder holder)
        {
            myItem = item;
            myHolder = holder;
        }

        internal string Caption { get; set; }

        public DataBind DataBind { get { return myItem.DataBind; } }

        /// <summary>Checked is the value Y, unchecked N.</summary>
        public bool Checked
        {
            get { return myHolder.Value == "Y"; }
            set { myHolder.Value = value ? "Y" : "N"; }
        }
    }

    /// <summary>An option button: selected while the value it shares with its group is its ValOn.</summary>
    public class OptionBtn
    {
        private readonly Item myItem;
        private OptionBtn myGroupHead;

        internal OptionBtn(Item item)
        {
            myItem = item;
            myGroupHead = this;
            ValOn = item.UniqueID;
            ValOff = "";
        }

        public DataBind DataBind { get { return myItem.DataBind; } }
        public string Caption { get; set; }
        public string ValOn { get; set; }
        public string ValOff { get; set; }

        public bool Selected
        {
            get { return Holder.Value == ValOn; }
        }

        public void GroupWith(string ItemUID)
        {
            myGroupHead = ((OptionBtn)myItem.Form.Items.Item(ItemUID).Specific).myGroupHead;
        }

        internal void Select()
        {
            Holder.Value = ValOn;
        }

        // an option bound to a data source shares it with its group; unbound ones share the first option's value
        private Item Holder
        {
            get { return myItem.DataBind.DataBound ? myItem : myGroupHead.myItem; }
        }
    }

    public class StaticText
    {
        public string Caption { get; set; }
    }

    public class Button
    {
        private readonly IValueHolder myCaptionHolder;
        private string myCaption;

        internal Button()
        {
        }

        internal Button(IValueHolder caption)
        {
            myCaptionHolder = caption;
        }

        public string Caption
        {
            get { return myCaptionHolder != null ? myCaptionHolder.Value : myCaption; }
            set
            {
                if (myCaptionHolder != null) myCaptionHolder.Value = value;
                else myCaption = value;
            }
        }

        public string Image { get; set; }
        public BoButtonTypes Type { get; set; }
        public string ChooseFromListUID { get; set; }
    }

    public class ButtonCombo
    {
        private readonly Item myItem;
        private readonly ValidValues myValidValues = new ValidValues();

        internal ButtonCombo(Item item)
        {
            myItem = item;
        }

        public Item Item { get { return myItem; } }
        public string Caption { get; set; }
        public BoExpandType ExpandType { get; set; }
        public ValidValues ValidValues { get { return myValidValues; } }

        /// <summary>The option chosen last, or null.</summary>
        public ValidValue Selected { get; private set; }

        public void Select(object Index, BoSearchKey SearchKey = BoSearchKey.psk_ByValue)
        {
            Selected = myValidValues.Item(Index, SearchKey);
        }
    }

    public class LinkedButton
    {
        public BoLinkedObject LinkedObject { get; set; }
    }

    public class Folder
    {
        private readonly Item myItem;

        internal Folder(Item item)
        {
            myItem = item;
        }

        public string Caption { get; set; }
        public DataBind DataBind { get { return myItem.DataBind; } }

        /// <summary>The client keeps folders of a group on one pane selector; the stand-in shows each folder as it is.</summary>
        public void GroupWith(string FolderUID)
        {
        }

        /// <summary>Selects the folder, as a person pressing it would.</summary>
        public void Select()
        {
            myItem.Form.App.Press(myItem);
        }
    }

    public class PictureBox
    {
        private readonly IValueHolder myHolder;

        internal PictureBox()
        {
        }

        /// <summary>The picture of a matrix cell: its path is the cell's value.</summary>
        internal PictureBox(IValueHolder holder)
        {
            myHolder = holder;
        }

        private string myPicture;

        public string Picture
        {
            get { return myHolder == null ? myPicture : myHolder.Value; }
            set { if (myHolder == null) myPicture = value; else myHolder.Value = value; }
        }
    }

    /// <summary>An ActiveX item; the stand-in cannot make the control, so its Object stays null.</summary>
    public class ActiveX
    {
        public string ClassID { get; set; }
        public object Object { get { return null; } }
    }

    public class ValidValues : IValidValues
    {
        private readonly List<ValidValue> myValues = new List<ValidValue>();

        public int Count
        {
            get { return myValues.Count; }
        }

        public ValidValue Item(object Index)
        {
            return Item(Index, Index is int ? BoSearchKey.psk_Index : BoSearchKey.psk_ByValue);
        }

        public ValidValue Add(string Value, string Description)
        {
            if (Find(Value) != null)
            {
                throw new COMException("Valid value " + Value + " already exists.");
            }
            var added = new ValidValue(Value, Description);
            myValues.Add(added);
            return added;
        }

        public void Remove(object Index, BoSearchKey SearchKey = BoSearchKey.psk_ByValue)
        {
            myValues.Remove(Item(Index, SearchKey));
        }

        public IEnumerator GetEnumerator()
        {
            return myValues.GetEnumerator();
        }

        internal ValidValue Item(object index, BoSearchKey key)
        {
            ValidValue found;
            switch (key)
            {
                case BoSearchKey.psk_Index: found = myValues[Convert.ToInt32(index)]; break;
                case BoSearchKey.psk_ByDescription: found = myValues.Find(v => v.Description == index.ToString()); break;
                default: found = Find(index.ToString()); break;
            }
            if (found == null)
            {
                throw new COMException("Valid value " + index + " not found.");
            }
            return found;
        }

        internal ValidValue Find(string value)
        {
            return myValues.Find(v => v.Value == value);
        }
    }

    public class ValidValue
    {
        internal ValidValue(string value, string description)
        {
            Value = value;
            Description = description;
        }

        public string Value { get; private set; }
        public string Description { get; private set; }
    }
}
