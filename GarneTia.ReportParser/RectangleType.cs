/*
 * Collects the properties of a rectangle report item, including the report items nested inside it,
 * and converts them through Write into a GarneTia.ReportParser.Rdl.RectangleType. Unset strings
 * and nullable flags stay null and are left out of the output. The object-valued properties, the
 * child container among them, are created empty on first read and are written from then on. Write
 * walks the fields in a fixed order and fills two lists side by side: one with values, one with
 * the element identifiers that name those values. Only the data element output is written without
 * a presence check.
 */
using System;
using System.Xml.Serialization;

namespace GarneTia.ReportParser
{
    public class RectangleType
    {
        /// <summary>
        /// Goes directly to the result's Name, outside the Items array.
        /// </summary>
        private string nameField;
        private ActionType _Action = null;
        private string _Bookmark = null;
        private CustomPropertiesType _CustomProperties = null;
        private string _DataElementName = null;
        /// <summary>
        /// Write has no check for this field, so its current value, default included, is written on
        /// every call.
        /// </summary>
        private GarneTia.ReportParser.Rdl.RectangleTypeDataElementOutput _DataElementOutput;
        private string _Height = null;
        private string _Label = null;
        private string _Left = null;
        private string _LinkToChild = null;
        /// <summary>
        /// Three states: null leaves the element out, while true or false writes it.
        /// </summary>
        private bool? _PageBreakAtEnd = null;
        private bool? _PageBreakAtStart = null;
        private string _RepeatWith = null;
        /// <summary>
        /// The container of child items; Write converts it through its own Write whenever it is not
        /// null.
        /// </summary>
        private ReportItemsTypeComposite _ReportItems = null;
        private StyleType _Style = null;
        private string _ToolTip = null;
        private string _Top = null;
        private VisibilityType _Visibility = null;
        private string _Width = null;
        private uint? _ZIndex = null;

        public RectangleType() { }
        public string Name
        {
            get { return this.nameField; }
            set { this.nameField = value; }
        }
        public ActionType Action
        {
            get
            {
                // The first read stores a new empty ActionType, so a caller that only reads Action
                // still causes Write to output an Action element.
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
                // Reading CustomProperties creates an empty one, which Write then includes.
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
        public GarneTia.ReportParser.Rdl.RectangleTypeDataElementOutput DataElementOutput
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
        public bool? PageBreakAtEnd
        {
            get
            {
                return this._PageBreakAtEnd;
            }
            set { this._PageBreakAtEnd = value; }
        }
        public bool? PageBreakAtStart
        {
            get
            {
                return this._PageBreakAtStart;
            }
            set { this._PageBreakAtStart = value; }
        }
        public string RepeatWith
        {
            get
            {
                return this._RepeatWith;
            }
            set { this._RepeatWith = value; }
        }
        public ReportItemsTypeComposite ReportItems
        {
            get
            {
                // Created here so callers can add children without assigning a container first.
                // Once read, even an empty container is written.
                if (this._ReportItems == null) this._ReportItems = new ReportItemsTypeComposite();
                return this._ReportItems;
            }
            set { this._ReportItems = value; }
        }
        public StyleType Style
        {
            get
            {
                // Same lazy pattern as Action: any read of Style makes it part of the output.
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
        public VisibilityType Visibility
        {
            get
            {
                // Created on first read; assigning null removes the Visibility element again,
                // until the property is read once more.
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
        /// Builds a new Rdl rectangle on each call by pairing each present value with its
        /// identifier. Example: with only PageBreakAtStart set to true and no lazy property read,
        /// Items holds the DataElementOutput value and then true. ItemsElementName holds
        /// DataElementOutput and then PageBreakAtStart, because the data element output comes
        /// earlier in the walk.
        /// </summary>
        public GarneTia.ReportParser.Rdl.RectangleType Write()
        {

            GarneTia.ReportParser.Rdl.RectangleType rectangleType1 = new GarneTia.ReportParser.Rdl.RectangleType();
            System.Collections.ArrayList itemsList = new System.Collections.ArrayList();
            System.Collections.ArrayList itemsIdList = new System.Collections.ArrayList();
            rectangleType1.Name = this.nameField;
            if (this._Action != null)
            {
                itemsList.Add(_Action.Write());
                itemsIdList.Add(Rdl.ItemsChoiceType12.Action);
            }
            if (this._Bookmark != null)
            {
                itemsList.Add(_Bookmark);
                itemsIdList.Add(Rdl.ItemsChoiceType12.Bookmark);
            }
            if (this._CustomProperties != null)
            {
                itemsList.Add(_CustomProperties.Write());
                itemsIdList.Add(Rdl.ItemsChoiceType12.CustomProperties);
            }
            if (this._DataElementName != null)
            {
                itemsList.Add(_DataElementName);
                itemsIdList.Add(Rdl.ItemsChoiceType12.DataElementName);
            }
            // Added unconditionally, so this pair is present in every result.
            itemsList.Add(_DataElementOutput);
            itemsIdList.Add(Rdl.ItemsChoiceType12.DataElementOutput);
            if (this._Height != null)
            {
                itemsList.Add(_Height);
                itemsIdList.Add(Rdl.ItemsChoiceType12.Height);
            }
            if (this._Label != null)
            {
                itemsList.Add(_Label);
                itemsIdList.Add(Rdl.ItemsChoiceType12.Label);
            }
            if (this._Left != null)
            {
                itemsList.Add(_Left);
                itemsIdList.Add(Rdl.ItemsChoiceType12.Left);
            }
            if (this._LinkToChild != null)
            {
                itemsList.Add(_LinkToChild);
                itemsIdList.Add(Rdl.ItemsChoiceType12.LinkToChild);
            }
            // PageBreakAtEnd is visited before PageBreakAtStart, so when both are set they appear
            // in that order. A non-null bool? boxes as a plain bool, so Items receives true or
            // false directly.
            if (this._PageBreakAtEnd != null)
            {
                itemsList.Add(_PageBreakAtEnd);
                itemsIdList.Add(Rdl.ItemsChoiceType12.PageBreakAtEnd);
            }
            if (this._PageBreakAtStart != null)
            {
                itemsList.Add(_PageBreakAtStart);
                itemsIdList.Add(Rdl.ItemsChoiceType12.PageBreakAtStart);
            }
            if (this._RepeatWith != null)
            {
                itemsList.Add(_RepeatWith);
                itemsIdList.Add(Rdl.ItemsChoiceType12.RepeatWith);
            }
            if (this._ReportItems != null)
            {
                // The container is replaced by its Rdl form, which carries the child items into
                // the result.
                itemsList.Add(_ReportItems.Write());
                itemsIdList.Add(Rdl.ItemsChoiceType12.ReportItems);
            }
            if (this._Style != null)
            {
                itemsList.Add(_Style.Write());
                itemsIdList.Add(Rdl.ItemsChoiceType12.Style);
            }
            if (this._ToolTip != null)
            {
                itemsList.Add(_ToolTip);
                itemsIdList.Add(Rdl.ItemsChoiceType12.ToolTip);
            }
            if (this._Top != null)
            {
                itemsList.Add(_Top);
                itemsIdList.Add(Rdl.ItemsChoiceType12.Top);
            }
            if (this._Visibility != null)
            {
                itemsList.Add(_Visibility.Write());
                itemsIdList.Add(Rdl.ItemsChoiceType12.Visibility);
            }
            if (this._Width != null)
            {
                itemsList.Add(_Width);
                itemsIdList.Add(Rdl.ItemsChoiceType12.Width);
            }
            if (this._ZIndex != null)
            {
                // The non-null uint? is boxed as a plain uint; a ZIndex of 2 becomes the boxed
                // value 2.
                itemsList.Add(_ZIndex);
                itemsIdList.Add(Rdl.ItemsChoiceType12.ZIndex);
            }

            // Every value is added in the same branch as its identifier, so both lists have the
            // same count here. The identifier at each index names the value at that index.
            rectangleType1.Items = itemsList.ToArray();
            // The cast is needed because ToArray(Type) is typed as Array. The call throws if any
            // entry is not an ItemsChoiceType12.
            rectangleType1.ItemsElementName = (GarneTia.ReportParser.Rdl.ItemsChoiceType12[])itemsIdList.ToArray(typeof(Rdl.ItemsChoiceType12));
            itemsIdList = null;
            itemsList = null;
            return rectangleType1;
        }
    }
}
