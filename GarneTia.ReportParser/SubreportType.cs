/*
 * Gathers the properties of a subreport item and converts them through Write into a
 * GarneTia.ReportParser.Rdl.SubreportType. The result holds a value array and a parallel array of
 * element identifiers. Strings and nullable values are written only when not null. The
 * object-valued properties, including Parameters, are created empty on first read and are written
 * from then on. Write visits the fields in a fixed order and delegates each nested object to that
 * object's own Write. Only the data element output is added without a presence check.
 */
using System;
using System.Xml.Serialization;

namespace GarneTia.ReportParser
{
    public class SubreportType
    {
        /// <summary>
        /// Set directly on the result's Name, not included in Items.
        /// </summary>
        private string nameField;
        private ActionType _Action = null;
        private string _Bookmark = null;
        private CustomPropertiesType _CustomProperties = null;
        private string _DataElementName = null;
        /// <summary>
        /// Never checked in Write, so its value, even the default of an unset field, is written on
        /// every call.
        /// </summary>
        private GarneTia.ReportParser.Rdl.SubreportTypeDataElementOutput _DataElementOutput;
        private string _Height = null;
        private string _Label = null;
        private string _Left = null;
        private string _LinkToChild = null;
        /// <summary>
        /// Nullable so an unset flag can be left out; true and false are both written.
        /// </summary>
        private bool? _MergeTransactions = null;
        private string _NoRows = null;
        /// <summary>
        /// Converted through its own Write when present; created empty on first read of the
        /// property.
        /// </summary>
        private ParametersType _Parameters = null;
        private string _RepeatWith = null;
        private string _ReportName = null;
        private StyleType _Style = null;
        private string _ToolTip = null;
        private string _Top = null;
        private VisibilityType _Visibility = null;
        private string _Width = null;
        private uint? _ZIndex = null;

        public SubreportType() { }
        public string Name
        {
            get { return this.nameField; }
            set { this.nameField = value; }
        }
        public ActionType Action
        {
            get
            {
                // The first read stores a new empty ActionType, so merely inspecting Action makes
                // Write emit an Action element.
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
        public GarneTia.ReportParser.Rdl.SubreportTypeDataElementOutput DataElementOutput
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
        public bool? MergeTransactions
        {
            get
            {
                return this._MergeTransactions;
            }
            set { this._MergeTransactions = value; }
        }
        public string NoRows
        {
            get
            {
                return this._NoRows;
            }
            set { this._NoRows = value; }
        }
        public ParametersType Parameters
        {
            get
            {
                // Lets callers add parameters without assigning a ParametersType first. After any
                // read, Write includes the Parameters element even if nothing was added.
                if (this._Parameters == null) this._Parameters = new ParametersType();
                return this._Parameters;
            }
            set { this._Parameters = value; }
        }
        public string RepeatWith
        {
            get
            {
                return this._RepeatWith;
            }
            set { this._RepeatWith = value; }
        }
        public string ReportName
        {
            get
            {
                return this._ReportName;
            }
            set { this._ReportName = value; }
        }
        public StyleType Style
        {
            get
            {
                // Same lazy creation: any read of Style makes it part of the output.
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
                // Created on first read; assigning null removes it only until the next read.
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
        /// Builds a new Rdl subreport on each call by appending each present value and, in the same
        /// branch, its identifier. Example: with only ReportName set to "Detail" and
        /// MergeTransactions set to false, and no lazy property read, Items holds the
        /// DataElementOutput value, false and "Detail". ItemsElementName holds DataElementOutput,
        /// MergeTransactions and ReportName, in the order the walk visits them.
        /// </summary>
        public GarneTia.ReportParser.Rdl.SubreportType Write()
        {

            GarneTia.ReportParser.Rdl.SubreportType subreportType1 = new GarneTia.ReportParser.Rdl.SubreportType();
            System.Collections.ArrayList itemsList = new System.Collections.ArrayList();
            System.Collections.ArrayList itemsIdList = new System.Collections.ArrayList();
            subreportType1.Name = this.nameField;
            if (this._Action != null)
            {
                itemsList.Add(_Action.Write());
                itemsIdList.Add(Rdl.ItemsChoiceType16.Action);
            }
            if (this._Bookmark != null)
            {
                itemsList.Add(_Bookmark);
                itemsIdList.Add(Rdl.ItemsChoiceType16.Bookmark);
            }
            if (this._CustomProperties != null)
            {
                itemsList.Add(_CustomProperties.Write());
                itemsIdList.Add(Rdl.ItemsChoiceType16.CustomProperties);
            }
            if (this._DataElementName != null)
            {
                itemsList.Add(_DataElementName);
                itemsIdList.Add(Rdl.ItemsChoiceType16.DataElementName);
            }
            // Added unconditionally, so every result contains this pair.
            itemsList.Add(_DataElementOutput);
            itemsIdList.Add(Rdl.ItemsChoiceType16.DataElementOutput);
            if (this._Height != null)
            {
                itemsList.Add(_Height);
                itemsIdList.Add(Rdl.ItemsChoiceType16.Height);
            }
            if (this._Label != null)
            {
                itemsList.Add(_Label);
                itemsIdList.Add(Rdl.ItemsChoiceType16.Label);
            }
            if (this._Left != null)
            {
                itemsList.Add(_Left);
                itemsIdList.Add(Rdl.ItemsChoiceType16.Left);
            }
            if (this._LinkToChild != null)
            {
                itemsList.Add(_LinkToChild);
                itemsIdList.Add(Rdl.ItemsChoiceType16.LinkToChild);
            }
            // Tests for null, not for true, so a false value is still written. A non-null bool?
            // boxes as a plain bool.
            if (this._MergeTransactions != null)
            {
                itemsList.Add(_MergeTransactions);
                itemsIdList.Add(Rdl.ItemsChoiceType16.MergeTransactions);
            }
            if (this._NoRows != null)
            {
                itemsList.Add(_NoRows);
                itemsIdList.Add(Rdl.ItemsChoiceType16.NoRows);
            }
            if (this._Parameters != null)
            {
                // The wrapper is replaced by its Rdl form from Write, so Items holds the Rdl
                // parameter object.
                itemsList.Add(_Parameters.Write());
                itemsIdList.Add(Rdl.ItemsChoiceType16.Parameters);
            }
            if (this._RepeatWith != null)
            {
                itemsList.Add(_RepeatWith);
                itemsIdList.Add(Rdl.ItemsChoiceType16.RepeatWith);
            }
            if (this._ReportName != null)
            {
                itemsList.Add(_ReportName);
                itemsIdList.Add(Rdl.ItemsChoiceType16.ReportName);
            }
            if (this._Style != null)
            {
                itemsList.Add(_Style.Write());
                itemsIdList.Add(Rdl.ItemsChoiceType16.Style);
            }
            if (this._ToolTip != null)
            {
                itemsList.Add(_ToolTip);
                itemsIdList.Add(Rdl.ItemsChoiceType16.ToolTip);
            }
            if (this._Top != null)
            {
                itemsList.Add(_Top);
                itemsIdList.Add(Rdl.ItemsChoiceType16.Top);
            }
            if (this._Visibility != null)
            {
                itemsList.Add(_Visibility.Write());
                itemsIdList.Add(Rdl.ItemsChoiceType16.Visibility);
            }
            if (this._Width != null)
            {
                itemsList.Add(_Width);
                itemsIdList.Add(Rdl.ItemsChoiceType16.Width);
            }
            if (this._ZIndex != null)
            {
                // A non-null uint? is boxed as a plain uint, so Items receives the number itself.
                itemsList.Add(_ZIndex);
                itemsIdList.Add(Rdl.ItemsChoiceType16.ZIndex);
            }

            // Values and identifiers are only ever added together, so both lists have the same
            // count here. The identifier at index i names the value at index i.
            subreportType1.Items = itemsList.ToArray();
            // ToArray(Type) returns the typed array as Array, hence the cast. It throws if an
            // entry is not an ItemsChoiceType16.
            subreportType1.ItemsElementName = (GarneTia.ReportParser.Rdl.ItemsChoiceType16[])itemsIdList.ToArray(typeof(Rdl.ItemsChoiceType16));
            itemsIdList = null;
            itemsList = null;
            return subreportType1;
        }
    }
}
