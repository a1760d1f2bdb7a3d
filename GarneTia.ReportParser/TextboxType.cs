/*
 * Holds the properties of a text box report item and converts them through Write into a
 * GarneTia.ReportParser.Rdl.TextboxType. The result stores its content as a value array with a
 * parallel array of element identifiers. The nested ToggleImageType and UserSortType objects from
 * this document, along with the action, custom properties, style and visibility objects, are
 * created empty on first read and converted through their own Write methods. Strings and nullable
 * flags are written only when not null. The two data element enumerations are written on every
 * call.
 */
using System;
using System.Xml.Serialization;

namespace GarneTia.ReportParser
{
    public class TextboxType
    {
        /// <summary>
        /// Written to the result's Name, outside the Items array.
        /// </summary>
        private string nameField;
        private ActionType _Action = null;
        private string _Bookmark = null;
        /// <summary>
        /// CanGrow and CanShrink are nullable so that unset stays out of the output, while true and
        /// false both go in.
        /// </summary>
        private bool? _CanGrow = null;
        private bool? _CanShrink = null;
        private CustomPropertiesType _CustomProperties = null;
        private string _DataElementName = null;
        /// <summary>
        /// Write adds this field with no check, so its value, default included, is always written.
        /// </summary>
        private GarneTia.ReportParser.Rdl.TextboxTypeDataElementOutput _DataElementOutput;
        /// <summary>
        /// Like the data element output, this field is written unconditionally, directly after it.
        /// </summary>
        private GarneTia.ReportParser.Rdl.TextboxTypeDataElementStyle _DataElementStyle;
        private string _Height = null;
        private string _HideDuplicates = null;
        private string _Label = null;
        private string _Left = null;
        private string _LinkToChild = null;
        private string _RepeatWith = null;
        private StyleType _Style = null;
        /// <summary>
        /// Converted through ToggleImageType.Write when present; that result holds at most the
        /// InitialState string.
        /// </summary>
        private ToggleImageType _ToggleImage = null;
        private string _ToolTip = null;
        private string _Top = null;
        /// <summary>
        /// Converted through UserSortType.Write when present, which adds only the sort strings that
        /// are set.
        /// </summary>
        private UserSortType _UserSort = null;
        private string _Value = null;
        private VisibilityType _Visibility = null;
        private string _Width = null;
        private uint? _ZIndex = null;

        public TextboxType() { }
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
                // still makes Write emit it.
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
        public bool? CanGrow
        {
            get
            {
                return this._CanGrow;
            }
            set { this._CanGrow = value; }
        }
        public bool? CanShrink
        {
            get
            {
                return this._CanShrink;
            }
            set { this._CanShrink = value; }
        }
        public CustomPropertiesType CustomProperties
        {
            get
            {
                // Reading CustomProperties creates an empty instance, which Write then includes.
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
        public GarneTia.ReportParser.Rdl.TextboxTypeDataElementOutput DataElementOutput
        {
            get
            {
                return this._DataElementOutput;
            }
            set { this._DataElementOutput = value; }
        }
        public GarneTia.ReportParser.Rdl.TextboxTypeDataElementStyle DataElementStyle
        {
            get
            {
                return this._DataElementStyle;
            }
            set { this._DataElementStyle = value; }
        }
        public string Height
        {
            get
            {
                return this._Height;
            }
            set { this._Height = value; }
        }
        public string HideDuplicates
        {
            get
            {
                return this._HideDuplicates;
            }
            set { this._HideDuplicates = value; }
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
        public string RepeatWith
        {
            get
            {
                return this._RepeatWith;
            }
            set { this._RepeatWith = value; }
        }
        public StyleType Style
        {
            get
            {
                // Any read of Style creates it, so after that Write always includes a Style
                // element.
                if (this._Style == null) this._Style = new StyleType();
                return this._Style;
            }
            set { this._Style = value; }
        }
        public ToggleImageType ToggleImage
        {
            get
            {
                // Lets callers set InitialState directly through ToggleImage. After a read, Write
                // includes the toggle image even when InitialState is still null, in which case
                // its Items array is empty.
                if (this._ToggleImage == null) this._ToggleImage = new ToggleImageType();
                return this._ToggleImage;
            }
            set { this._ToggleImage = value; }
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
        public UserSortType UserSort
        {
            get
            {
                // Created on first read; an untouched UserSortType produces a UserSort element
                // whose two arrays are both empty.
                if (this._UserSort == null) this._UserSort = new UserSortType();
                return this._UserSort;
            }
            set { this._UserSort = value; }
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
                // Created on first read; assigning null removes it until the next read.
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
        /// Builds a new Rdl text box on each call by pairing each present value with its
        /// identifier. Example: with only Value set to "=Fields!A.Value" and CanGrow set to true,
        /// and no lazy property read, Items holds true, the DataElementOutput value, the
        /// DataElementStyle value and the expression string. ItemsElementName holds CanGrow,
        /// DataElementOutput, DataElementStyle and Value, since CanGrow is visited before the data
        /// element fields.
        /// </summary>
        public GarneTia.ReportParser.Rdl.TextboxType Write()
        {

            GarneTia.ReportParser.Rdl.TextboxType textboxType1 = new GarneTia.ReportParser.Rdl.TextboxType();
            System.Collections.ArrayList itemsList = new System.Collections.ArrayList();
            System.Collections.ArrayList itemsIdList = new System.Collections.ArrayList();
            textboxType1.Name = this.nameField;
            if (this._Action != null)
            {
                itemsList.Add(_Action.Write());
                itemsIdList.Add(Rdl.ItemsChoiceType14.Action);
            }
            if (this._Bookmark != null)
            {
                itemsList.Add(_Bookmark);
                itemsIdList.Add(Rdl.ItemsChoiceType14.Bookmark);
            }
            if (this._CanGrow != null)
            {
                // A non-null bool? boxes as a plain bool, so Items gets true or false itself. A
                // false value is still written because the test is for null.
                itemsList.Add(_CanGrow);
                itemsIdList.Add(Rdl.ItemsChoiceType14.CanGrow);
            }
            if (this._CanShrink != null)
            {
                itemsList.Add(_CanShrink);
                itemsIdList.Add(Rdl.ItemsChoiceType14.CanShrink);
            }
            if (this._CustomProperties != null)
            {
                itemsList.Add(_CustomProperties.Write());
                itemsIdList.Add(Rdl.ItemsChoiceType14.CustomProperties);
            }
            if (this._DataElementName != null)
            {
                itemsList.Add(_DataElementName);
                itemsIdList.Add(Rdl.ItemsChoiceType14.DataElementName);
            }
            // Both data element fields are added with no check, so these two pairs are in every
            // result.
            itemsList.Add(_DataElementOutput);
            itemsIdList.Add(Rdl.ItemsChoiceType14.DataElementOutput);
            itemsList.Add(_DataElementStyle);
            itemsIdList.Add(Rdl.ItemsChoiceType14.DataElementStyle);
            if (this._Height != null)
            {
                itemsList.Add(_Height);
                itemsIdList.Add(Rdl.ItemsChoiceType14.Height);
            }
            if (this._HideDuplicates != null)
            {
                itemsList.Add(_HideDuplicates);
                itemsIdList.Add(Rdl.ItemsChoiceType14.HideDuplicates);
            }
            if (this._Label != null)
            {
                itemsList.Add(_Label);
                itemsIdList.Add(Rdl.ItemsChoiceType14.Label);
            }
            if (this._Left != null)
            {
                itemsList.Add(_Left);
                itemsIdList.Add(Rdl.ItemsChoiceType14.Left);
            }
            if (this._LinkToChild != null)
            {
                itemsList.Add(_LinkToChild);
                itemsIdList.Add(Rdl.ItemsChoiceType14.LinkToChild);
            }
            if (this._RepeatWith != null)
            {
                itemsList.Add(_RepeatWith);
                itemsIdList.Add(Rdl.ItemsChoiceType14.RepeatWith);
            }
            if (this._Style != null)
            {
                itemsList.Add(_Style.Write());
                itemsIdList.Add(Rdl.ItemsChoiceType14.Style);
            }
            if (this._ToggleImage != null)
            {
                // Replaced by the Rdl object from ToggleImageType.Write.
                itemsList.Add(_ToggleImage.Write());
                itemsIdList.Add(Rdl.ItemsChoiceType14.ToggleImage);
            }
            if (this._ToolTip != null)
            {
                itemsList.Add(_ToolTip);
                itemsIdList.Add(Rdl.ItemsChoiceType14.ToolTip);
            }
            if (this._Top != null)
            {
                itemsList.Add(_Top);
                itemsIdList.Add(Rdl.ItemsChoiceType14.Top);
            }
            if (this._UserSort != null)
            {
                // Replaced by the Rdl object from UserSortType.Write, which carries its own
                // identifier array.
                itemsList.Add(_UserSort.Write());
                itemsIdList.Add(Rdl.ItemsChoiceType14.UserSort);
            }
            if (this._Value != null)
            {
                itemsList.Add(_Value);
                itemsIdList.Add(Rdl.ItemsChoiceType14.Value);
            }
            if (this._Visibility != null)
            {
                itemsList.Add(_Visibility.Write());
                itemsIdList.Add(Rdl.ItemsChoiceType14.Visibility);
            }
            if (this._Width != null)
            {
                itemsList.Add(_Width);
                itemsIdList.Add(Rdl.ItemsChoiceType14.Width);
            }
            if (this._ZIndex != null)
            {
                // A non-null uint? boxes as a plain uint; a ZIndex of 5 arrives in Items as 5.
                itemsList.Add(_ZIndex);
                itemsIdList.Add(Rdl.ItemsChoiceType14.ZIndex);
            }

            // Every value is added in the same branch as its identifier, so the two lists are the
            // same length here and line up by index.
            textboxType1.Items = itemsList.ToArray();
            // The cast is needed because ToArray(Type) returns Array. It throws if any entry is
            // not an ItemsChoiceType14.
            textboxType1.ItemsElementName = (GarneTia.ReportParser.Rdl.ItemsChoiceType14[])itemsIdList.ToArray(typeof(Rdl.ItemsChoiceType14));
            itemsIdList = null;
            itemsList = null;
            return textboxType1;
        }
    }
}
