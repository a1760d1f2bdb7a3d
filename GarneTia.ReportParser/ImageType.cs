/*
 * Holds the settings of one image report item in mutable properties and turns them, through Write,
 * into a GarneTia.ReportParser.Rdl.ImageType. That result carries its content in two parallel
 * arrays. String and nullable fields start as null and are written only once they hold a value.
 * The object-valued properties create an empty instance the first time they are read, and that
 * alone makes Write emit the element. Write walks the fields in one fixed order and asks each
 * nested object for its Rdl form through that object's own Write. Three enumerated fields are
 * written on every call whether they were set or not.
 */
using System;
using System.Xml.Serialization;

namespace GarneTia.ReportParser
{
    public class ImageType
    {
        /// <summary>
        /// Write copies this straight to the Name of the result instead of putting it in the Items
        /// array.
        /// </summary>
        private string nameField;
        private ActionType _Action = null;
        private string _Bookmark = null;
        private CustomPropertiesType _CustomProperties = null;
        private string _DataElementName = null;
        /// <summary>
        /// Write never null-checks this field, so its current value, including the default of an
        /// unset field, is added on every call.
        /// </summary>
        private GarneTia.ReportParser.Rdl.ImageTypeDataElementOutput _DataElementOutput;
        private string _Height = null;
        private string _Label = null;
        private string _Left = null;
        private string _LinkToChild = null;
        private string _MIMEType = null;
        private string _RepeatWith = null;
        /// <summary>
        /// Write also adds Sizing and the Source field below on every call, set or not, just like
        /// the data element output.
        /// </summary>
        private GarneTia.ReportParser.Rdl.ImageTypeSizing _Sizing;
        private GarneTia.ReportParser.Rdl.ImageTypeSource _Source;
        private StyleType _Style = null;
        private string _ToolTip = null;
        private string _Top = null;
        private string _Value = null;
        private VisibilityType _Visibility = null;
        private string _Width = null;
        /// <summary>
        /// Nullable so that "not set" can be told apart from a real value; only a non-null value
        /// reaches Items.
        /// </summary>
        private uint? _ZIndex = null;

        public ImageType() { }
        public string Name
        {
            get { return this.nameField; }
            set { this.nameField = value; }
        }
        public ActionType Action
        {
            get
            {
                // The first read stores a new empty ActionType, so code that only inspects Action
                // still makes Write output an Action element afterwards. Assigning null drops the
                // element, but only until the next read.
                if (this._Action == null) this._Action = new ActionType();
                return this._Action;
            }
            set { this._Action = value; }
        }
        public string Bookmark
        {
            get
            {
                return this._Bookmark;
            }
            set { this._Bookmark = value; }
        }
        public CustomPropertiesType CustomProperties
        {
            get
            {
                // Same lazy creation as Action: reading the property is enough to make the custom
                // properties part of the output.
                if (this._CustomProperties == null) this._CustomProperties = new CustomPropertiesType();
                return this._CustomProperties;
            }
            set { this._CustomProperties = value; }
        }
        public string DataElementName
        {
            get
            {
                return this._DataElementName;
            }
            set { this._DataElementName = value; }
        }
        public GarneTia.ReportParser.Rdl.ImageTypeDataElementOutput DataElementOutput
        {
            get
            {
                return this._DataElementOutput;
            }
            set { this._DataElementOutput = value; }
        }
        public string Height
        {
            get
            {
                return this._Height;
            }
            set { this._Height = value; }
        }
        public string Label
        {
            get
            {
                return this._Label;
            }
            set { this._Label = value; }
        }
        public string Left
        {
            get
            {
                return this._Left;
            }
            set { this._Left = value; }
        }
        public string LinkToChild
        {
            get
            {
                return this._LinkToChild;
            }
            set { this._LinkToChild = value; }
        }
        public string MIMEType
        {
            get
            {
                return this._MIMEType;
            }
            set { this._MIMEType = value; }
        }
        public string RepeatWith
        {
            get
            {
                return this._RepeatWith;
            }
            set { this._RepeatWith = value; }
        }
        public GarneTia.ReportParser.Rdl.ImageTypeSizing Sizing
        {
            get
            {
                return this._Sizing;
            }
            set { this._Sizing = value; }
        }
        public GarneTia.ReportParser.Rdl.ImageTypeSource Source
        {
            get
            {
                return this._Source;
            }
            set { this._Source = value; }
        }
        public StyleType Style
        {
            get
            {
                // Callers can write Style values without assigning a StyleType first, because the
                // object is created here; once it exists, Write always includes it.
                if (this._Style == null) this._Style = new StyleType();
                return this._Style;
            }
            set { this._Style = value; }
        }
        public string ToolTip
        {
            get
            {
                return this._ToolTip;
            }
            set { this._ToolTip = value; }
        }
        public string Top
        {
            get
            {
                return this._Top;
            }
            set { this._Top = value; }
        }
        public string Value
        {
            get
            {
                return this._Value;
            }
            set { this._Value = value; }
        }
        public VisibilityType Visibility
        {
            get
            {
                // Created on first read, so after any read Write emits a Visibility element even
                // if nothing was changed on it.
                if (this._Visibility == null) this._Visibility = new VisibilityType();
                return this._Visibility;
            }
            set { this._Visibility = value; }
        }
        public string Width
        {
            get
            {
                return this._Width;
            }
            set { this._Width = value; }
        }
        public uint? ZIndex
        {
            get
            {
                return this._ZIndex;
            }
            set { this._ZIndex = value; }
        }
        /// <summary>
        /// Builds a new Rdl image on each call. Each present value goes into itemsList, and in the
        /// same branch its element identifier goes into itemsIdList, so index i of one list always
        /// matches index i of the other. Example: with only Height set to "2in" and ZIndex set to
        /// 1, and no lazy property read, Items holds the DataElementOutput value, "2in", the Sizing
        /// value, the Source value and 1. That is five entries, and ItemsElementName lists
        /// DataElementOutput, Height, Sizing, Source and ZIndex.
        /// </summary>
        public GarneTia.ReportParser.Rdl.ImageType Write()
        {

            GarneTia.ReportParser.Rdl.ImageType imageType1 = new GarneTia.ReportParser.Rdl.ImageType();
            System.Collections.ArrayList itemsList = new System.Collections.ArrayList();
            System.Collections.ArrayList itemsIdList = new System.Collections.ArrayList();
            imageType1.Name = this.nameField;
            if (this._Action != null)
            {
                // Nested objects are replaced by the result of their own Write, so Items holds Rdl
                // objects rather than these wrapper types.
                itemsList.Add(_Action.Write());
                itemsIdList.Add(Rdl.ItemsChoiceType15.Action);
            }
            if (this._Bookmark != null)
            {
                itemsList.Add(_Bookmark);
                itemsIdList.Add(Rdl.ItemsChoiceType15.Bookmark);
            }
            if (this._CustomProperties != null)
            {
                itemsList.Add(_CustomProperties.Write());
                itemsIdList.Add(Rdl.ItemsChoiceType15.CustomProperties);
            }
            if (this._DataElementName != null)
            {
                itemsList.Add(_DataElementName);
                itemsIdList.Add(Rdl.ItemsChoiceType15.DataElementName);
            }
            // Added with no presence check, so this pair is part of every result.
            itemsList.Add(_DataElementOutput);
            itemsIdList.Add(Rdl.ItemsChoiceType15.DataElementOutput);
            if (this._Height != null)
            {
                itemsList.Add(_Height);
                itemsIdList.Add(Rdl.ItemsChoiceType15.Height);
            }
            if (this._Label != null)
            {
                itemsList.Add(_Label);
                itemsIdList.Add(Rdl.ItemsChoiceType15.Label);
            }
            if (this._Left != null)
            {
                itemsList.Add(_Left);
                itemsIdList.Add(Rdl.ItemsChoiceType15.Left);
            }
            if (this._LinkToChild != null)
            {
                itemsList.Add(_LinkToChild);
                itemsIdList.Add(Rdl.ItemsChoiceType15.LinkToChild);
            }
            if (this._MIMEType != null)
            {
                itemsList.Add(_MIMEType);
                itemsIdList.Add(Rdl.ItemsChoiceType15.MIMEType);
            }
            if (this._RepeatWith != null)
            {
                itemsList.Add(_RepeatWith);
                itemsIdList.Add(Rdl.ItemsChoiceType15.RepeatWith);
            }
            // Sizing and Source are likewise added unconditionally, between RepeatWith and Style
            // in the walk.
            itemsList.Add(_Sizing);
            itemsIdList.Add(Rdl.ItemsChoiceType15.Sizing);
            itemsList.Add(_Source);
            itemsIdList.Add(Rdl.ItemsChoiceType15.Source);
            if (this._Style != null)
            {
                itemsList.Add(_Style.Write());
                itemsIdList.Add(Rdl.ItemsChoiceType15.Style);
            }
            if (this._ToolTip != null)
            {
                itemsList.Add(_ToolTip);
                itemsIdList.Add(Rdl.ItemsChoiceType15.ToolTip);
            }
            if (this._Top != null)
            {
                itemsList.Add(_Top);
                itemsIdList.Add(Rdl.ItemsChoiceType15.Top);
            }
            if (this._Value != null)
            {
                itemsList.Add(_Value);
                itemsIdList.Add(Rdl.ItemsChoiceType15.Value);
            }
            if (this._Visibility != null)
            {
                itemsList.Add(_Visibility.Write());
                itemsIdList.Add(Rdl.ItemsChoiceType15.Visibility);
            }
            if (this._Width != null)
            {
                itemsList.Add(_Width);
                itemsIdList.Add(Rdl.ItemsChoiceType15.Width);
            }
            if (this._ZIndex != null)
            {
                // A non-null uint? boxes as a plain uint, so Items receives, for example, the
                // value 3 rather than a nullable wrapper.
                itemsList.Add(_ZIndex);
                itemsIdList.Add(Rdl.ItemsChoiceType15.ZIndex);
            }

            // The two lists only ever grow together inside the same branch, so their counts match
            // here. Adding to one list without the other would shift the names of every later
            // element.
            imageType1.Items = itemsList.ToArray();
            // ArrayList.ToArray(Type) returns an array of the requested element type, but typed as
            // Array, which is why the cast is needed. The call throws if any entry in itemsIdList
            // is not an ItemsChoiceType15.
            imageType1.ItemsElementName = (GarneTia.ReportParser.Rdl.ItemsChoiceType15[])itemsIdList.ToArray(typeof(Rdl.ItemsChoiceType15));
            itemsIdList = null;
            itemsList = null;
            return imageType1;
        }
    }
}
