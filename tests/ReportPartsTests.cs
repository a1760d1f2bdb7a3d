/*
 * Builds reports that each cover one group of report-level parts (parameters, page header and
 * footer, body items, and embedded images with classes and code modules), writes them through
 * ReportTests.Xml and checks each value in the resulting XML. Three more tests pin down writer
 * rules. Nullable values are written only when set, even if false or zero. Enum properties never
 * set are still written with a fixed member. A report items holder writes only the slots that were
 * given values.
 */
using System.Linq;
using System.Xml.Linq;
using GarneTia.ReportParser;
using Xunit;
using Rdl = GarneTia.ReportParser.Rdl;

namespace Tests
{
	public class ReportPartsTests
	{
		private static readonly XNamespace Rd = ReportTests.Rd;

		/// <summary>
		/// Builds two parameters. Year sets every flag, a default value and a literal valid value.
		/// Region takes its valid values from a dataset reference instead of a literal list.
		/// </summary>
		public static Report ParametersReport()
		{
			Report report = new Report();
			ReportParameterType year = new ReportParameterType();
			year.Name = "Year";
			year.DataType = Rdl.ReportParameterTypeDataType.Integer;
			year.Prompt = "Year";
			// Hidden and AllowBlank are false yet still expected in the output, because they were
			// set.
			year.Hidden = false;
			year.Nullable = true;
			year.AllowBlank = false;
			year.MultiValue = true;
			// The default and the valid value are both the string 2024; the valid value also
			// carries the label This year.
			year.DefaultValue.Values.Add("2024");
			ParameterValueType value = new ParameterValueType();
			value.Value = "2024";
			value.Label = "This year";
			year.ValidValues.ParameterValues.Add(value);
			report.ReportParameters.Add(year);
			ReportParameterType region = new ReportParameterType();
			region.Name = "Region";
			region.DataType = Rdl.ReportParameterTypeDataType.String;
			region.ValidValues.DataSetReference.DataSetName = "Regions";
			region.ValidValues.DataSetReference.ValueField = "Code";
			region.ValidValues.DataSetReference.LabelField = "Name";
			report.ReportParameters.Add(region);
			return report;
		}

		[Fact]
		public void L4_ReportParametersAreWritten()
		{
			// Parameters are compared by position, Year first and Region second, in the order they
			// were added.
			XElement[] parameters = ReportTests.Xml(ParametersReport()).Element(Rd + "ReportParameters").Elements(Rd + "ReportParameter").ToArray();

			XElement year = parameters[0];
			Assert.Equal("Year", (string)year.Attribute("Name"));
			Assert.Equal("Integer", (string)year.Element(Rd + "DataType"));
			Assert.Equal("Year", (string)year.Element(Rd + "Prompt"));
			Assert.Equal("false", (string)year.Element(Rd + "Hidden"));
			Assert.Equal("true", (string)year.Element(Rd + "Nullable"));
			Assert.Equal("false", (string)year.Element(Rd + "AllowBlank"));
			Assert.Equal("true", (string)year.Element(Rd + "MultiValue"));
			Assert.Equal("2024", (string)year.Element(Rd + "DefaultValue").Element(Rd + "Values").Element(Rd + "Value"));
			XElement valid = year.Element(Rd + "ValidValues").Element(Rd + "ParameterValues").Element(Rd + "ParameterValue");
			Assert.Equal("2024", (string)valid.Element(Rd + "Value"));
			Assert.Equal("This year", (string)valid.Element(Rd + "Label"));
			XElement reference = parameters[1].Element(Rd + "ValidValues").Element(Rd + "DataSetReference");
			// Reads the three reference fields in one pass and compares them in order.
			Assert.Equal(new[] { "Regions", "Code", "Name" },
				new[] { "DataSetName", "ValueField", "LabelField" }.Select(n => (string)reference.Element(Rd + n)));
		}

		/// <summary>
		/// Builds a header with a textbox, a line and an embedded image, printed on the first page
		/// but not the last. The footer holds a page number textbox and sets only PrintOnLastPage.
		/// </summary>
		public static Report HeaderFooterReport()
		{
			Report report = new Report();
			report.PageHeader.Height = "2cm";
			report.PageHeader.PrintOnFirstPage = true;
			report.PageHeader.PrintOnLastPage = false;
			report.PageHeader.Style.BackgroundColor = "Silver";
			TextboxType title = new TextboxType();
			title.Name = "txtTitle";
			title.Value = "Sales";
			report.PageHeader.ReportItems.Add(title.Name, title);
			LineType line = new LineType();
			line.Name = "lineHeader";
			line.Style.BorderStyle.Default = "Solid";
			report.PageHeader.ReportItems.Add(line.Name, line);
			ImageType logo = new ImageType();
			logo.Name = "imgLogo";
			// Source is an enum written by member name, so Embedded appears as "Embedded".
			logo.Source = Rdl.ImageTypeSource.Embedded;
			logo.Value = "logo";
			report.PageHeader.ReportItems.Add(logo.Name, logo);
			report.PageFooter.Height = "1cm";
			report.PageFooter.PrintOnLastPage = true;
			TextboxType page = new TextboxType();
			page.Name = "txtPage";
			page.Value = "=Globals.PageNumber";
			report.PageFooter.ReportItems.Add(page.Name, page);
			return report;
		}

		[Fact]
		public void L5_PageHeaderAndFooterAreWritten()
		{
			XElement root = ReportTests.Xml(HeaderFooterReport());

			XElement header = root.Element(Rd + "PageHeader");
			Assert.Equal("2cm", (string)header.Element(Rd + "Height"));
			Assert.Equal("true", (string)header.Element(Rd + "PrintOnFirstPage"));
			Assert.Equal("false", (string)header.Element(Rd + "PrintOnLastPage"));
			Assert.Equal("Silver", (string)header.Element(Rd + "Style").Element(Rd + "BackgroundColor"));
			XElement items = header.Element(Rd + "ReportItems");
			Assert.Equal("Sales", (string)items.Element(Rd + "Textbox").Element(Rd + "Value"));
			Assert.Equal("Solid", (string)items.Element(Rd + "Line").Element(Rd + "Style").Element(Rd + "BorderStyle").Element(Rd + "Default"));
			XElement image = items.Element(Rd + "Image");
			Assert.Equal("imgLogo", (string)image.Attribute("Name"));
			Assert.Equal("Embedded", (string)image.Element(Rd + "Source"));
			XElement footer = root.Element(Rd + "PageFooter");
			Assert.Equal("1cm", (string)footer.Element(Rd + "Height"));
			// PrintOnFirstPage was never set on the footer, so the element is absent rather than
			// false.
			Assert.Null(footer.Element(Rd + "PrintOnFirstPage"));
			Assert.Equal("txtPage", (string)footer.Element(Rd + "ReportItems").Element(Rd + "Textbox").Attribute("Name"));
		}

		/// <summary>
		/// Builds one of each kind of body item. These are a positioned textbox with border style,
		/// toggle image, user sort and hyperlink action, and a textbox with a drillthrough action
		/// carrying one parameter. They also include a line, an external image, a rectangle
		/// containing a textbox, and a subreport with one parameter.
		/// </summary>
		public static Report BodyItemsReport()
		{
			Report report = new Report();
			TextboxType link = new TextboxType();
			link.Name = "txtLink";
			link.Value = "=Fields!Product.Value";
			link.Left = "1cm";
			link.Top = "2cm";
			link.Width = "4cm";
			link.Height = "0.6cm";
			// Border style, colour and width are set on different sides (Default, Bottom, Top), so
			// each side's element is checked separately.
			link.Style.BorderStyle.Default = "Solid";
			link.Style.BorderColor.Bottom = "Red";
			link.Style.BorderWidth.Top = "2pt";
			// InitialState is a string, so "true" is written as given.
			link.ToggleImage.InitialState = "true";
			link.UserSort.SortExpression = "=Fields!Product.Value";
			link.UserSort.SortTarget = "table1";
			link.Action.Hyperlink = "http://localhost/sales";
			report.Body.ReportItems.Add(link.Name, link);
			TextboxType drill = new TextboxType();
			drill.Name = "txtDrill";
			drill.Value = "Details";
			drill.Action.Drillthrough.ReportName = "Details";
			ParameterType product = new ParameterType();
			product.Name = "Product";
			product.Value = "=Fields!Product.Value";
			drill.Action.Drillthrough.Parameters.Add(product);
			report.Body.ReportItems.Add(drill.Name, drill);
			LineType line = new LineType();
			line.Name = "lineBody";
			line.Width = "10cm";
			report.Body.ReportItems.Add(line.Name, line);
			ImageType image = new ImageType();
			image.Name = "imgPhoto";
			image.Source = Rdl.ImageTypeSource.External;
			image.Value = "photo.png";
			image.MIMEType = "image/png";
			image.Sizing = Rdl.ImageTypeSizing.FitProportional;
			report.Body.ReportItems.Add(image.Name, image);
			RectangleType box = new RectangleType();
			box.Name = "rectBox";
			TextboxType inner = new TextboxType();
			inner.Name = "txtInner";
			inner.Value = "Inside";
			box.ReportItems.Add(inner.Name, inner);
			report.Body.ReportItems.Add(box.Name, box);
			SubreportType sub = new SubreportType();
			sub.Name = "subDetails";
			sub.ReportName = "Details";
			ParameterType year = new ParameterType();
			year.Name = "Year";
			year.Value = "2024";
			sub.Parameters.Add(year);
			report.Body.ReportItems.Add(sub.Name, sub);
			return report;
		}

		/// <summary>
		/// Finds one item by element kind and Name attribute. Single fails when no item or more
		/// than one item matches, which also catches duplicated items.
		/// </summary>
		private static XElement Item(XElement items, string kind, string name)
		{
			return items.Elements(Rd + kind).Single(e => (string)e.Attribute("Name") == name);
		}

		[Fact]
		public void L6_BodyItemsAreWritten()
		{
			XElement items = ReportTests.Xml(BodyItemsReport()).Element(Rd + "Body").Element(Rd + "ReportItems");

			XElement link = Item(items, "Textbox", "txtLink");
			Assert.Equal("=Fields!Product.Value", (string)link.Element(Rd + "Value"));
			// Compares the four position and size elements in order.
			Assert.Equal(new[] { "1cm", "2cm", "4cm", "0.6cm" }, new[] { "Left", "Top", "Width", "Height" }.Select(n => (string)link.Element(Rd + n)));
			XElement style = link.Element(Rd + "Style");
			Assert.Equal("Solid", (string)style.Element(Rd + "BorderStyle").Element(Rd + "Default"));
			Assert.Equal("Red", (string)style.Element(Rd + "BorderColor").Element(Rd + "Bottom"));
			Assert.Equal("2pt", (string)style.Element(Rd + "BorderWidth").Element(Rd + "Top"));
			Assert.Equal("true", (string)link.Element(Rd + "ToggleImage").Element(Rd + "InitialState"));
			Assert.Equal("table1", (string)link.Element(Rd + "UserSort").Element(Rd + "SortTarget"));
			Assert.Equal("http://localhost/sales", (string)link.Element(Rd + "Action").Element(Rd + "Hyperlink"));
			XElement drill = Item(items, "Textbox", "txtDrill").Element(Rd + "Action").Element(Rd + "Drillthrough");
			Assert.Equal("Details", (string)drill.Element(Rd + "ReportName"));
			XElement product = drill.Element(Rd + "Parameters").Element(Rd + "Parameter");
			Assert.Equal("Product", (string)product.Attribute("Name"));
			Assert.Equal("=Fields!Product.Value", (string)product.Element(Rd + "Value"));
			Assert.Equal("10cm", (string)Item(items, "Line", "lineBody").Element(Rd + "Width"));
			XElement image = Item(items, "Image", "imgPhoto");
			Assert.Equal(new[] { "External", "photo.png", "image/png", "FitProportional" },
				new[] { "Source", "Value", "MIMEType", "Sizing" }.Select(n => (string)image.Element(Rd + n)));
			// The rectangle's nested textbox is written inside the rectangle's own ReportItems,
			// not among the body items.
			Assert.Equal("Inside", (string)Item(items, "Rectangle", "rectBox").Element(Rd + "ReportItems").Element(Rd + "Textbox").Element(Rd + "Value"));
			XElement sub = Item(items, "Subreport", "subDetails");
			Assert.Equal("Details", (string)sub.Element(Rd + "ReportName"));
			Assert.Equal("2024", (string)sub.Element(Rd + "Parameters").Element(Rd + "Parameter").Element(Rd + "Value"));
		}

		/// <summary>
		/// Builds the report-wide parts: one embedded image, one class with an instance name and
		/// one code module string, each written under its own collection element.
		/// </summary>
		public static Report ReportWidePartsReport()
		{
			Report report = new Report();
			EmbeddedImageType logo = new EmbeddedImageType();
			logo.Name = "logo";
			logo.MIMEType = "image/png";
			logo.ImageData = "iVBORw0KGgo=";
			report.EmbeddedImages.Add(logo);
			ClassType helper = new ClassType();
			helper.ClassName = "Sales.Helper";
			helper.InstanceName = "helper";
			report.Classes.Add(helper);
			report.CodeModules.Add("Sales, Version=1.0.0.0");
			return report;
		}

		[Fact]
		public void L10_EmbeddedImagesClassesAndCodeModulesAreWritten()
		{
			XElement root = ReportTests.Xml(ReportWidePartsReport());

			XElement image = root.Element(Rd + "EmbeddedImages").Element(Rd + "EmbeddedImage");
			Assert.Equal("logo", (string)image.Attribute("Name"));
			Assert.Equal("image/png", (string)image.Element(Rd + "MIMEType"));
			// The image data string is expected back unchanged.
			Assert.Equal("iVBORw0KGgo=", (string)image.Element(Rd + "ImageData"));
			XElement helper = root.Element(Rd + "Classes").Element(Rd + "Class");
			Assert.Equal("Sales.Helper", (string)helper.Element(Rd + "ClassName"));
			Assert.Equal("helper", (string)helper.Element(Rd + "InstanceName"));
			Assert.Equal("Sales, Version=1.0.0.0", (string)root.Element(Rd + "CodeModules").Element(Rd + "CodeModule"));
		}

		[Fact]
		public void UnsetNullableValuesAreLeftOutWhileSetOnesAreWrittenEvenWhenFalseOrZero()
		{
			// Only CanGrow, ZIndex and PrintOnLastPage are set. The assertions check that false
			// and 0 are written while every untouched optional element is absent.
			Report report = new Report();
			TextboxType box = new TextboxType();
			box.Name = "txt";
			box.CanGrow = false;
			box.ZIndex = 0;
			report.Body.ReportItems.Add(box.Name, box);
			report.PageHeader.PrintOnLastPage = false;

			XElement root = ReportTests.Xml(report);

			XElement written = root.Element(Rd + "Body").Element(Rd + "ReportItems").Element(Rd + "Textbox");
			Assert.Equal("false", (string)written.Element(Rd + "CanGrow"));
			Assert.Equal("0", (string)written.Element(Rd + "ZIndex"));
			Assert.Null(written.Element(Rd + "CanShrink"));
			Assert.Null(written.Element(Rd + "Value"));
			Assert.Equal("false", (string)root.Element(Rd + "PageHeader").Element(Rd + "PrintOnLastPage"));
			Assert.Null(root.Element(Rd + "PageHeader").Element(Rd + "PrintOnFirstPage"));
			// AutoRefresh is never set on the report, so no element is written for it.
			Assert.Null(root.Element(Rd + "AutoRefresh"));
		}

		[Fact]
		public void EnumsNeverSetAreWrittenAsTheSchemasFirstValue()
		{
			// Only names and the legend's Visible flag are set; every enum asserted below is left
			// unset.
			Report report = new Report();
			ChartType chart = new ChartType();
			chart.Name = "chart";
			chart.Legend.Visible = true;
			report.Body.ReportItems.Add(chart.Name, chart);
			ImageType image = new ImageType();
			image.Name = "img";
			report.Body.ReportItems.Add(image.Name, image);
			DataSetType set = new DataSetType();
			set.Name = "set";
			report.DataSets.Add(set);

			XElement root = ReportTests.Xml(report);

			XElement items = root.Element(Rd + "Body").Element(Rd + "ReportItems");
			XElement written = items.Element(Rd + "Chart");
			// Both output properties come out as Output, while the chart type comes out as Column
			// and the subtype as Stacked.
			Assert.Equal(new[] { "Column", "Stacked", "Default", "Output", "Output" },
				new[] { "Type", "Subtype", "Palette", "ChartElementOutput", "DataElementOutput" }.Select(n => (string)written.Element(Rd + n)));
			Assert.Equal("TopLeft", (string)written.Element(Rd + "Legend").Element(Rd + "Position"));
			Assert.Equal("Column", (string)written.Element(Rd + "Legend").Element(Rd + "Layout"));
			Assert.Equal("External", (string)items.Element(Rd + "Image").Element(Rd + "Source"));
			Assert.Equal("AutoSize", (string)items.Element(Rd + "Image").Element(Rd + "Sizing"));
			// CaseSensitivity is an enum whose member is written as "True", capitalised unlike the
			// lowercase booleans elsewhere.
			Assert.Equal("True", (string)root.Element(Rd + "DataSets").Element(Rd + "DataSet").Element(Rd + "CaseSensitivity"));
		}

		[Fact]
		public void ReportItemsTypeSingleWritesOnlyTheSlotsThatWereRead()
		{
			// Assigning to the Textbox and Image slots gives the cell's report items two entries;
			// slots never assigned are not written.
			TableCellType cell = new TableCellType();
			cell.ReportItems.Textbox.Name = "txtCell";
			cell.ReportItems.Image.Name = "imgCell";

			// Write returns the Rdl form of the cell, whose single item is the written report
			// items holder.
			Rdl.ReportItemsType items = (Rdl.ReportItemsType)cell.Write().Items.Single();

			// The written order is Image before Textbox even though Textbox was assigned first, so
			// the order comes from the writer rather than from assignment.
			Assert.Equal(new[] { typeof(Rdl.ImageType), typeof(Rdl.TextboxType) }, items.Items.Select(i => i.GetType()));
			// A fresh cell whose slots were never assigned writes report items with no entries.
			Assert.Empty(new TableCellType().ReportItems.Write().Items);
		}
	}
}
