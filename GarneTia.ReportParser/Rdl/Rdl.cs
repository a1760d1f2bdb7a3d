/*
 * The XmlSerializer classes of the RDL 2005 report definition schema, in the shape xsd.exe gives
 * them: each element with several children keeps them in object[] Items, and where two children
 * share a .NET type, an ItemsChoiceTypeN[] ItemsElementName names each one's element. Only the
 * types and members that the wrapper classes in GarneTia.ReportParser write are here. Value enums
 * list the schema's values in the schema's order, so an unset enum is the schema's first value.
 */
using System.Xml.Serialization;

namespace GarneTia.ReportParser.Rdl
{
	/// <summary>
	/// Attribute arguments must be compile-time constants, so the namespace is held in a const.
	/// Each XmlType and XmlRoot in this file refers to it. Changing it changes the namespace of
	/// every element the serializer writes or expects to read.
	/// </summary>
	internal static class Ns
	{
		public const string Rdl="http://schemas.microsoft.com/sqlserver/reporting/2005/01/reportdefinition";
	}
	/// <summary>
	/// Report is the only class here with XmlRoot, so it is the type to hand to an XmlSerializer,
	/// and a whole definition is written as one Report element in the RDL namespace. AnonymousType
	/// marks the type as having no named schema type of its own.
	/// </summary>
	[XmlRoot("Report", Namespace=Ns.Rdl, IsNullable=false)]
	[XmlType(AnonymousType=true, Namespace=Ns.Rdl)]
	public class Report
	{
		/// <summary>
		/// Each XmlElement pairs an element name with the .NET type of its content. Many of these
		/// share string, so the serializer cannot tell them apart by type and reads the name from
		/// ItemsElementName at the same index. Elements come out in the order of the Items array,
		/// not the order of these attributes.
		/// </summary>
		[XmlElement("Author", typeof(string))]
		[XmlElement("AutoRefresh", typeof(uint))]
		[XmlElement("Body", typeof(BodyType))]
		[XmlElement("BottomMargin", typeof(string))]
		[XmlElement("Classes", typeof(ClassesType))]
		[XmlElement("Code", typeof(string))]
		[XmlElement("CodeModules", typeof(CodeModulesType))]
		[XmlElement("CustomProperties", typeof(CustomPropertiesType))]
		[XmlElement("DataElementName", typeof(string))]
		[XmlElement("DataElementStyle", typeof(ReportDataElementStyle))]
		[XmlElement("DataSchema", typeof(string))]
		[XmlElement("DataSets", typeof(DataSetsType))]
		[XmlElement("DataSources", typeof(DataSourcesType))]
		[XmlElement("DataTransform", typeof(string))]
		[XmlElement("Description", typeof(string))]
		[XmlElement("EmbeddedImages", typeof(EmbeddedImagesType))]
		[XmlElement("InteractiveHeight", typeof(string))]
		[XmlElement("InteractiveWidth", typeof(string))]
		[XmlElement("Language", typeof(string))]
		[XmlElement("LeftMargin", typeof(string))]
		[XmlElement("PageFooter", typeof(PageHeaderFooterType))]
		[XmlElement("PageHeader", typeof(PageHeaderFooterType))]
		[XmlElement("PageHeight", typeof(string))]
		[XmlElement("PageWidth", typeof(string))]
		[XmlElement("ReportParameters", typeof(ReportParametersType))]
		[XmlElement("RightMargin", typeof(string))]
		[XmlElement("TopMargin", typeof(string))]
		[XmlElement("Width", typeof(string))]
		[XmlChoiceIdentifier("ItemsElementName")]
		public object[] Items;
		/// <summary>
		/// XmlIgnore keeps the tag array itself out of the XML; it serves only to name the Items
		/// entries. It must be exactly as long as Items, and each tag's declared type must match
		/// the item at its index. For example, PageHeader needs a PageHeaderFooterType. Otherwise
		/// serialization throws.
		/// </summary>
		[XmlElement("ItemsElementName")]
		[XmlIgnore]
		public ItemsChoiceType37[] ItemsElementName;
	}
	/// <summary>
	/// IncludeInSchema false keeps this tag enum out of exported schemas. The serializer matches
	/// members to the XmlElement names by name, so renaming or removing a member breaks that
	/// pairing, while reordering members does not.
	/// </summary>
	[XmlType(Namespace=Ns.Rdl, IncludeInSchema=false)]
	public enum ItemsChoiceType37
	{
		/// <summary>
		/// PageHeader and PageFooter both carry a PageHeaderFooterType, so only the tag decides
		/// which of the two elements a header-or-footer object becomes. Width, Author, the four
		/// margins and the other string children likewise depend wholly on their tags.
		/// </summary>
		Author, AutoRefresh, Body, BottomMargin, Classes, Code, CodeModules, CustomProperties, DataElementName, DataElementStyle, DataSchema, DataSets, DataSources, DataTransform, Description, EmbeddedImages, InteractiveHeight, InteractiveWidth, Language, LeftMargin, PageFooter, PageHeader, PageHeight, PageWidth, ReportParameters, RightMargin, TopMargin, Width,
	}
	/// <summary>
	/// An array marked with XmlElement is written as repeated ReportParameter elements directly
	/// inside ReportParameters, with no extra wrapper element. A null array writes no child
	/// elements at all.
	/// </summary>
	[XmlType(Namespace=Ns.Rdl)]
	public class ReportParametersType
	{
		[XmlElement("ReportParameter")]
		public ReportParameterType[] ReportParameter;
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class ReportParameterType
	{
		/// <summary>
		/// AllowBlank, Hidden, MultiValue and Nullable are all bools, so their tags are what keep
		/// them apart. DataType is its own enum type, yet it still needs a tag because the class
		/// declares a choice identifier.
		/// </summary>
		[XmlElement("AllowBlank", typeof(bool))]
		[XmlElement("DataType", typeof(ReportParameterTypeDataType))]
		[XmlElement("DefaultValue", typeof(DefaultValueType))]
		[XmlElement("Hidden", typeof(bool))]
		[XmlElement("MultiValue", typeof(bool))]
		[XmlElement("Nullable", typeof(bool))]
		[XmlElement("Prompt", typeof(string))]
		[XmlElement("ValidValues", typeof(ValidValuesType))]
		[XmlChoiceIdentifier("ItemsElementName")]
		public object[] Items;
		[XmlElement("ItemsElementName")]
		[XmlIgnore]
		public ItemsChoiceType33[] ItemsElementName;
		/// <summary>
		/// Name is written as an attribute of the element, not as a child. A null Name leaves the
		/// attribute out.
		/// </summary>
		[XmlAttribute]
		public string Name;
	}
	[XmlType(Namespace=Ns.Rdl, IncludeInSchema=false)]
	public enum ItemsChoiceType33
	{
		AllowBlank, DataType, DefaultValue, Hidden, MultiValue, Nullable, Prompt, ValidValues,
	}
	/// <summary>
	/// There is no choice identifier here. The two allowed children have different types, so the
	/// serializer names each element after its item's runtime type. An item of any other type makes
	/// serialization throw.
	/// </summary>
	[XmlType(Namespace=Ns.Rdl)]
	public class ValidValuesType
	{
		[XmlElement("DataSetReference", typeof(DataSetReferenceType))]
		[XmlElement("ParameterValues", typeof(ParameterValuesType))]
		public object[] Items;
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class DataSetReferenceType
	{
		/// <summary>
		/// All three children are strings, so only the tags decide which of DataSetName, LabelField
		/// and ValueField each string fills. For example, tags {DataSetName, ValueField} write
		/// those two elements in that order.
		/// </summary>
		[XmlElement("DataSetName", typeof(string))]
		[XmlElement("LabelField", typeof(string))]
		[XmlElement("ValueField", typeof(string))]
		[XmlChoiceIdentifier("ItemsElementName")]
		public object[] Items;
		[XmlElement("ItemsElementName")]
		[XmlIgnore]
		public ItemsChoiceType31[] ItemsElementName;
	}
	[XmlType(Namespace=Ns.Rdl, IncludeInSchema=false)]
	public enum ItemsChoiceType31
	{
		DataSetName, LabelField, ValueField,
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class ParameterValuesType
	{
		[XmlElement("ParameterValue")]
		public ParameterValueType[] ParameterValue;
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class ParameterValueType
	{
		/// <summary>
		/// Label and Value are both strings, so a parameter value with only a Value needs Items of
		/// length one and one Value tag.
		/// </summary>
		[XmlElement("Label", typeof(string))]
		[XmlElement("Value", typeof(string))]
		[XmlChoiceIdentifier("ItemsElementName")]
		public object[] Items;
		[XmlElement("ItemsElementName")]
		[XmlIgnore]
		public ItemsChoiceType32[] ItemsElementName;
	}
	[XmlType(Namespace=Ns.Rdl, IncludeInSchema=false)]
	public enum ItemsChoiceType32
	{
		Label, Value,
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class DefaultValueType
	{
		/// <summary>
		/// The two children differ in type, so no tag array is declared and each item's runtime
		/// type picks its element.
		/// </summary>
		[XmlElement("DataSetReference", typeof(DataSetReferenceType))]
		[XmlElement("Values", typeof(ValuesType))]
		public object[] Items;
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class ValuesType
	{
		/// <summary>
		/// Each string in Value becomes its own Value element, in array order. An empty array
		/// leaves Values with no children.
		/// </summary>
		[XmlElement("Value")]
		public string[] Value;
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class DataSetsType
	{
		[XmlElement("DataSet")]
		public DataSetType[] DataSet;
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class DataSetType
	{
		/// <summary>
		/// Each child type is distinct: four separate sensitivity enums, a collation string,
		/// fields, filters and query. So an item's runtime type alone picks its element, and a
		/// value of the wrong sensitivity enum cannot fill another's slot.
		/// </summary>
		[XmlElement("AccentSensitivity", typeof(DataSetTypeAccentSensitivity))]
		[XmlElement("CaseSensitivity", typeof(DataSetTypeCaseSensitivity))]
		[XmlElement("Collation", typeof(string))]
		[XmlElement("Fields", typeof(FieldsType))]
		[XmlElement("Filters", typeof(FiltersType))]
		[XmlElement("KanatypeSensitivity", typeof(DataSetTypeKanatypeSensitivity))]
		[XmlElement("Query", typeof(QueryType))]
		[XmlElement("WidthSensitivity", typeof(DataSetTypeWidthSensitivity))]
		public object[] Items;
		[XmlAttribute]
		public string Name;
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class FieldsType
	{
		[XmlElement("Field")]
		public FieldType[] Field;
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class FieldType
	{
		/// <summary>
		/// DataField and Value are both strings, so the tags decide which element each string
		/// becomes. Name goes out as an attribute.
		/// </summary>
		[XmlElement("DataField", typeof(string))]
		[XmlElement("Value", typeof(string))]
		[XmlChoiceIdentifier("ItemsElementName")]
		public object[] Items;
		[XmlElement("ItemsElementName")]
		[XmlIgnore]
		public ItemsChoiceType1[] ItemsElementName;
		[XmlAttribute]
		public string Name;
	}
	[XmlType(Namespace=Ns.Rdl, IncludeInSchema=false)]
	public enum ItemsChoiceType1
	{
		DataField, Value,
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class QueryType
	{
		/// <summary>
		/// CommandText and DataSourceName are strings and depend on their tags. Timeout is declared
		/// uint, so its item must be boxed as uint. A boxed int does not match and serialization
		/// throws.
		/// </summary>
		[XmlElement("CommandText", typeof(string))]
		[XmlElement("CommandType", typeof(QueryTypeCommandType))]
		[XmlElement("DataSourceName", typeof(string))]
		[XmlElement("QueryParameters", typeof(QueryParametersType))]
		[XmlElement("Timeout", typeof(uint))]
		[XmlChoiceIdentifier("ItemsElementName")]
		public object[] Items;
		[XmlElement("ItemsElementName")]
		[XmlIgnore]
		public ItemsChoiceType2[] ItemsElementName;
	}
	[XmlType(Namespace=Ns.Rdl, IncludeInSchema=false)]
	public enum ItemsChoiceType2
	{
		CommandText, CommandType, DataSourceName, QueryParameters, Timeout,
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class DataSourcesType
	{
		[XmlElement("DataSource")]
		public DataSourceType[] DataSource;
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class DataSourceType
	{
		/// <summary>
		/// A connection properties object, a reference string and a transaction bool differ in
		/// type, so no tags are needed and Name goes out as an attribute.
		/// </summary>
		[XmlElement("ConnectionProperties", typeof(ConnectionPropertiesType))]
		[XmlElement("DataSourceReference", typeof(string))]
		[XmlElement("Transaction", typeof(bool))]
		public object[] Items;
		[XmlAttribute]
		public string Name;
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class ConnectionPropertiesType
	{
		/// <summary>
		/// ConnectString, DataProvider and Prompt are all strings, so only the tag array separates
		/// them. IntegratedSecurity is the single bool.
		/// </summary>
		[XmlElement("ConnectString", typeof(string))]
		[XmlElement("DataProvider", typeof(string))]
		[XmlElement("IntegratedSecurity", typeof(bool))]
		[XmlElement("Prompt", typeof(string))]
		[XmlChoiceIdentifier("ItemsElementName")]
		public object[] Items;
		[XmlElement("ItemsElementName")]
		[XmlIgnore]
		public ItemsChoiceType[] ItemsElementName;
	}
	[XmlType(Namespace=Ns.Rdl, IncludeInSchema=false)]
	public enum ItemsChoiceType
	{
		ConnectString, DataProvider, IntegratedSecurity, Prompt,
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class QueryParametersType
	{
		[XmlElement("QueryParameter")]
		public QueryParameterType[] QueryParameter;
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class QueryParameterType
	{
		/// <summary>
		/// The value is the only child element, so its type alone names it. The parameter's name is
		/// an attribute.
		/// </summary>
		[XmlElement("Value", typeof(string))]
		public object[] Items;
		[XmlAttribute]
		public string Name;
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class CodeModulesType
	{
		/// <summary>
		/// Each string in the array becomes its own CodeModule element, in order.
		/// </summary>
		[XmlElement("CodeModule")]
		public string[] CodeModule;
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class ClassesType
	{
		[XmlElement("Class")]
		public ClassType[] Class;
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class ClassType
	{
		/// <summary>
		/// ClassName and InstanceName are both strings, so each item needs its tag, and the two
		/// arrays stay the same length.
		/// </summary>
		[XmlElement("ClassName", typeof(string))]
		[XmlElement("InstanceName", typeof(string))]
		[XmlChoiceIdentifier("ItemsElementName")]
		public object[] Items;
		[XmlElement("ItemsElementName")]
		[XmlIgnore]
		public ItemsChoiceType36[] ItemsElementName;
	}
	[XmlType(Namespace=Ns.Rdl, IncludeInSchema=false)]
	public enum ItemsChoiceType36
	{
		ClassName, InstanceName,
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class BodyType
	{
		/// <summary>
		/// ColumnSpacing and Height are strings and depend on tags. Columns is declared uint, so
		/// its item must be boxed as uint to match.
		/// </summary>
		[XmlElement("ColumnSpacing", typeof(string))]
		[XmlElement("Columns", typeof(uint))]
		[XmlElement("Height", typeof(string))]
		[XmlElement("ReportItems", typeof(ReportItemsType))]
		[XmlElement("Style", typeof(StyleType))]
		[XmlChoiceIdentifier("ItemsElementName")]
		public object[] Items;
		[XmlElement("ItemsElementName")]
		[XmlIgnore]
		public ItemsChoiceType30[] ItemsElementName;
	}
	[XmlType(Namespace=Ns.Rdl, IncludeInSchema=false)]
	public enum ItemsChoiceType30
	{
		ColumnSpacing, Columns, Height, ReportItems, Style,
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class PageHeaderFooterType
	{
		/// <summary>
		/// The PageHeaderFooterType wrapper fills this in the order Height, the two print flags,
		/// ReportItems, Style. The two flags are both bools, so only their tags separate them.
		/// </summary>
		[XmlElement("Height", typeof(string))]
		[XmlElement("PrintOnFirstPage", typeof(bool))]
		[XmlElement("PrintOnLastPage", typeof(bool))]
		[XmlElement("ReportItems", typeof(ReportItemsType))]
		[XmlElement("Style", typeof(StyleType))]
		[XmlChoiceIdentifier("ItemsElementName")]
		public object[] Items;
		[XmlElement("ItemsElementName")]
		[XmlIgnore]
		public ItemsChoiceType34[] ItemsElementName;
	}
	[XmlType(Namespace=Ns.Rdl, IncludeInSchema=false)]
	public enum ItemsChoiceType34
	{
		Height, PrintOnFirstPage, PrintOnLastPage, ReportItems, Style,
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class EmbeddedImagesType
	{
		[XmlElement("EmbeddedImage")]
		public EmbeddedImageType[] EmbeddedImage;
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class EmbeddedImageType
	{
		/// <summary>
		/// ImageData and MIMEType are both strings and need tags. Name is written as an attribute
		/// of each EmbeddedImage element.
		/// </summary>
		[XmlElement("ImageData", typeof(string))]
		[XmlElement("MIMEType", typeof(string))]
		[XmlChoiceIdentifier("ItemsElementName")]
		public object[] Items;
		[XmlElement("ItemsElementName")]
		[XmlIgnore]
		public ItemsChoiceType35[] ItemsElementName;
		[XmlAttribute]
		public string Name;
	}
	[XmlType(Namespace=Ns.Rdl, IncludeInSchema=false)]
	public enum ItemsChoiceType35
	{
		ImageData, MIMEType,
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class ReportItemsType
	{
		/// <summary>
		/// No tag array: each kind of report item has its own class, so an item's runtime type
		/// alone picks the element. A mixed array, such as a Textbox followed by a Table, is
		/// written in exactly that order.
		/// </summary>
		[XmlElement("Chart", typeof(ChartType))]
		[XmlElement("CustomReportItem", typeof(CustomReportItemType))]
		[XmlElement("Image", typeof(ImageType))]
		[XmlElement("Line", typeof(LineType))]
		[XmlElement("List", typeof(ListType))]
		[XmlElement("Matrix", typeof(MatrixType))]
		[XmlElement("Rectangle", typeof(RectangleType))]
		[XmlElement("Subreport", typeof(SubreportType))]
		[XmlElement("Table", typeof(TableType))]
		[XmlElement("Textbox", typeof(TextboxType))]
		public object[] Items;
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class ActionType
	{
		/// <summary>
		/// BookmarkLink, Hyperlink and Label share string, so the tags separate them. Drillthrough
		/// has its own type but still needs a tag, since the class declares a choice identifier.
		/// </summary>
		[XmlElement("BookmarkLink", typeof(string))]
		[XmlElement("Drillthrough", typeof(DrillthroughType))]
		[XmlElement("Hyperlink", typeof(string))]
		[XmlElement("Label", typeof(string))]
		[XmlChoiceIdentifier("ItemsElementName")]
		public object[] Items;
		[XmlElement("ItemsElementName")]
		[XmlIgnore]
		public ItemsChoiceType8[] ItemsElementName;
	}
	[XmlType(Namespace=Ns.Rdl, IncludeInSchema=false)]
	public enum ItemsChoiceType8
	{
		BookmarkLink, Drillthrough, Hyperlink, Label,
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class DrillthroughType
	{
		/// <summary>
		/// BookmarkLink and ReportName are strings and need tags. ParametersType is the same type
		/// the subreport uses.
		/// </summary>
		[XmlElement("BookmarkLink", typeof(string))]
		[XmlElement("Parameters", typeof(ParametersType))]
		[XmlElement("ReportName", typeof(string))]
		[XmlChoiceIdentifier("ItemsElementName")]
		public object[] Items;
		[XmlElement("ItemsElementName")]
		[XmlIgnore]
		public ItemsChoiceType7[] ItemsElementName;
	}
	[XmlType(Namespace=Ns.Rdl, IncludeInSchema=false)]
	public enum ItemsChoiceType7
	{
		BookmarkLink, Parameters, ReportName,
	}
	/// <summary>
	/// This class has no members, so an instance serializes as an empty Visibility element.
	/// </summary>
	[XmlType(Namespace=Ns.Rdl)]
	public class VisibilityType
	{
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class LineType
	{
		/// <summary>
		/// Line, rectangle, textbox, image, subreport, table and chart each declare Top, Left,
		/// Height and Width as strings and ZIndex as uint. Each has its own tag enum, so a tag from
		/// one class cannot be used in another's array.
		/// </summary>
		[XmlElement("Action", typeof(ActionType))]
		[XmlElement("Bookmark", typeof(string))]
		[XmlElement("CustomProperties", typeof(CustomPropertiesType))]
		[XmlElement("DataElementName", typeof(string))]
		[XmlElement("DataElementOutput", typeof(LineTypeDataElementOutput))]
		[XmlElement("Height", typeof(string))]
		[XmlElement("Label", typeof(string))]
		[XmlElement("Left", typeof(string))]
		[XmlElement("LinkToChild", typeof(string))]
		[XmlElement("RepeatWith", typeof(string))]
		[XmlElement("Style", typeof(StyleType))]
		[XmlElement("ToolTip", typeof(string))]
		[XmlElement("Top", typeof(string))]
		[XmlElement("Visibility", typeof(VisibilityType))]
		[XmlElement("Width", typeof(string))]
		[XmlElement("ZIndex", typeof(uint))]
		[XmlChoiceIdentifier("ItemsElementName")]
		public object[] Items;
		[XmlElement("ItemsElementName")]
		[XmlIgnore]
		public ItemsChoiceType11[] ItemsElementName;
		[XmlAttribute]
		public string Name;
	}
	[XmlType(Namespace=Ns.Rdl, IncludeInSchema=false)]
	public enum ItemsChoiceType11
	{
		Action, Bookmark, CustomProperties, DataElementName, DataElementOutput, Height, Label, Left, LinkToChild, RepeatWith, Style, ToolTip, Top, Visibility, Width, ZIndex,
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class RectangleType
	{
		/// <summary>
		/// A rectangle can hold ReportItems, so items nest: its ReportItemsType may itself contain
		/// rectangles, tables or any other item. PageBreakAtEnd and PageBreakAtStart are both bools
		/// and rely on their tags.
		/// </summary>
		[XmlElement("Action", typeof(ActionType))]
		[XmlElement("Bookmark", typeof(string))]
		[XmlElement("CustomProperties", typeof(CustomPropertiesType))]
		[XmlElement("DataElementName", typeof(string))]
		[XmlElement("DataElementOutput", typeof(RectangleTypeDataElementOutput))]
		[XmlElement("Height", typeof(string))]
		[XmlElement("Label", typeof(string))]
		[XmlElement("Left", typeof(string))]
		[XmlElement("LinkToChild", typeof(string))]
		[XmlElement("PageBreakAtEnd", typeof(bool))]
		[XmlElement("PageBreakAtStart", typeof(bool))]
		[XmlElement("RepeatWith", typeof(string))]
		[XmlElement("ReportItems", typeof(ReportItemsType))]
		[XmlElement("Style", typeof(StyleType))]
		[XmlElement("ToolTip", typeof(string))]
		[XmlElement("Top", typeof(string))]
		[XmlElement("Visibility", typeof(VisibilityType))]
		[XmlElement("Width", typeof(string))]
		[XmlElement("ZIndex", typeof(uint))]
		[XmlChoiceIdentifier("ItemsElementName")]
		public object[] Items;
		[XmlElement("ItemsElementName")]
		[XmlIgnore]
		public ItemsChoiceType12[] ItemsElementName;
		[XmlAttribute]
		public string Name;
	}
	[XmlType(Namespace=Ns.Rdl, IncludeInSchema=false)]
	public enum ItemsChoiceType12
	{
		Action, Bookmark, CustomProperties, DataElementName, DataElementOutput, Height, Label, Left, LinkToChild, PageBreakAtEnd, PageBreakAtStart, RepeatWith, ReportItems, Style, ToolTip, Top, Visibility, Width, ZIndex,
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class TextboxType
	{
		/// <summary>
		/// CanGrow and CanShrink are both bools, and Value sits among many other strings, so each
		/// item depends on its tag. ZIndex must be boxed as uint.
		/// </summary>
		[XmlElement("Action", typeof(ActionType))]
		[XmlElement("Bookmark", typeof(string))]
		[XmlElement("CanGrow", typeof(bool))]
		[XmlElement("CanShrink", typeof(bool))]
		[XmlElement("CustomProperties", typeof(CustomPropertiesType))]
		[XmlElement("DataElementName", typeof(string))]
		[XmlElement("DataElementOutput", typeof(TextboxTypeDataElementOutput))]
		[XmlElement("DataElementStyle", typeof(TextboxTypeDataElementStyle))]
		[XmlElement("Height", typeof(string))]
		[XmlElement("HideDuplicates", typeof(string))]
		[XmlElement("Label", typeof(string))]
		[XmlElement("Left", typeof(string))]
		[XmlElement("LinkToChild", typeof(string))]
		[XmlElement("RepeatWith", typeof(string))]
		[XmlElement("Style", typeof(StyleType))]
		[XmlElement("ToggleImage", typeof(ToggleImageType))]
		[XmlElement("ToolTip", typeof(string))]
		[XmlElement("Top", typeof(string))]
		[XmlElement("UserSort", typeof(UserSortType))]
		[XmlElement("Value", typeof(string))]
		[XmlElement("Visibility", typeof(VisibilityType))]
		[XmlElement("Width", typeof(string))]
		[XmlElement("ZIndex", typeof(uint))]
		[XmlChoiceIdentifier("ItemsElementName")]
		public object[] Items;
		[XmlElement("ItemsElementName")]
		[XmlIgnore]
		public ItemsChoiceType14[] ItemsElementName;
		[XmlAttribute]
		public string Name;
	}
	[XmlType(Namespace=Ns.Rdl, IncludeInSchema=false)]
	public enum ItemsChoiceType14
	{
		Action, Bookmark, CanGrow, CanShrink, CustomProperties, DataElementName, DataElementOutput, DataElementStyle, Height, HideDuplicates, Label, Left, LinkToChild, RepeatWith, Style, ToggleImage, ToolTip, Top, UserSort, Value, Visibility, Width, ZIndex,
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class ToggleImageType
	{
		/// <summary>
		/// InitialState is the only child, so the string's type alone names the element.
		/// </summary>
		[XmlElement("InitialState", typeof(string))]
		public object[] Items;
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class ImageType
	{
		/// <summary>
		/// Sizing and Source are enums of their own, but like every item in a class with a choice
		/// identifier they still need a tag at the matching index.
		/// </summary>
		[XmlElement("Action", typeof(ActionType))]
		[XmlElement("Bookmark", typeof(string))]
		[XmlElement("CustomProperties", typeof(CustomPropertiesType))]
		[XmlElement("DataElementName", typeof(string))]
		[XmlElement("DataElementOutput", typeof(ImageTypeDataElementOutput))]
		[XmlElement("Height", typeof(string))]
		[XmlElement("Label", typeof(string))]
		[XmlElement("Left", typeof(string))]
		[XmlElement("LinkToChild", typeof(string))]
		[XmlElement("MIMEType", typeof(string))]
		[XmlElement("RepeatWith", typeof(string))]
		[XmlElement("Sizing", typeof(ImageTypeSizing))]
		[XmlElement("Source", typeof(ImageTypeSource))]
		[XmlElement("Style", typeof(StyleType))]
		[XmlElement("ToolTip", typeof(string))]
		[XmlElement("Top", typeof(string))]
		[XmlElement("Value", typeof(string))]
		[XmlElement("Visibility", typeof(VisibilityType))]
		[XmlElement("Width", typeof(string))]
		[XmlElement("ZIndex", typeof(uint))]
		[XmlChoiceIdentifier("ItemsElementName")]
		public object[] Items;
		[XmlElement("ItemsElementName")]
		[XmlIgnore]
		public ItemsChoiceType15[] ItemsElementName;
		[XmlAttribute]
		public string Name;
	}
	[XmlType(Namespace=Ns.Rdl, IncludeInSchema=false)]
	public enum ItemsChoiceType15
	{
		Action, Bookmark, CustomProperties, DataElementName, DataElementOutput, Height, Label, Left, LinkToChild, MIMEType, RepeatWith, Sizing, Source, Style, ToolTip, Top, Value, Visibility, Width, ZIndex,
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class SubreportType
	{
		/// <summary>
		/// MergeTransactions is the only bool, and most of the other tags separate strings such as
		/// NoRows and ReportName. Parameters uses the same ParametersType as drillthrough.
		/// </summary>
		[XmlElement("Action", typeof(ActionType))]
		[XmlElement("Bookmark", typeof(string))]
		[XmlElement("CustomProperties", typeof(CustomPropertiesType))]
		[XmlElement("DataElementName", typeof(string))]
		[XmlElement("DataElementOutput", typeof(SubreportTypeDataElementOutput))]
		[XmlElement("Height", typeof(string))]
		[XmlElement("Label", typeof(string))]
		[XmlElement("Left", typeof(string))]
		[XmlElement("LinkToChild", typeof(string))]
		[XmlElement("MergeTransactions", typeof(bool))]
		[XmlElement("NoRows", typeof(string))]
		[XmlElement("Parameters", typeof(ParametersType))]
		[XmlElement("RepeatWith", typeof(string))]
		[XmlElement("ReportName", typeof(string))]
		[XmlElement("Style", typeof(StyleType))]
		[XmlElement("ToolTip", typeof(string))]
		[XmlElement("Top", typeof(string))]
		[XmlElement("Visibility", typeof(VisibilityType))]
		[XmlElement("Width", typeof(string))]
		[XmlElement("ZIndex", typeof(uint))]
		[XmlChoiceIdentifier("ItemsElementName")]
		public object[] Items;
		[XmlElement("ItemsElementName")]
		[XmlIgnore]
		public ItemsChoiceType16[] ItemsElementName;
		[XmlAttribute]
		public string Name;
	}
	[XmlType(Namespace=Ns.Rdl, IncludeInSchema=false)]
	public enum ItemsChoiceType16
	{
		Action, Bookmark, CustomProperties, DataElementName, DataElementOutput, Height, Label, Left, LinkToChild, MergeTransactions, NoRows, Parameters, RepeatWith, ReportName, Style, ToolTip, Top, Visibility, Width, ZIndex,
	}
	/// <summary>
	/// This class has no members, so a custom report item serializes as an empty element.
	/// </summary>
	[XmlType(Namespace=Ns.Rdl)]
	public class CustomReportItemType
	{
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class ParametersType
	{
		/// <summary>
		/// Each Parameter in the array becomes its own element, in array order.
		/// </summary>
		[XmlElement("Parameter")]
		public ParameterType[] Parameter;
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class ParameterType
	{
		/// <summary>
		/// Omit and Value are both strings, so each needs its tag. Name is the attribute.
		/// </summary>
		[XmlElement("Omit", typeof(string))]
		[XmlElement("Value", typeof(string))]
		[XmlChoiceIdentifier("ItemsElementName")]
		public object[] Items;
		[XmlElement("ItemsElementName")]
		[XmlIgnore]
		public ItemsChoiceType6[] ItemsElementName;
		[XmlAttribute]
		public string Name;
	}
	[XmlType(Namespace=Ns.Rdl, IncludeInSchema=false)]
	public enum ItemsChoiceType6
	{
		Omit, Value,
	}
	/// <summary>
	/// This class has no members, so a list serializes as an empty List element.
	/// </summary>
	[XmlType(Namespace=Ns.Rdl)]
	public class ListType
	{
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class GroupingType
	{
		/// <summary>
		/// The GroupingType wrapper fills this with GroupExpressions first, then PageBreakAtEnd,
		/// with tags in step. The tag array is declared even though the two types differ, so it
		/// must still be filled.
		/// </summary>
		[XmlElement("GroupExpressions", typeof(GroupExpressionsType))]
		[XmlElement("PageBreakAtEnd", typeof(bool))]
		[XmlChoiceIdentifier("ItemsElementName")]
		public object[] Items;
		[XmlElement("ItemsElementName")]
		[XmlIgnore]
		public ItemsChoiceType17[] ItemsElementName;
		[XmlAttribute]
		public string Name;
	}
	[XmlType(Namespace=Ns.Rdl, IncludeInSchema=false)]
	public enum ItemsChoiceType17
	{
		GroupExpressions, PageBreakAtEnd,
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class GroupExpressionsType
	{
		/// <summary>
		/// Each expression string from the wrapper's list becomes its own GroupExpression element,
		/// in list order.
		/// </summary>
		[XmlElement("GroupExpression")]
		public string[] GroupExpression;
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class SortingType
	{
		/// <summary>
		/// Each SortBy entry becomes its own element, in array order.
		/// </summary>
		[XmlElement("SortBy")]
		public SortByType[] SortBy;
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class SortByType
	{
		/// <summary>
		/// Direction is an enum and SortExpression a string, so the item types alone choose the
		/// elements.
		/// </summary>
		[XmlElement("Direction", typeof(SortByTypeDirection))]
		[XmlElement("SortExpression", typeof(string))]
		public object[] Items;
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class MatrixType
	{
		/// <summary>
		/// The MatrixType wrapper fills this in the order column groupings, matrix columns, matrix
		/// rows, row groupings. Each tag must name the element whose declared type matches the item
		/// at its index.
		/// </summary>
		[XmlElement("ColumnGroupings", typeof(ColumnGroupingsType))]
		[XmlElement("MatrixColumns", typeof(MatrixColumnsType))]
		[XmlElement("MatrixRows", typeof(MatrixRowsType))]
		[XmlElement("RowGroupings", typeof(RowGroupingsType))]
		[XmlChoiceIdentifier("ItemsElementName")]
		public object[] Items;
		[XmlElement("ItemsElementName")]
		[XmlIgnore]
		public ItemsChoiceType19[] ItemsElementName;
		[XmlAttribute]
		public string Name;
	}
	[XmlType(Namespace=Ns.Rdl, IncludeInSchema=false)]
	public enum ItemsChoiceType19
	{
		ColumnGroupings, MatrixColumns, MatrixRows, RowGroupings,
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class ColumnGroupingsType
	{
		[XmlElement("ColumnGrouping")]
		public ColumnGroupingType[] ColumnGrouping;
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class ColumnGroupingType
	{
		/// <summary>
		/// DynamicColumns and Height differ in type, so ColumnGroupingType.Write leaves no tag
		/// array to fill.
		/// </summary>
		[XmlElement("DynamicColumns", typeof(DynamicColumnsRowsType))]
		[XmlElement("Height", typeof(string))]
		public object[] Items;
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class DynamicColumnsRowsType
	{
		/// <summary>
		/// The same type serves both DynamicColumns and DynamicRows. The containing member's
		/// XmlElement name, not this class, decides which element it becomes.
		/// </summary>
		[XmlElement("Grouping", typeof(GroupingType))]
		[XmlElement("ReportItems", typeof(ReportItemsType))]
		[XmlElement("Sorting", typeof(SortingType))]
		[XmlElement("Subtotal", typeof(SubtotalType))]
		[XmlElement("Visibility", typeof(VisibilityType))]
		public object[] Items;
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class RowGroupingsType
	{
		[XmlElement("RowGrouping")]
		public RowGroupingType[] RowGrouping;
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class RowGroupingType
	{
		/// <summary>
		/// FixedHeader is a bool, Width a string, and the dynamic and static rows have their own
		/// types, so with no tag array each item's type picks its element.
		/// </summary>
		[XmlElement("DynamicRows", typeof(DynamicColumnsRowsType))]
		[XmlElement("FixedHeader", typeof(bool))]
		[XmlElement("StaticRows", typeof(StaticRowsType))]
		[XmlElement("Width", typeof(string))]
		public object[] Items;
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class StaticRowsType
	{
		[XmlElement("StaticRow")]
		public StaticRowType[] StaticRow;
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class StaticRowType
	{
		/// <summary>
		/// A static row holds a single ReportItems child.
		/// </summary>
		[XmlElement("ReportItems", typeof(ReportItemsType))]
		public object[] Items;
	}
	/// <summary>
	/// This class has no members, so a subtotal serializes as an empty element.
	/// </summary>
	[XmlType(Namespace=Ns.Rdl)]
	public class SubtotalType
	{
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class MatrixColumnsType
	{
		[XmlElement("MatrixColumn")]
		public MatrixColumnType[] MatrixColumn;
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class MatrixColumnType
	{
		/// <summary>
		/// Width is the only child of a matrix column.
		/// </summary>
		[XmlElement("Width", typeof(string))]
		public object[] Items;
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class MatrixRowsType
	{
		[XmlElement("MatrixRow")]
		public MatrixRowType[] MatrixRow;
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class MatrixRowType
	{
		/// <summary>
		/// Height is a string and MatrixCells its own type, so no tags are needed.
		/// </summary>
		[XmlElement("Height", typeof(string))]
		[XmlElement("MatrixCells", typeof(MatrixCellsType))]
		public object[] Items;
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class MatrixCellsType
	{
		[XmlElement("MatrixCell")]
		public MatrixCellType[] MatrixCell;
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class MatrixCellType
	{
		/// <summary>
		/// A matrix cell holds report items, so any item kind, including another matrix, can sit in
		/// a cell.
		/// </summary>
		[XmlElement("ReportItems", typeof(ReportItemsType))]
		public object[] Items;
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class TableType
	{
		/// <summary>
		/// Header and Footer take the HeaderType and FooterType the wrappers build. FillPage,
		/// KeepTogether and the two page-break flags are bools and, like the many strings, depend
		/// on their tags.
		/// </summary>
		[XmlElement("Action", typeof(ActionType))]
		[XmlElement("Bookmark", typeof(string))]
		[XmlElement("CustomProperties", typeof(CustomPropertiesType))]
		[XmlElement("DataElementName", typeof(string))]
		[XmlElement("DataElementOutput", typeof(TableTypeDataElementOutput))]
		[XmlElement("DataSetName", typeof(string))]
		[XmlElement("DetailDataCollectionName", typeof(string))]
		[XmlElement("DetailDataElementName", typeof(string))]
		[XmlElement("DetailDataElementOutput", typeof(TableTypeDetailDataElementOutput))]
		[XmlElement("Details", typeof(DetailsType))]
		[XmlElement("FillPage", typeof(bool))]
		[XmlElement("Filters", typeof(FiltersType))]
		[XmlElement("Footer", typeof(FooterType))]
		[XmlElement("Header", typeof(HeaderType))]
		[XmlElement("Height", typeof(string))]
		[XmlElement("KeepTogether", typeof(bool))]
		[XmlElement("Label", typeof(string))]
		[XmlElement("Left", typeof(string))]
		[XmlElement("LinkToChild", typeof(string))]
		[XmlElement("NoRows", typeof(string))]
		[XmlElement("PageBreakAtEnd", typeof(bool))]
		[XmlElement("PageBreakAtStart", typeof(bool))]
		[XmlElement("RepeatWith", typeof(string))]
		[XmlElement("Style", typeof(StyleType))]
		[XmlElement("TableColumns", typeof(TableColumnsType))]
		[XmlElement("TableGroups", typeof(TableGroupsType))]
		[XmlElement("ToolTip", typeof(string))]
		[XmlElement("Top", typeof(string))]
		[XmlElement("Visibility", typeof(VisibilityType))]
		[XmlElement("Width", typeof(string))]
		[XmlElement("ZIndex", typeof(uint))]
		[XmlChoiceIdentifier("ItemsElementName")]
		public object[] Items;
		[XmlElement("ItemsElementName")]
		[XmlIgnore]
		public ItemsChoiceType21[] ItemsElementName;
		[XmlAttribute]
		public string Name;
	}
	[XmlType(Namespace=Ns.Rdl, IncludeInSchema=false)]
	public enum ItemsChoiceType21
	{
		Action, Bookmark, CustomProperties, DataElementName, DataElementOutput, DataSetName, DetailDataCollectionName, DetailDataElementName, DetailDataElementOutput, Details, FillPage, Filters, Footer, Header, Height, KeepTogether, Label, Left, LinkToChild, NoRows, PageBreakAtEnd, PageBreakAtStart, RepeatWith, Style, TableColumns, TableGroups, ToolTip, Top, Visibility, Width, ZIndex,
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class TableColumnsType
	{
		[XmlElement("TableColumn")]
		public TableColumnType[] TableColumn;
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class TableColumnType
	{
		/// <summary>
		/// FixedHeader, Visibility and Width each have a distinct type, so no tags are needed.
		/// </summary>
		[XmlElement("FixedHeader", typeof(bool))]
		[XmlElement("Visibility", typeof(VisibilityType))]
		[XmlElement("Width", typeof(string))]
		public object[] Items;
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class HeaderType
	{
		/// <summary>
		/// HeaderType.Write fills this. FixedHeader and RepeatOnNewPage are both bools, which is
		/// why this class has a tag array and FooterType does not.
		/// </summary>
		[XmlElement("FixedHeader", typeof(bool))]
		[XmlElement("RepeatOnNewPage", typeof(bool))]
		[XmlElement("TableRows", typeof(TableRowsType))]
		[XmlChoiceIdentifier("ItemsElementName")]
		public object[] Items;
		[XmlElement("ItemsElementName")]
		[XmlIgnore]
		public ItemsChoiceType20[] ItemsElementName;
	}
	[XmlType(Namespace=Ns.Rdl, IncludeInSchema=false)]
	public enum ItemsChoiceType20
	{
		FixedHeader, RepeatOnNewPage, TableRows,
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class TableRowsType
	{
		/// <summary>
		/// Each TableRow entry becomes its own element, in array order. An empty array writes a
		/// TableRows element with no rows.
		/// </summary>
		[XmlElement("TableRow")]
		public TableRowType[] TableRow;
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class TableRowType
	{
		/// <summary>
		/// Height, cells and visibility each differ in type, so the runtime type of each item picks
		/// its element.
		/// </summary>
		[XmlElement("Height", typeof(string))]
		[XmlElement("TableCells", typeof(TableCellsType))]
		[XmlElement("Visibility", typeof(VisibilityType))]
		public object[] Items;
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class FooterType
	{
		/// <summary>
		/// Only a bool and a row set, which differ in type, so FooterType.Write adds items without
		/// tags.
		/// </summary>
		[XmlElement("RepeatOnNewPage", typeof(bool))]
		[XmlElement("TableRows", typeof(TableRowsType))]
		public object[] Items;
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class TableGroupsType
	{
		[XmlElement("TableGroup")]
		public TableGroupType[] TableGroup;
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class TableGroupType
	{
		/// <summary>
		/// Each group can carry its own Header and Footer, built from the same HeaderType and
		/// FooterType as the table's, plus grouping, sorting and visibility.
		/// </summary>
		[XmlElement("Footer", typeof(FooterType))]
		[XmlElement("Grouping", typeof(GroupingType))]
		[XmlElement("Header", typeof(HeaderType))]
		[XmlElement("Sorting", typeof(SortingType))]
		[XmlElement("Visibility", typeof(VisibilityType))]
		public object[] Items;
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class DetailsType
	{
		/// <summary>
		/// All four children differ in type, so detail rows are written without tags.
		/// </summary>
		[XmlElement("Grouping", typeof(GroupingType))]
		[XmlElement("Sorting", typeof(SortingType))]
		[XmlElement("TableRows", typeof(TableRowsType))]
		[XmlElement("Visibility", typeof(VisibilityType))]
		public object[] Items;
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class TableCellsType
	{
		[XmlElement("TableCell")]
		public TableCellType[] TableCell;
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class TableCellType
	{
		/// <summary>
		/// ColSpan is declared uint, so its item must be boxed as uint. A cell otherwise holds
		/// report items.
		/// </summary>
		[XmlElement("ColSpan", typeof(uint))]
		[XmlElement("ReportItems", typeof(ReportItemsType))]
		public object[] Items;
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class ChartType
	{
		/// <summary>
		/// Palette, Subtype, Type and the two output settings are each distinct enum types, but
		/// they still need tags, since the class declares a choice identifier. PointWidth and
		/// ZIndex must be boxed as uint.
		/// </summary>
		[XmlElement("Action", typeof(ActionType))]
		[XmlElement("Bookmark", typeof(string))]
		[XmlElement("CategoryAxis", typeof(CategoryAxisType))]
		[XmlElement("CategoryGroupings", typeof(CategoryGroupingsType))]
		[XmlElement("ChartData", typeof(ChartDataType))]
		[XmlElement("ChartElementOutput", typeof(ChartTypeChartElementOutput))]
		[XmlElement("CustomProperties", typeof(CustomPropertiesType))]
		[XmlElement("DataElementName", typeof(string))]
		[XmlElement("DataElementOutput", typeof(ChartTypeDataElementOutput))]
		[XmlElement("DataSetName", typeof(string))]
		[XmlElement("Filters", typeof(FiltersType))]
		[XmlElement("Height", typeof(string))]
		[XmlElement("KeepTogether", typeof(bool))]
		[XmlElement("Label", typeof(string))]
		[XmlElement("Left", typeof(string))]
		[XmlElement("Legend", typeof(LegendType))]
		[XmlElement("LinkToChild", typeof(string))]
		[XmlElement("NoRows", typeof(string))]
		[XmlElement("PageBreakAtEnd", typeof(bool))]
		[XmlElement("PageBreakAtStart", typeof(bool))]
		[XmlElement("Palette", typeof(ChartTypePalette))]
		[XmlElement("PlotArea", typeof(PlotAreaType))]
		[XmlElement("PointWidth", typeof(uint))]
		[XmlElement("SeriesGroupings", typeof(SeriesGroupingsType))]
		[XmlElement("Style", typeof(StyleType))]
		[XmlElement("Subtype", typeof(ChartTypeSubtype))]
		[XmlElement("ThreeDProperties", typeof(ThreeDPropertiesType))]
		[XmlElement("Title", typeof(TitleType))]
		[XmlElement("ToolTip", typeof(string))]
		[XmlElement("Top", typeof(string))]
		[XmlElement("Type", typeof(ChartTypeType))]
		[XmlElement("ValueAxis", typeof(ValueAxisType))]
		[XmlElement("Visibility", typeof(VisibilityType))]
		[XmlElement("Width", typeof(string))]
		[XmlElement("ZIndex", typeof(uint))]
		[XmlChoiceIdentifier("ItemsElementName")]
		public object[] Items;
		[XmlElement("ItemsElementName")]
		[XmlIgnore]
		public ItemsChoiceType27[] ItemsElementName;
		[XmlAttribute]
		public string Name;
	}
	[XmlType(Namespace=Ns.Rdl, IncludeInSchema=false)]
	public enum ItemsChoiceType27
	{
		Action, Bookmark, CategoryAxis, CategoryGroupings, ChartData, ChartElementOutput, CustomProperties, DataElementName, DataElementOutput, DataSetName, Filters, Height, KeepTogether, Label, Left, Legend, LinkToChild, NoRows, PageBreakAtEnd, PageBreakAtStart, Palette, PlotArea, PointWidth, SeriesGroupings, Style, Subtype, ThreeDProperties, Title, ToolTip, Top, Type, ValueAxis, Visibility, Width, ZIndex,
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class SeriesGroupingsType
	{
		[XmlElement("SeriesGrouping")]
		public SeriesGroupingType[] SeriesGrouping;
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class SeriesGroupingType
	{
		/// <summary>
		/// DynamicSeries and StaticSeries differ in type, so each item's runtime type picks its
		/// element.
		/// </summary>
		[XmlElement("DynamicSeries", typeof(DynamicSeriesType))]
		[XmlElement("StaticSeries", typeof(StaticSeriesType))]
		public object[] Items;
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class DynamicSeriesType
	{
		/// <summary>
		/// Dynamic series and dynamic categories have the same shape: a grouping, a label string
		/// and sorting, each picked by type.
		/// </summary>
		[XmlElement("Grouping", typeof(GroupingType))]
		[XmlElement("Label", typeof(string))]
		[XmlElement("Sorting", typeof(SortingType))]
		public object[] Items;
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class StaticSeriesType
	{
		/// <summary>
		/// StaticMemberType is shared by static series and static categories, and each entry
		/// becomes its own StaticMember element.
		/// </summary>
		[XmlElement("StaticMember")]
		public StaticMemberType[] StaticMember;
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class StaticMemberType
	{
		[XmlElement("Label", typeof(string))]
		public object[] Items;
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class CategoryGroupingsType
	{
		[XmlElement("CategoryGrouping")]
		public CategoryGroupingType[] CategoryGrouping;
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class CategoryGroupingType
	{
		[XmlElement("DynamicCategories", typeof(DynamicCategoriesType))]
		[XmlElement("StaticCategories", typeof(StaticCategoriesType))]
		public object[] Items;
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class DynamicCategoriesType
	{
		[XmlElement("Grouping", typeof(GroupingType))]
		[XmlElement("Label", typeof(string))]
		[XmlElement("Sorting", typeof(SortingType))]
		public object[] Items;
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class StaticCategoriesType
	{
		[XmlElement("StaticMember")]
		public StaticMemberType[] StaticMember;
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class TitleType
	{
		/// <summary>
		/// TitleType serves both the chart's Title and an axis's Title. Caption, Position and Style
		/// differ in type.
		/// </summary>
		[XmlElement("Caption", typeof(string))]
		[XmlElement("Position", typeof(TitleTypePosition))]
		[XmlElement("Style", typeof(StyleType))]
		public object[] Items;
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class LegendType
	{
		/// <summary>
		/// InsidePlotArea and Visible are both bools, so the tags keep them apart. Layout and
		/// Position are separate enums.
		/// </summary>
		[XmlElement("InsidePlotArea", typeof(bool))]
		[XmlElement("Layout", typeof(LegendTypeLayout))]
		[XmlElement("Position", typeof(LegendTypePosition))]
		[XmlElement("Style", typeof(StyleType))]
		[XmlElement("Visible", typeof(bool))]
		[XmlChoiceIdentifier("ItemsElementName")]
		public object[] Items;
		[XmlElement("ItemsElementName")]
		[XmlIgnore]
		public ItemsChoiceType24[] ItemsElementName;
	}
	[XmlType(Namespace=Ns.Rdl, IncludeInSchema=false)]
	public enum ItemsChoiceType24
	{
		InsidePlotArea, Layout, Position, Style, Visible,
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class CategoryAxisType
	{
		/// <summary>
		/// Category and value axes each wrap a single AxisType, so one axis definition can fill
		/// either.
		/// </summary>
		[XmlElement("Axis", typeof(AxisType))]
		public object[] Items;
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class ValueAxisType
	{
		[XmlElement("Axis", typeof(AxisType))]
		public object[] Items;
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class AxisType
	{
		/// <summary>
		/// Six children are bools (Interlaced, LogScale, Margin, Reverse, Scalar, Visible), and
		/// several more are strings, so almost every item depends on its tag. The two tick-mark
		/// settings are separate enums.
		/// </summary>
		[XmlElement("CrossAt", typeof(string))]
		[XmlElement("Interlaced", typeof(bool))]
		[XmlElement("LogScale", typeof(bool))]
		[XmlElement("MajorGridLines", typeof(MajorGridLinesType))]
		[XmlElement("MajorInterval", typeof(string))]
		[XmlElement("MajorTickMarks", typeof(AxisTypeMajorTickMarks))]
		[XmlElement("Margin", typeof(bool))]
		[XmlElement("Max", typeof(string))]
		[XmlElement("Min", typeof(string))]
		[XmlElement("MinorGridLines", typeof(MinorGridLinesType))]
		[XmlElement("MinorInterval", typeof(string))]
		[XmlElement("MinorTickMarks", typeof(AxisTypeMinorTickMarks))]
		[XmlElement("Reverse", typeof(bool))]
		[XmlElement("Scalar", typeof(bool))]
		[XmlElement("Style", typeof(StyleType))]
		[XmlElement("Title", typeof(TitleType))]
		[XmlElement("Visible", typeof(bool))]
		[XmlChoiceIdentifier("ItemsElementName")]
		public object[] Items;
		[XmlElement("ItemsElementName")]
		[XmlIgnore]
		public ItemsChoiceType25[] ItemsElementName;
	}
	[XmlType(Namespace=Ns.Rdl, IncludeInSchema=false)]
	public enum ItemsChoiceType25
	{
		CrossAt, Interlaced, LogScale, MajorGridLines, MajorInterval, MajorTickMarks, Margin, Max, Min, MinorGridLines, MinorInterval, MinorTickMarks, Reverse, Scalar, Style, Title, Visible,
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class ChartDataType
	{
		/// <summary>
		/// Each ChartSeries entry becomes its own element, in array order.
		/// </summary>
		[XmlElement("ChartSeries")]
		public ChartSeriesType[] ChartSeries;
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class ChartSeriesType
	{
		/// <summary>
		/// DataPoints and PlotType differ in type, so no tags are needed.
		/// </summary>
		[XmlElement("DataPoints", typeof(DataPointsType))]
		[XmlElement("PlotType", typeof(ChartSeriesTypePlotType))]
		public object[] Items;
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class DataPointsType
	{
		[XmlElement("DataPoint")]
		public DataPointType[] DataPoint;
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class DataPointType
	{
		/// <summary>
		/// All seven child types differ, so a data point's items are written without tags.
		/// </summary>
		[XmlElement("Action", typeof(ActionType))]
		[XmlElement("DataElementName", typeof(string))]
		[XmlElement("DataElementOutput", typeof(DataPointTypeDataElementOutput))]
		[XmlElement("DataLabel", typeof(DataLabelType))]
		[XmlElement("DataValues", typeof(DataValuesType))]
		[XmlElement("Marker", typeof(MarkerType))]
		[XmlElement("Style", typeof(StyleType))]
		public object[] Items;
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class DataValuesType
	{
		[XmlElement("DataValue")]
		public DataValueType[] DataValue;
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class DataValueType
	{
		/// <summary>
		/// DataValueType.Write fills this. Name and Value are both strings, so the tags are needed.
		/// </summary>
		[XmlElement("Name", typeof(string))]
		[XmlElement("Value", typeof(string))]
		[XmlChoiceIdentifier("ItemsElementName")]
		public object[] Items;
		[XmlElement("ItemsElementName")]
		[XmlIgnore]
		public ItemsChoiceType22[] ItemsElementName;
	}
	[XmlType(Namespace=Ns.Rdl, IncludeInSchema=false)]
	public enum ItemsChoiceType22
	{
		Name, Value,
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class DataLabelType
	{
		/// <summary>
		/// Rotation and Value are both strings and depend on their tags. Position is its own enum,
		/// and Visible the single bool.
		/// </summary>
		[XmlElement("Position", typeof(DataLabelTypePosition))]
		[XmlElement("Rotation", typeof(string))]
		[XmlElement("Style", typeof(StyleType))]
		[XmlElement("Value", typeof(string))]
		[XmlElement("Visible", typeof(bool))]
		[XmlChoiceIdentifier("ItemsElementName")]
		public object[] Items;
		[XmlElement("ItemsElementName")]
		[XmlIgnore]
		public ItemsChoiceType23[] ItemsElementName;
	}
	[XmlType(Namespace=Ns.Rdl, IncludeInSchema=false)]
	public enum ItemsChoiceType23
	{
		Position, Rotation, Style, Value, Visible,
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class MarkerType
	{
		/// <summary>
		/// Size, style and marker kind differ in type, so no tags are declared.
		/// </summary>
		[XmlElement("Size", typeof(string))]
		[XmlElement("Style", typeof(StyleType))]
		[XmlElement("Type", typeof(MarkerTypeType))]
		public object[] Items;
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class ThreeDPropertiesType
	{
		/// <summary>
		/// DepthRatio, GapDepth, HeightRatio, Perspective and WallThickness are uint and must be
		/// boxed as such. Clustered and Enabled are bools, and Inclination and Rotation are
		/// strings, so tags are needed.
		/// </summary>
		[XmlElement("Clustered", typeof(bool))]
		[XmlElement("DepthRatio", typeof(uint))]
		[XmlElement("DrawingStyle", typeof(ThreeDPropertiesTypeDrawingStyle))]
		[XmlElement("Enabled", typeof(bool))]
		[XmlElement("GapDepth", typeof(uint))]
		[XmlElement("HeightRatio", typeof(uint))]
		[XmlElement("Inclination", typeof(string))]
		[XmlElement("Perspective", typeof(uint))]
		[XmlElement("ProjectionMode", typeof(ThreeDPropertiesTypeProjectionMode))]
		[XmlElement("Rotation", typeof(string))]
		[XmlElement("Shading", typeof(ThreeDPropertiesTypeShading))]
		[XmlElement("WallThickness", typeof(uint))]
		[XmlChoiceIdentifier("ItemsElementName")]
		public object[] Items;
		[XmlElement("ItemsElementName")]
		[XmlIgnore]
		public ItemsChoiceType26[] ItemsElementName;
	}
	[XmlType(Namespace=Ns.Rdl, IncludeInSchema=false)]
	public enum ItemsChoiceType26
	{
		Clustered, DepthRatio, DrawingStyle, Enabled, GapDepth, HeightRatio, Inclination, Perspective, ProjectionMode, Rotation, Shading, WallThickness,
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class PlotAreaType
	{
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class MajorGridLinesType
	{
		/// <summary>
		/// Major and minor grid lines have the same two children but stay separate classes, each
		/// named by the AxisType element that holds it.
		/// </summary>
		[XmlElement("ShowGridLines", typeof(bool))]
		[XmlElement("Style", typeof(StyleType))]
		public object[] Items;
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class MinorGridLinesType
	{
		[XmlElement("ShowGridLines", typeof(bool))]
		[XmlElement("Style", typeof(StyleType))]
		public object[] Items;
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class StyleType
	{
		/// <summary>
		/// BorderColor, BorderStyle and BorderWidth all hold BorderColorStyleWidthType, so one such
		/// object becomes whichever of the three its tag names. BackgroundImage has its own type,
		/// and the remaining properties are all strings.
		/// </summary>
		[XmlElement("BackgroundColor", typeof(string))]
		[XmlElement("BackgroundGradientEndColor", typeof(string))]
		[XmlElement("BackgroundGradientType", typeof(string))]
		[XmlElement("BackgroundImage", typeof(BackgroundImageType))]
		[XmlElement("BorderColor", typeof(BorderColorStyleWidthType))]
		[XmlElement("BorderStyle", typeof(BorderColorStyleWidthType))]
		[XmlElement("BorderWidth", typeof(BorderColorStyleWidthType))]
		[XmlElement("Calendar", typeof(string))]
		[XmlElement("Color", typeof(string))]
		[XmlElement("Direction", typeof(string))]
		[XmlElement("FontFamily", typeof(string))]
		[XmlElement("FontSize", typeof(string))]
		[XmlElement("FontStyle", typeof(string))]
		[XmlElement("FontWeight", typeof(string))]
		[XmlElement("Format", typeof(string))]
		[XmlElement("Language", typeof(string))]
		[XmlElement("LineHeight", typeof(string))]
		[XmlElement("NumeralLanguage", typeof(string))]
		[XmlElement("NumeralVariant", typeof(string))]
		[XmlElement("PaddingBottom", typeof(string))]
		[XmlElement("PaddingLeft", typeof(string))]
		[XmlElement("PaddingRight", typeof(string))]
		[XmlElement("PaddingTop", typeof(string))]
		[XmlElement("TextAlign", typeof(string))]
		[XmlElement("TextDecoration", typeof(string))]
		[XmlElement("UnicodeBiDi", typeof(string))]
		[XmlElement("VerticalAlign", typeof(string))]
		[XmlElement("WritingMode", typeof(string))]
		[XmlChoiceIdentifier("ItemsElementName")]
		public object[] Items;
		[XmlElement("ItemsElementName")]
		[XmlIgnore]
		public ItemsChoiceType5[] ItemsElementName;
	}
	[XmlType(Namespace=Ns.Rdl, IncludeInSchema=false)]
	public enum ItemsChoiceType5
	{
		BackgroundColor, BackgroundGradientEndColor, BackgroundGradientType, BackgroundImage, BorderColor, BorderStyle, BorderWidth, Calendar, Color, Direction, FontFamily, FontSize, FontStyle, FontWeight, Format, Language, LineHeight, NumeralLanguage, NumeralVariant, PaddingBottom, PaddingLeft, PaddingRight, PaddingTop, TextAlign, TextDecoration, UnicodeBiDi, VerticalAlign, WritingMode,
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class BorderColorStyleWidthType
	{
		/// <summary>
		/// Default and the four sides are all strings, so each needs its tag. For example, Items
		/// {"1pt", "2pt"} with tags {Default, Top} writes Default and then Top.
		/// </summary>
		[XmlElement("Bottom", typeof(string))]
		[XmlElement("Default", typeof(string))]
		[XmlElement("Left", typeof(string))]
		[XmlElement("Right", typeof(string))]
		[XmlElement("Top", typeof(string))]
		[XmlChoiceIdentifier("ItemsElementName")]
		public object[] Items;
		[XmlElement("ItemsElementName")]
		[XmlIgnore]
		public ItemsChoiceType3[] ItemsElementName;
	}
	[XmlType(Namespace=Ns.Rdl, IncludeInSchema=false)]
	public enum ItemsChoiceType3
	{
		Bottom, Default, Left, Right, Top,
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class BackgroundImageType
	{
		/// <summary>
		/// Source is an enum of its own, while BackgroundRepeat, MIMEType and Value are strings
		/// that rely on their tags.
		/// </summary>
		[XmlElement("BackgroundRepeat", typeof(string))]
		[XmlElement("MIMEType", typeof(string))]
		[XmlElement("Source", typeof(BackgroundImageTypeSource))]
		[XmlElement("Value", typeof(string))]
		[XmlChoiceIdentifier("ItemsElementName")]
		public object[] Items;
		[XmlElement("ItemsElementName")]
		[XmlIgnore]
		public ItemsChoiceType4[] ItemsElementName;
	}
	[XmlType(Namespace=Ns.Rdl, IncludeInSchema=false)]
	public enum ItemsChoiceType4
	{
		BackgroundRepeat, MIMEType, Source, Value,
	}
	[XmlType(Namespace=Ns.Rdl)]
	public class UserSortType
	{
		/// <summary>
		/// All three children are strings, so each user sort entry depends on its tag.
		/// </summary>
		[XmlElement("SortExpression", typeof(string))]
		[XmlElement("SortExpressionScope", typeof(string))]
		[XmlElement("SortTarget", typeof(string))]
		[XmlChoiceIdentifier("ItemsElementName")]
		public object[] Items;
		[XmlElement("ItemsElementName")]
		[XmlIgnore]
		public ItemsChoiceType13[] ItemsElementName;
	}
	[XmlType(Namespace=Ns.Rdl, IncludeInSchema=false)]
	public enum ItemsChoiceType13
	{
		SortExpression, SortExpressionScope, SortTarget,
	}
	/// <summary>
	/// This class has no members, so filters serialize as an empty element.
	/// </summary>
	[XmlType(Namespace=Ns.Rdl)]
	public class FiltersType
	{
	}
	/// <summary>
	/// This class has no members, so custom properties serialize as an empty element.
	/// </summary>
	[XmlType(Namespace=Ns.Rdl)]
	public class CustomPropertiesType
	{
	}
	/// <summary>
	/// Value enums are written as element text holding the member's name, so renaming a member
	/// changes the XML.
	/// </summary>
	[XmlType(Namespace=Ns.Rdl)]
	public enum ReportDataElementStyle
	{
		AttributeNormal, ElementNormal,
	}
	[XmlType(Namespace=Ns.Rdl)]
	public enum ReportParameterTypeDataType
	{
		Boolean, DateTime, Integer, Float, String,
	}
	/// <summary>
	/// The four sensitivity enums have the same members but are separate types, so a value of one
	/// can fill only its own element.
	/// </summary>
	[XmlType(Namespace=Ns.Rdl)]
	public enum DataSetTypeAccentSensitivity
	{
		True, False, Auto,
	}
	[XmlType(Namespace=Ns.Rdl)]
	public enum DataSetTypeCaseSensitivity
	{
		True, False, Auto,
	}
	[XmlType(Namespace=Ns.Rdl)]
	public enum DataSetTypeKanatypeSensitivity
	{
		True, False, Auto,
	}
	[XmlType(Namespace=Ns.Rdl)]
	public enum DataSetTypeWidthSensitivity
	{
		True, False, Auto,
	}
	[XmlType(Namespace=Ns.Rdl)]
	public enum QueryTypeCommandType
	{
		Text, StoredProcedure, TableDirect,
	}
	/// <summary>
	/// Line, rectangle, textbox, image, subreport, table and chart outputs use separate enums with
	/// matching members, and each item must be boxed as its own class's enum.
	/// </summary>
	[XmlType(Namespace=Ns.Rdl)]
	public enum LineTypeDataElementOutput
	{
		Output, NoOutput, ContentsOnly, Auto,
	}
	[XmlType(Namespace=Ns.Rdl)]
	public enum RectangleTypeDataElementOutput
	{
		Output, NoOutput, ContentsOnly, Auto,
	}
	[XmlType(Namespace=Ns.Rdl)]
	public enum TextboxTypeDataElementOutput
	{
		Output, NoOutput, ContentsOnly, Auto,
	}
	[XmlType(Namespace=Ns.Rdl)]
	public enum TextboxTypeDataElementStyle
	{
		Auto, AttributeNormal, ElementNormal,
	}
	[XmlType(Namespace=Ns.Rdl)]
	public enum ImageTypeDataElementOutput
	{
		Output, NoOutput, ContentsOnly, Auto,
	}
	[XmlType(Namespace=Ns.Rdl)]
	public enum ImageTypeSizing
	{
		AutoSize, Fit, FitProportional, Clip,
	}
	[XmlType(Namespace=Ns.Rdl)]
	public enum ImageTypeSource
	{
		External, Embedded, Database,
	}
	[XmlType(Namespace=Ns.Rdl)]
	public enum SubreportTypeDataElementOutput
	{
		Output, NoOutput, ContentsOnly, Auto,
	}
	[XmlType(Namespace=Ns.Rdl)]
	public enum SortByTypeDirection
	{
		Ascending, Descending,
	}
	[XmlType(Namespace=Ns.Rdl)]
	public enum TableTypeDataElementOutput
	{
		Output, NoOutput, ContentsOnly, Auto,
	}
	[XmlType(Namespace=Ns.Rdl)]
	public enum TableTypeDetailDataElementOutput
	{
		/// <summary>
		/// Unlike the other output enums, this one has no Auto member.
		/// </summary>
		Output, NoOutput, ContentsOnly,
	}
	[XmlType(Namespace=Ns.Rdl)]
	public enum ChartTypeChartElementOutput
	{
		/// <summary>
		/// Only two members here, unlike the four-member output enums.
		/// </summary>
		Output, NoOutput,
	}
	[XmlType(Namespace=Ns.Rdl)]
	public enum ChartTypeDataElementOutput
	{
		Output, NoOutput, ContentsOnly, Auto,
	}
	[XmlType(Namespace=Ns.Rdl)]
	public enum ChartTypePalette
	{
		Default, EarthTones, Excel, GrayScale, Light, Pastel, SemiTransparent,
	}
	[XmlType(Namespace=Ns.Rdl)]
	public enum ChartTypeSubtype
	{
		/// <summary>
		/// Type and Subtype are separate enums, and nothing here checks that a subtype suits the
		/// chosen chart type.
		/// </summary>
		Stacked, PercentStacked, Plain, Smooth, Exploded, Line, SmoothLine, HighLowClose, OpenHighLowClose, Candlestick,
	}
	[XmlType(Namespace=Ns.Rdl)]
	public enum ChartTypeType
	{
		Column, Bar, Line, Pie, Scatter, Bubble, Area, Doughnut, Stock,
	}
	[XmlType(Namespace=Ns.Rdl)]
	public enum TitleTypePosition
	{
		Center, Near, Far,
	}
	[XmlType(Namespace=Ns.Rdl)]
	public enum LegendTypeLayout
	{
		Column, Row, Table,
	}
	[XmlType(Namespace=Ns.Rdl)]
	public enum LegendTypePosition
	{
		TopLeft, TopCenter, TopRight, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, BottomLeft, BottomCenter, BottomRight,
	}
	[XmlType(Namespace=Ns.Rdl)]
	public enum AxisTypeMajorTickMarks
	{
		/// <summary>
		/// Major and minor tick marks have identical members but are separate types, each accepted
		/// only in its own element.
		/// </summary>
		None, Inside, Outside, Cross,
	}
	[XmlType(Namespace=Ns.Rdl)]
	public enum AxisTypeMinorTickMarks
	{
		None, Inside, Outside, Cross,
	}
	[XmlType(Namespace=Ns.Rdl)]
	public enum ChartSeriesTypePlotType
	{
		Auto, Line,
	}
	[XmlType(Namespace=Ns.Rdl)]
	public enum DataPointTypeDataElementOutput
	{
		Output, NoOutput,
	}
	[XmlType(Namespace=Ns.Rdl)]
	public enum DataLabelTypePosition
	{
		Auto, Top, TopLeft, TopRight, Left, Center, Right, BottomLeft, Bottom, BottomRight,
	}
	[XmlType(Namespace=Ns.Rdl)]
	public enum MarkerTypeType
	{
		None, Square, Circle, Diamond, Triangle, Cross, Auto,
	}
	[XmlType(Namespace=Ns.Rdl)]
	public enum ThreeDPropertiesTypeDrawingStyle
	{
		Cube, Cylinder,
	}
	[XmlType(Namespace=Ns.Rdl)]
	public enum ThreeDPropertiesTypeProjectionMode
	{
		Perspective, Orthographic,
	}
	[XmlType(Namespace=Ns.Rdl)]
	public enum ThreeDPropertiesTypeShading
	{
		None, Simple, Real,
	}
	[XmlType(Namespace=Ns.Rdl)]
	public enum BackgroundImageTypeSource
	{
		/// <summary>
		/// Same members as the image source enum but a separate type, so an image's Source value
		/// cannot fill a background image's Source.
		/// </summary>
		External, Embedded, Database,
	}
}
