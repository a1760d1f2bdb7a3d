/*
 * Builds a report definition in memory (line items, queries and their parameters, fields, data
 * sets, data sources and connection settings) and turns each part into its counterpart type in the
 * Rdl namespace. Each class keeps settings in private fields, and null or no value means the
 * setting is unset. Each Write method packs only the set values into an Items array, in a fixed
 * order. Most also fill a parallel ItemsElementName array that labels each entry. Nested parts and
 * the list classes call their children's Write, so converting the top object converts the whole
 * tree top-down. Getters of object-valued properties create an empty child on first read, and
 * Write then emits that child.
 */
using System;
using System.Collections.Generic;

#pragma warning disable 1591

namespace GarneTia.ReportParser
{
    /// <summary>
    /// Settings for one line item. Each string field left null is skipped by Write, and the nested
    /// Action, CustomProperties, Style and Visibility objects are converted through their own Write
    /// methods.
    /// </summary>
    public class LineType
    {
        
        /// <summary>
        /// Copied straight to the result's Name property by Write, not into the Items array, so a
        /// null name is not skipped. It is simply passed through as null.
        /// </summary>
        private string nameField;
        
        private ActionType _Action;

        private string _Bookmark;

        private CustomPropertiesType _CustomProperties;

        private string _DataElementName;

        /// <summary>
        /// An enum field, so it always holds a value. Unset, it is the enum's default value, and
        /// Write emits it either way.
        /// </summary>
        private global::GarneTia.ReportParser.Rdl.LineTypeDataElementOutput _DataElementOutput;

        private string _Height;

        private string _Label;

        private string _Left;

        private string _LinkToChild;

        private string _RepeatWith;

        private StyleType _Style;

        private string _ToolTip;

        private string _Top;

        private VisibilityType _Visibility;

        private string _Width;
        
        /// <summary>
        /// Nullable so that Write can tell an unset z-index from an explicit 0. Only HasValue
        /// decides whether it is written.
        /// </summary>
        private uint? _ZIndex;

        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        /// <summary>
        /// Reading this property creates an empty ActionType when none exists. Write tests only the
        /// field for null, so any read of Action, even a check, makes Write emit an empty Action
        /// entry.
        /// </summary>
        public ActionType Action {
            get {
                if (this._Action == null) {
                    this._Action = new ActionType();
                }
                return this._Action;
            }
            set {
                this._Action = value;
            }
        }
        
        public string Bookmark {
            get {
                return this._Bookmark;
            }
            set {
                this._Bookmark = value;
            }
        }

        /// <summary>
        /// Same lazy creation as Action. Reading CustomProperties once is enough for Write to
        /// include a CustomProperties entry, even if no property is ever added to it.
        /// </summary>
        public CustomPropertiesType CustomProperties {
            get {
                if (this._CustomProperties == null) {
                    this._CustomProperties = new CustomPropertiesType();
                }
                return this._CustomProperties;
            }
            set {
                this._CustomProperties = value;
            }
        }
        
        public string DataElementName {
            get {
                return this._DataElementName;
            }
            set {
                this._DataElementName = value;
            }
        }
        
        /// <summary>
        /// No null check applies here, because the type is an enum. Whatever this holds, including
        /// the default, is written by Write.
        /// </summary>
        public global::GarneTia.ReportParser.Rdl.LineTypeDataElementOutput DataElementOutput {
            get {
                return this._DataElementOutput;
            }
            set {
                this._DataElementOutput = value;
            }
        }
        
        public string Height {
            get {
                return this._Height;
            }
            set {
                this._Height = value;
            }
        }
        
        public string Label {
            get {
                return this._Label;
            }
            set {
                this._Label = value;
            }
        }
        
        public string Left {
            get {
                return this._Left;
            }
            set {
                this._Left = value;
            }
        }

        public string LinkToChild {
            get {
                return this._LinkToChild;
            }
            set {
                this._LinkToChild = value;
            }
        }
        
        public string RepeatWith {
            get {
                return this._RepeatWith;
            }
            set {
                this._RepeatWith = value;
            }
        }
        
        /// <summary>
        /// Created empty on first read, like Action. After any read, Write calls Style.Write and
        /// adds a Style entry.
        /// </summary>
        public StyleType Style {
            get {
                if (this._Style == null) {
                    this._Style = new StyleType();
                }
                return this._Style;
            }
            set {
                this._Style = value;
            }
        }
        
        public string ToolTip {
            get {
                return this._ToolTip;
            }
            set {
                this._ToolTip = value;
            }
        }
        
        public string Top {
            get {
                return this._Top;
            }
            set {
                this._Top = value;
            }
        }
        
        /// <summary>
        /// Created empty on first read. From then on, Write always includes a Visibility entry
        /// built by Visibility.Write.
        /// </summary>
        public VisibilityType Visibility {
            get {
                if (this._Visibility == null) {
                    this._Visibility = new VisibilityType();
                }
                return this._Visibility;
            }
            set {
                this._Visibility = value;
            }
        }
        
        public string Width {
            get {
                return this._Width;
            }
            set {
                this._Width = value;
            }
        }

        /// <summary>
        /// Null means unset, and Write then leaves ZIndex out. A value of 0 counts as set and is
        /// written.
        /// </summary>
        public uint? ZIndex
        {
            get
            {
                return this._ZIndex;
            }
            set
            {
                this._ZIndex = value;
            }
        }

        /// <summary>
        /// Builds an Rdl LineType by walking the settings in a fixed order and adding each set
        /// value to Items, with its label added to ItemsElementName at the same index. For example,
        /// with only Bookmark "b" and Top "1in" set and no nested property read, Items is ["b",
        /// DataElementOutput value, "1in"] and the names are [Bookmark, DataElementOutput, Top].
        /// </summary>
        public global::GarneTia.ReportParser.Rdl.LineType Write()
        {
            global::GarneTia.ReportParser.Rdl.LineType o = new global::GarneTia.ReportParser.Rdl.LineType();
            // The two lists are kept in lockstep: every Add to objectsField is paired with one Add
            // to itemsElementNameField. This pairing is what lets index i of the names label index
            // i of the items.
            System.Collections.ArrayList objectsField = new System.Collections.ArrayList();
            System.Collections.ArrayList itemsElementNameField = new System.Collections.ArrayList();

            o.Name = nameField;

            // Action
            if (_Action != null)
            {
                // Nested builder objects are converted by their own Write, so Items holds
                // Rdl-namespace objects and never the builder classes from this file.
                objectsField.Add(_Action.Write());
                itemsElementNameField.Add(global::GarneTia.ReportParser.Rdl.ItemsChoiceType11.Action);
            }

            // Bookmark
            if (_Bookmark != null)
            {
                objectsField.Add(_Bookmark);
                itemsElementNameField.Add(global::GarneTia.ReportParser.Rdl.ItemsChoiceType11.Bookmark);
            }

            // CustomProperties
            if (_CustomProperties != null)
            {
                objectsField.Add(_CustomProperties.Write());
                itemsElementNameField.Add(global::GarneTia.ReportParser.Rdl.ItemsChoiceType11.CustomProperties);
            }

            // DataElementName
            if (_DataElementName != null)
            {
                objectsField.Add(_DataElementName);
                itemsElementNameField.Add(global::GarneTia.ReportParser.Rdl.ItemsChoiceType11.DataElementName);
            }

            // DataElementOutput
            objectsField.Add(_DataElementOutput);
            // Paired with the unconditional Add of _DataElementOutput above. This entry and its
            // label are present on every call, so Items is never empty.
            itemsElementNameField.Add(global::GarneTia.ReportParser.Rdl.ItemsChoiceType11.DataElementOutput);
                        
            // Height
            if (_Height != null)
            {
                objectsField.Add(_Height);
                itemsElementNameField.Add(global::GarneTia.ReportParser.Rdl.ItemsChoiceType11.Height);
            }

            // Label
            if (_Label != null)
            {
                objectsField.Add(_Label);
                itemsElementNameField.Add(global::GarneTia.ReportParser.Rdl.ItemsChoiceType11.Label);
            }

            // Left
            if (_Left != null)
            {
                objectsField.Add(_Left);
                itemsElementNameField.Add(global::GarneTia.ReportParser.Rdl.ItemsChoiceType11.Left);
            }

            // LinkToChild
            if (_LinkToChild != null)
            {
                objectsField.Add(_LinkToChild);
                itemsElementNameField.Add(global::GarneTia.ReportParser.Rdl.ItemsChoiceType11.LinkToChild);
            }

            // RepeatWith
            if (_RepeatWith != null)
            {
                objectsField.Add(_RepeatWith);
                itemsElementNameField.Add(global::GarneTia.ReportParser.Rdl.ItemsChoiceType11.RepeatWith);
            }

            // Style
            if (_Style != null)
            {
                objectsField.Add(_Style.Write());
                itemsElementNameField.Add(global::GarneTia.ReportParser.Rdl.ItemsChoiceType11.Style);
            }

            // ToolTip
            if (_ToolTip != null)
            {
                objectsField.Add(_ToolTip);
                itemsElementNameField.Add(global::GarneTia.ReportParser.Rdl.ItemsChoiceType11.ToolTip);
            }

            // Top
            if (_Top != null)
            {
                objectsField.Add(_Top);
                itemsElementNameField.Add(global::GarneTia.ReportParser.Rdl.ItemsChoiceType11.Top);
            }

            // Visibility
            if (_Visibility != null)
            {
                objectsField.Add(_Visibility.Write());
                itemsElementNameField.Add(global::GarneTia.ReportParser.Rdl.ItemsChoiceType11.Visibility);
            }

            // Width
            if (_Width != null)
            {
                objectsField.Add(_Width);
                itemsElementNameField.Add(global::GarneTia.ReportParser.Rdl.ItemsChoiceType11.Width);
            }

            // ZIndex
            if (_ZIndex.HasValue)
            {
                // The nullable is boxed into the ArrayList. Because HasValue is true here, the
                // entry is the boxed uint value, not a null.
                objectsField.Add(_ZIndex);
                itemsElementNameField.Add(global::GarneTia.ReportParser.Rdl.ItemsChoiceType11.ZIndex);
            }
            
            o.Items = objectsField.ToArray();
            // ArrayList.ToArray(Type) returns a plain Array, so the cast yields the typed enum
            // array. Every element is one of the enum values added above, so the cast cannot meet
            // a foreign type.
            o.ItemsElementName = (global::GarneTia.ReportParser.Rdl.ItemsChoiceType11[])itemsElementNameField.ToArray(typeof(global::GarneTia.ReportParser.Rdl.ItemsChoiceType11));
            
            itemsElementNameField = null;
            objectsField = null;

            return o;
        }
    }

    /// <summary>
    /// A named query parameter with a single string value.
    /// </summary>
    public class QueryParameterType
    {        
        private string nameField;
        
        private string _Value;

        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }
        
        public string Value {
            get {
                return this._Value;
            }
            set {
                this._Value = value;
            }
        }

        public global::GarneTia.ReportParser.Rdl.QueryParameterType Write()
        {
            global::GarneTia.ReportParser.Rdl.QueryParameterType o = new global::GarneTia.ReportParser.Rdl.QueryParameterType();
            System.Collections.ArrayList objectsField = new System.Collections.ArrayList();

            // The name goes to the result's Name property directly. Only Value goes into Items,
            // and no label array is filled for this type.
            o.Name = nameField;

            if (_Value != null)
            {
                // Items ends up with one entry when Value is set and zero entries when Value is
                // null. It is never null itself, because ToArray on an empty list returns an empty
                // array.
                objectsField.Add(_Value);
            }

            o.Items = objectsField.ToArray();
            
            objectsField =
            null;

            return o;
        }
    }

    /// <summary>
    /// A list of query parameters that converts itself element by element.
    /// </summary>
    public class QueryParametersType : List<QueryParameterType>
    {
        /// <summary>
        /// Sizes the result array to Count and fills slot i with this[i].Write(), so order is kept
        /// exactly. An empty list yields a zero-length array, not null. A null element would throw
        /// NullReferenceException when Write is called on it.
        /// </summary>
        public global::GarneTia.ReportParser.Rdl.QueryParametersType Write()
        {
            global::GarneTia.ReportParser.Rdl.QueryParametersType o = new global::GarneTia.ReportParser.Rdl.QueryParametersType();

            o.QueryParameter = new global::GarneTia.ReportParser.Rdl.QueryParameterType[this.Count];

            for (int i = 0; i < o.QueryParameter.Length; ++i)
            {
                o.QueryParameter[i] = this[i].Write();
            }

            return o;
        }
    }
    
    /// <summary>
    /// Settings for the query of a data set. Its Write labels entries with ItemsChoiceType2 values
    /// in the same parallel-array style as LineType.
    /// </summary>
    public class QueryType {
        
        private string _CommandText;

        /// <summary>
        /// Enum, so it always holds a value. Write emits it on every call, whether or not it was
        /// assigned.
        /// </summary>
        private global::GarneTia.ReportParser.Rdl.QueryTypeCommandType _CommandType;

        private string _DataSourceName;

        private QueryParametersType _QueryParameters;
        
        /// <summary>
        /// Nullable so that an explicit timeout of 0 is still written, while an unset timeout is
        /// omitted.
        /// </summary>
        private uint? _Timeout;

        public string CommandText {
            get {
                return this._CommandText;
            }
            set {
                this._CommandText = value;
            }
        }
        
        public global::GarneTia.ReportParser.Rdl.QueryTypeCommandType CommandType {
            get {
                return this._CommandType;
            }
            set {
                this._CommandType = value;
            }
        }
        
        public string DataSourceName {
            get {
                return this._DataSourceName;
            }
            set {
                this._DataSourceName = value;
            }
        }
        
        /// <summary>
        /// Reading this creates an empty QueryParametersType. Write then emits a QueryParameters
        /// entry whose QueryParameter array has length 0.
        /// </summary>
        public QueryParametersType QueryParameters {
            get {
                if (this._QueryParameters == null) {
                    this._QueryParameters = new QueryParametersType();
                }
                return this._QueryParameters;
            }
            set {
                this._QueryParameters = value;
            }
        }
        
        public uint? Timeout {
            get {
                return this._Timeout;
            }
            set {
                this._Timeout = value;
            }
        }

        /// <summary>
        /// Order of entries is CommandText, CommandType, DataSourceName, QueryParameters, Timeout,
        /// each optional except CommandType. For example, with only CommandText "SELECT 1" set,
        /// Items is ["SELECT 1", CommandType value] and the names are [CommandText, CommandType].
        /// </summary>
        public global::GarneTia.ReportParser.Rdl.QueryType Write()
        {
            global::GarneTia.ReportParser.Rdl.QueryType o = new global::GarneTia.ReportParser.Rdl.QueryType();
            System.Collections.ArrayList objectsField = new System.Collections.ArrayList();
            System.Collections.ArrayList itemsElementNameField = new System.Collections.ArrayList();

            // CommandText
            if (_CommandText != null)
            {
                objectsField.Add(_CommandText);
                itemsElementNameField.Add(global::GarneTia.ReportParser.Rdl.ItemsChoiceType2.CommandText);
            }
            
            // CommandType
            objectsField.Add(_CommandType);
            // Paired with the unconditional Add of _CommandType just above. It keeps both lists
            // the same length, so there is always at least one labelled entry.
            itemsElementNameField.Add(global::GarneTia.ReportParser.Rdl.ItemsChoiceType2.CommandType);
            
            // DataSourceName
            if (_DataSourceName != null)
            {
                objectsField.Add(_DataSourceName);
                itemsElementNameField.Add(global::GarneTia.ReportParser.Rdl.ItemsChoiceType2.DataSourceName);
            }
            
            // QueryParameters
            if (_QueryParameters != null) {
                // The nested parameter list is converted here, which in turn calls Write on every
                // QueryParameterType it holds.
                objectsField.Add(_QueryParameters.Write());
                itemsElementNameField.Add(global::GarneTia.ReportParser.Rdl.ItemsChoiceType2.QueryParameters);
            }
            
            // Timeout
            if (_Timeout.HasValue) {
                // Added only when a value exists. The boxed entry is the uint itself, so 0 is
                // written as 0.
                objectsField.Add(_Timeout);
                itemsElementNameField.Add(global::GarneTia.ReportParser.Rdl.ItemsChoiceType2.Timeout);
            }
            
            o.Items = objectsField.ToArray();
            // Converts the label list into the typed ItemsChoiceType2 array. Its length always
            // equals Items.Length, because every Add above is paired.
            o.ItemsElementName = (global::GarneTia.ReportParser.Rdl.ItemsChoiceType2[])itemsElementNameField.ToArray(typeof(global::GarneTia.ReportParser.Rdl.ItemsChoiceType2));

            itemsElementNameField =
            null;
            objectsField =
            null;

            return o;
        }
    }

    /// <summary>
    /// One field of a data set, filled from a data column (DataField), a Value, or both.
    /// </summary>
    public class FieldType {
        
        private string nameField;
        
        private string _DataField;

        private string _Value;

        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }
        
        public string DataField {
            get {
                return this._DataField;
            }
            set {
                this._DataField = value;
            }
        }
        
        public string Value {
            get {
                return this._Value;
            }
            set {
                this._Value = value;
            }
        }

        /// <summary>
        /// Both optional entries are labelled with ItemsChoiceType1. For example, DataField
        /// "Amount" with a null Value gives Items ["Amount"] and names [DataField]. With both null,
        /// both arrays are empty, but the Name is still copied.
        /// </summary>
        public global::GarneTia.ReportParser.Rdl.FieldType Write()
        {
            global::GarneTia.ReportParser.Rdl.FieldType o = new global::GarneTia.ReportParser.Rdl.FieldType();
            System.Collections.ArrayList objectsField = new System.Collections.ArrayList();
            System.Collections.ArrayList itemsElementNameField = new System.Collections.ArrayList();

            o.Name = nameField;

            // DataField
            if (_DataField != null)
            {
                objectsField.Add(_DataField);
                itemsElementNameField.Add(global::GarneTia.ReportParser.Rdl.ItemsChoiceType1.DataField);
            }
            
            // Value
            if (_Value != null)
            {
                objectsField.Add(_Value);
                itemsElementNameField.Add(global::GarneTia.ReportParser.Rdl.ItemsChoiceType1.Value);
            }
            
            o.Items = objectsField.ToArray();
            o.ItemsElementName = (global::GarneTia.ReportParser.Rdl.ItemsChoiceType1[])itemsElementNameField.ToArray(typeof(global::GarneTia.ReportParser.Rdl.ItemsChoiceType1));

            itemsElementNameField =
            null;
            objectsField =
            null;

            return o;
        }
    }

    /// <summary>
    /// A list of fields converted in order.
    /// </summary>
    public class FieldsType : List<FieldType>
    {
        /// <summary>
        /// The result array has exactly Count slots, and slot i holds this[i].Write(). An empty
        /// list gives an empty Field array.
        /// </summary>
        public global::GarneTia.ReportParser.Rdl.FieldsType Write()
        {
            global::GarneTia.ReportParser.Rdl.FieldsType o = new global::GarneTia.ReportParser.Rdl.FieldsType();

            o.Field = new global::GarneTia.ReportParser.Rdl.FieldType[this.Count];

            for (int i = 0; i < o.Field.Length; ++i)
            {
                o.Field[i] = this[i].Write();
            }

            return o;
        }
    }
    
    /// <summary>
    /// Settings for one data set: its sensitivity options, collation, fields, filters and query.
    /// </summary>
    public class DataSetType {
        
        private string nameField;
        
        private global::GarneTia.ReportParser.Rdl.DataSetTypeAccentSensitivity _AccentSensitivity;

        private global::GarneTia.ReportParser.Rdl.DataSetTypeCaseSensitivity _CaseSensitivity;

        private string _Collation;

        /// <summary>
        /// Created lazily by the Fields getter. Once it exists, Write converts it even if it holds
        /// no fields.
        /// </summary>
        private FieldsType _Fields;

        /// <summary>
        /// FiltersType is used through its Write method only. Like Fields, it is created by its
        /// getter and emitted by Write once it exists.
        /// </summary>
        private FiltersType _Filters;

        private global::GarneTia.ReportParser.Rdl.DataSetTypeKanatypeSensitivity _KanatypeSensitivity;

        private QueryType _Query;
        
        private global::GarneTia.ReportParser.Rdl.DataSetTypeWidthSensitivity _WidthSensitivity;

        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }
        
        public global::GarneTia.ReportParser.Rdl.DataSetTypeAccentSensitivity AccentSensitivity {
            get {
                return this._AccentSensitivity;
            }
            set {
                this._AccentSensitivity = value;
            }
        }
        
        public global::GarneTia.ReportParser.Rdl.DataSetTypeCaseSensitivity CaseSensitivity {
            get {
                return this._CaseSensitivity;
            }
            set {
                this._CaseSensitivity = value;
            }
        }
        
        public string Collation {
            get {
                return this._Collation;
            }
            set {
                this._Collation = value;
            }
        }
        
        /// <summary>
        /// The first read of Fields creates an empty list. That is enough for Write to add a
        /// FieldsType entry with a zero-length Field array.
        /// </summary>
        public FieldsType Fields {
            get {
                if (this._Fields == null) {
                    this._Fields = new FieldsType();
                }
                return this._Fields;
            }
            set {
                this._Fields = value;
            }
        }

        public FiltersType Filters {
            get {
                if (this._Filters == null) {
                    this._Filters = new FiltersType();
                }
                return this._Filters;
            }
            set {
                this._Filters = value;
            }
        }
        
        public global::GarneTia.ReportParser.Rdl.DataSetTypeKanatypeSensitivity KanatypeSensitivity {
            get {
                return this._KanatypeSensitivity;
            }
            set {
                this._KanatypeSensitivity = value;
            }
        }
        
        /// <summary>
        /// Lazily created, so any read of Query leads Write to emit a converted QueryType. That
        /// QueryType always carries at least its CommandType entry.
        /// </summary>
        public QueryType Query {
            get {
                if (this._Query == null) {
                    this._Query = new QueryType();
                }
                return this._Query;
            }
            set {
                this._Query = value;
            }
        }
        
        public global::GarneTia.ReportParser.Rdl.DataSetTypeWidthSensitivity WidthSensitivity {
            get {
                return this._WidthSensitivity;
            }
            set {
                this._WidthSensitivity = value;
            }
        }

        /// <summary>
        /// Fills only Items, with no parallel label array, so entries are told apart only by their
        /// order. The four sensitivity enums are added on every call, so an untouched DataSetType
        /// still gives four entries: Accent, Case, Kanatype and Width sensitivity.
        /// </summary>
        public global::GarneTia.ReportParser.Rdl.DataSetType Write()
        {
            global::GarneTia.ReportParser.Rdl.DataSetType o = new global::GarneTia.ReportParser.Rdl.DataSetType();
            System.Collections.ArrayList objectsField = new System.Collections.ArrayList();

            o.Name = nameField;

            // AccentSensitivity
            
            objectsField.Add(_AccentSensitivity);
            
            // CaseSensitivity
            
            objectsField.Add(_CaseSensitivity);
            
            // Collation
            if (_Collation != null) {
                objectsField.Add(_Collation);
            }

            // Fields
            if (_Fields != null) {
                // Converts every field through FieldsType.Write, in list order.
                objectsField.Add(_Fields.Write());
            }

            // Filters
            if (_Filters != null) {
                // Filters are converted by their own Write and land between Fields and
                // KanatypeSensitivity in Items.
                objectsField.Add(_Filters.Write());
            }

            // KanatypeSensitivity
            
            objectsField.Add(_KanatypeSensitivity);

            // Query
            if (_Query != null) {
                // The nested query is converted here. Its own Items and labels are built
                // independently of this data set's Items.
                objectsField.Add(_Query.Write());
            }
            
            // WidthSensitivity
            
            objectsField.Add(_WidthSensitivity);
            
            // The Items order is AccentSensitivity, CaseSensitivity, Collation, Fields, Filters,
            // KanatypeSensitivity, Query, WidthSensitivity. Any of Collation, Fields, Filters or
            // Query may be absent.
            o.Items = objectsField.ToArray();

            objectsField =
            null;

            return o;
        }
    }

    /// <summary>
    /// A list of data sets converted in order.
    /// </summary>
    public class DataSetsType : List<DataSetType>
    {
        /// <summary>
        /// Allocates exactly Count slots and converts each data set with its own Write. Order is
        /// kept, and an empty list gives an empty DataSet array.
        /// </summary>
        public global::GarneTia.ReportParser.Rdl.DataSetsType Write()
        {
            global::GarneTia.ReportParser.Rdl.DataSetsType o = new global::GarneTia.ReportParser.Rdl.DataSetsType();

            o.DataSet = new global::GarneTia.ReportParser.Rdl.DataSetType[this.Count];

            for (int i = 0; i < o.DataSet.Length; ++i)
            {
                o.DataSet[i] = this[i].Write();
            }

            return o;
        }
    }
    
    /// <summary>
    /// Connection settings for a data source, written with ItemsChoiceType labels.
    /// </summary>
    public class ConnectionPropertiesType {
        
        private string _ConnectString;

        private string _DataProvider;
        
        /// <summary>
        /// Nullable so that Write can tell "not specified" from an explicit false. An explicit
        /// false is still written.
        /// </summary>
        private bool? _IntegratedSecurity;

        private string _Prompt;

        public string ConnectString {
            get {
                return this._ConnectString;
            }
            set {
                this._ConnectString = value;
            }
        }
        
        public string DataProvider {
            get {
                return this._DataProvider;
            }
            set {
                this._DataProvider = value;
            }
        }

        public bool? IntegratedSecurity {
            get {
                return this._IntegratedSecurity;
            }
            set {
                this._IntegratedSecurity = value;
            }
        }
        
        public string Prompt {
            get {
                return this._Prompt;
            }
            set {
                this._Prompt = value;
            }
        }

        /// <summary>
        /// Adds ConnectString, DataProvider, IntegratedSecurity and Prompt in that order, each only
        /// when set, and pairs each with its label. With nothing set, both arrays are empty.
        /// </summary>
        public global::GarneTia.ReportParser.Rdl.ConnectionPropertiesType Write()
        {
            global::GarneTia.ReportParser.Rdl.ConnectionPropertiesType o = new global::GarneTia.ReportParser.Rdl.ConnectionPropertiesType();
            System.Collections.ArrayList objectsField = new System.Collections.ArrayList();
            System.Collections.ArrayList itemsElementNameField = new System.Collections.ArrayList();

            // ConnectString
            if (_ConnectString != null)
            {
                objectsField.Add(_ConnectString);
                itemsElementNameField.Add(global::GarneTia.ReportParser.Rdl.ItemsChoiceType.ConnectString);
            }
            
            // DataProvider
            if (_DataProvider != null)
            {
                objectsField.Add(_DataProvider);
                itemsElementNameField.Add(global::GarneTia.ReportParser.Rdl.ItemsChoiceType.DataProvider);
            }
            
            // IntegratedSecurity
            if (_IntegratedSecurity.HasValue) {
                // Because HasValue is true, the boxed entry is the bool itself, so true and false
                // are both written.
                objectsField.Add(_IntegratedSecurity);
                itemsElementNameField.Add(global::GarneTia.ReportParser.Rdl.ItemsChoiceType.IntegratedSecurity);
            }
            
            // Prompt
            if (_Prompt != null)
            {
                objectsField.Add(_Prompt);
                itemsElementNameField.Add(global::GarneTia.ReportParser.Rdl.ItemsChoiceType.Prompt);
            }
            
            o.Items = objectsField.ToArray();
            // The typed label array matches Items index for index, because each conditional block
            // adds to both lists together.
            o.ItemsElementName = (global::GarneTia.ReportParser.Rdl.ItemsChoiceType[])itemsElementNameField.ToArray(typeof(global::GarneTia.ReportParser.Rdl.ItemsChoiceType));

            itemsElementNameField =
            null;
            objectsField =
            null;

            return o;
        }
    }

    /// <summary>
    /// One named data source. It holds either inline connection properties or a reference, plus an
    /// optional transaction flag.
    /// </summary>
    public class DataSourceType {
        
        private string nameField;
        
        private ConnectionPropertiesType _ConnectionProperties;

        private string _DataSourceReference;

        /// <summary>
        /// Nullable so that Write omits it when unset but still writes an explicit false.
        /// </summary>
        private bool? _Transaction;

        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }
        
        /// <summary>
        /// Reading this creates empty ConnectionProperties. Write then emits them, and their Items
        /// and label arrays are both empty.
        /// </summary>
        public ConnectionPropertiesType ConnectionProperties {
            get {
                if (this._ConnectionProperties == null) {
                    this._ConnectionProperties = new ConnectionPropertiesType();
                }
                return this._ConnectionProperties;
            }
            set {
                this._ConnectionProperties = value;
            }
        }
        
        public string DataSourceReference {
            get {
                return this._DataSourceReference;
            }
            set {
                this._DataSourceReference = value;
            }
        }
        
        public bool? Transaction {
            get {
                return this._Transaction;
            }
            set {
                this._Transaction = value;
            }
        }

        /// <summary>
        /// Fills only Items, in the order ConnectionProperties, DataSourceReference, Transaction,
        /// with no label array. Name is copied directly. For example, with only DataSourceReference
        /// "Shared" set and ConnectionProperties never read, Items is ["Shared"].
        /// </summary>
        public global::GarneTia.ReportParser.Rdl.DataSourceType Write()
        {
            global::GarneTia.ReportParser.Rdl.DataSourceType o = new global::GarneTia.ReportParser.Rdl.DataSourceType();
            System.Collections.ArrayList objectsField = new System.Collections.ArrayList();
                        
            o.Name = nameField;

            // ConnectionProperties
            if (_ConnectionProperties != null) {
                objectsField.Add(_ConnectionProperties.Write());
            }
            
            // DataSourceReference
            if (_DataSourceReference != null) {
                objectsField.Add(_DataSourceReference);
            }

            // Transaction
            if (_Transaction.HasValue) {
                // The boxed value is the bool itself. It is added only when HasValue is true, so
                // an unset Transaction adds nothing.
                objectsField.Add(_Transaction);
            }
            
            o.Items = objectsField.ToArray();

            objectsField =
            null;

            return o;
        }
    }

    /// <summary>
    /// A list of data sources converted in order.
    /// </summary>
    public class DataSourcesType : List<DataSourceType>
    {
        /// <summary>
        /// Sizes the DataSource array to Count and fills slot i from this[i].Write(). An empty list
        /// yields an empty array rather than null.
        /// </summary>
        public global::GarneTia.ReportParser.Rdl.DataSourcesType Write()
        {
            global::GarneTia.ReportParser.Rdl.DataSourcesType o = new global::GarneTia.ReportParser.Rdl.DataSourcesType();

            o.DataSource = new global::GarneTia.ReportParser.Rdl.DataSourceType[this.Count];

            for (int i = 0; i < o.DataSource.Length; ++i)
            {
                o.DataSource[i] = this[i].Write();
            }

            return o;
        }
    }
}

#pragma warning restore 1591
