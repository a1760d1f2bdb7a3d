/*
 * Builds a table, a matrix and a chart through the builder types, writes each report with
 * ReportTests.Xml, and walks the resulting XML to check that every value set on a builder appears
 * in the expected element under the shared Rd namespace. The report factories are public and
 * static, so other tests can reuse the same models. The private helpers Cell, SortBy, TextboxValue
 * and Values keep construction and XML lookups short. Each test navigates only by element names,
 * so a renamed or misplaced element makes a lookup return null and fails either an assertion or
 * with a NullReferenceException.
 */
using System.Linq;
using System.Xml.Linq;
using GarneTia.ReportParser;
using Xunit;
using Rdl = GarneTia.ReportParser.Rdl;

namespace Tests
{
	public class DataRegionTests
	{
		/// <summary>
		/// Shares the namespace from ReportTests, so every lookup below uses the same namespace as
		/// the other writer tests; an element written in any other namespace would not be found.
		/// </summary>
		private static readonly XNamespace Rd = ReportTests.Rd;

		/// <summary>
		/// Returns a table cell whose textbox slot is named and valued. Assigning through
		/// cell.ReportItems.Textbox is enough to make that textbox part of what the cell writes,
		/// with no report items object created first.
		/// </summary>
		private static TableCellType Cell(string name, string value)
		{
			TableCellType cell = new TableCellType();
			cell.ReportItems.Textbox.Name = name;
			cell.ReportItems.Textbox.Value = value;
			return cell;
		}

		/// <summary>
		/// Pairs a sort expression with a direction. It is used for both the group sort
		/// (Descending) and the details sort (Ascending), so the test can tell the two apart in the
		/// output.
		/// </summary>
		private static SortByType SortBy(string expression, Rdl.SortByTypeDirection direction)
		{
			SortByType sortBy = new SortByType();
			sortBy.SortExpression = expression;
			sortBy.Direction = direction;
			return sortBy;
		}

		/// <summary>
		/// Builds a table with two columns, a one-row header whose single cell spans both columns,
		/// one category group, product-level details and a totals footer. Each row fills the two
		/// columns once ColSpan is counted: the title row has one cell with ColSpan 2, and the
		/// other rows have two cells each.
		/// </summary>
		public static Report TableReport()
		{
			Report report = new Report();
			TableType table = new TableType();
			table.Name = "table1";
			table.DataSetName = "SalesData";
			// Widths are added in order, and the test expects them back in the same order, 3cm
			// then 5cm.
			foreach (string width in new[] { "3cm", "5cm" })
			{
				TableColumnType column = new TableColumnType();
				column.Width = width;
				table.TableColumns.Add(column);
			}
			TableRowType title = new TableRowType();
			title.Height = "25pt";
			TableCellType titleCell = Cell("txtTitle", "Sales");
			titleCell.ColSpan = 2;
			title.TableCells.Add(titleCell);
			table.Header.TableRows.Add(title);
			// The category group breaks the page at its end and sorts descending on the same
			// expression it groups by.
			TableGroupType group = new TableGroupType();
			group.Grouping.Name = "grpCategory";
			group.Grouping.GroupExpressions.Add("=Fields!Category.Value");
			group.Grouping.PageBreakAtEnd = true;
			group.Sorting.Add(SortBy("=Fields!Category.Value", Rdl.SortByTypeDirection.Descending));
			TableRowType groupRow = new TableRowType();
			groupRow.TableCells.Add(Cell("txtCategory", "=Fields!Category.Value"));
			groupRow.TableCells.Add(Cell("txtCategoryTotal", "=Sum(Fields!Sales.Value)"));
			group.Header.TableRows.Add(groupRow);
			table.TableGroups.Add(group);
			// Details get their own grouping by product and an ascending sort, written under
			// Details rather than TableGroups.
			table.Details.Grouping.Name = "grpProduct";
			table.Details.Grouping.GroupExpressions.Add("=Fields!Product.Value");
			table.Details.Sorting.Add(SortBy("=Fields!Product.Value", Rdl.SortByTypeDirection.Ascending));
			TableRowType detail = new TableRowType();
			detail.Height = "15pt";
			detail.TableCells.Add(Cell("txtProduct", "=Fields!Product.Value"));
			detail.TableCells.Add(Cell("txtSales", "=Fields!Sales.Value"));
			table.Details.TableRows.Add(detail);
			TableRowType total = new TableRowType();
			total.TableCells.Add(Cell("txtTotalLabel", "Total"));
			total.TableCells.Add(Cell("txtTotal", "=Sum(Fields!Sales.Value)"));
			table.Footer.TableRows.Add(total);
			// Body items are keyed by name, with the table's own Name as the key.
			report.Body.ReportItems.Add(table.Name, table);
			return report;
		}

		/// <summary>
		/// Reads the Value of the Textbox under ReportItems in parent. A missing ReportItems or
		/// Textbox throws NullReferenceException. Only a missing Value yields null, because the
		/// explicit string cast of a null XElement returns null.
		/// </summary>
		private static string TextboxValue(XElement parent)
		{
			return (string)parent.Element(Rd + "ReportItems").Element(Rd + "Textbox").Element(Rd + "Value");
		}

		/// <summary>
		/// Returns the textbox values of the row's cells in document order; for example, the footer
		/// row gives Total and then the Sum expression.
		/// </summary>
		private static string[] Values(XElement row)
		{
			return row.Element(Rd + "TableCells").Elements(Rd + "TableCell").Select(TextboxValue).ToArray();
		}

		[Fact]
		public void L7_TableIsWritten()
		{
			// ReportTests.Xml returns the root element. The table is found under Body/ReportItems
			// by its element name, since it is the only table there.
			XElement table = ReportTests.Xml(TableReport()).Element(Rd + "Body").Element(Rd + "ReportItems").Element(Rd + "Table");

			// Name is written as an attribute, while DataSetName is a child element.
			Assert.Equal("table1", (string)table.Attribute("Name"));
			Assert.Equal("SalesData", (string)table.Element(Rd + "DataSetName"));
			// Elements() takes every child of TableColumns regardless of its name, so an extra
			// child would show up as a null width and fail the comparison.
			Assert.Equal(new[] { "3cm", "5cm" }, table.Element(Rd + "TableColumns").Elements().Select(c => (string)c.Element(Rd + "Width")));
			XElement title = table.Element(Rd + "Header").Element(Rd + "TableRows").Element(Rd + "TableRow");
			Assert.Equal("25pt", (string)title.Element(Rd + "Height"));
			// The integer ColSpan is written as its decimal text, so 2 becomes "2".
			Assert.Equal("2", (string)title.Element(Rd + "TableCells").Element(Rd + "TableCell").Element(Rd + "ColSpan"));
			Assert.Equal(new[] { "Sales" }, Values(title));
			XElement group = table.Element(Rd + "TableGroups").Element(Rd + "TableGroup");
			XElement grouping = group.Element(Rd + "Grouping");
			Assert.Equal("grpCategory", (string)grouping.Attribute("Name"));
			Assert.Equal("=Fields!Category.Value", (string)grouping.Element(Rd + "GroupExpressions").Element(Rd + "GroupExpression"));
			// Booleans are written in lowercase XML form, so true appears as "true".
			Assert.Equal("true", (string)grouping.Element(Rd + "PageBreakAtEnd"));
			XElement sortBy = group.Element(Rd + "Sorting").Element(Rd + "SortBy");
			Assert.Equal("=Fields!Category.Value", (string)sortBy.Element(Rd + "SortExpression"));
			// Enum members are written by name, so SortByTypeDirection.Descending appears as
			// "Descending".
			Assert.Equal("Descending", (string)sortBy.Element(Rd + "Direction"));
			// The group header row holds the category value and its sum, in the order the cells
			// were added.
			Assert.Equal(new[] { "=Fields!Category.Value", "=Sum(Fields!Sales.Value)" }, Values(group.Element(Rd + "Header").Element(Rd + "TableRows").Element(Rd + "TableRow")));
			XElement details = table.Element(Rd + "Details");
			Assert.Equal("grpProduct", (string)details.Element(Rd + "Grouping").Attribute("Name"));
			Assert.Equal("Ascending", (string)details.Element(Rd + "Sorting").Element(Rd + "SortBy").Element(Rd + "Direction"));
			Assert.Equal(new[] { "=Fields!Product.Value", "=Fields!Sales.Value" }, Values(details.Element(Rd + "TableRows").Element(Rd + "TableRow")));
			Assert.Equal(new[] { "Total", "=Sum(Fields!Sales.Value)" }, Values(table.Element(Rd + "Footer").Element(Rd + "TableRows").Element(Rd + "TableRow")));
		}

		/// <summary>
		/// Builds a matrix with one column, two data rows, two row groupings and one column
		/// grouping. The first row grouping is dynamic, by category. The second is static, with one
		/// row per measure, Sales and Count, matching the two data rows in MatrixRows.
		/// </summary>
		public static Report MatrixReport()
		{
			Report report = new Report();
			MatrixType matrix = new MatrixType();
			matrix.Name = "matrix1";
			MatrixColumnType column = new MatrixColumnType();
			column.Width = "2.5cm";
			matrix.MatrixColumns.Add(column);
			foreach (string value in new[] { "=Sum(Fields!Sales.Value)", "=Count(Fields!Sales.Value)" })
			{
				MatrixRowType row = new MatrixRowType();
				row.Height = "0.6cm";
				MatrixCellType cell = new MatrixCellType();
				// The name uses the row count from before the row is added, so the first pass
				// gives txtCell0 and the second txtCell1.
				cell.ReportItems.Textbox.Name = "txtCell" + matrix.MatrixRows.Count;
				cell.ReportItems.Textbox.Value = value;
				row.MatrixCells.Add(cell);
				matrix.MatrixRows.Add(row);
			}
			// Dynamic row grouping: rows repeat per category value, and each carries a textbox
			// showing that value.
			RowGroupingType categories = new RowGroupingType();
			categories.Width = "3cm";
			categories.DynamicRows.Grouping.Name = "grpCategory";
			categories.DynamicRows.Grouping.GroupExpressions.Add("=Fields!Category.Value");
			categories.DynamicRows.ReportItems.Textbox.Name = "txtCategory";
			categories.DynamicRows.ReportItems.Textbox.Value = "=Fields!Category.Value";
			matrix.RowGroupings.Add(categories);
			// Static row grouping: a fixed list of labelled rows instead of a group expression.
			// Sales and Count keep the order of the data rows they label.
			RowGroupingType measures = new RowGroupingType();
			measures.Width = "2cm";
			foreach (string label in new[] { "Sales", "Count" })
			{
				StaticRowType staticRow = new StaticRowType();
				staticRow.ReportItems.Textbox.Name = "txt" + label;
				staticRow.ReportItems.Textbox.Value = label;
				measures.StaticRows.Add(staticRow);
			}
			matrix.RowGroupings.Add(measures);
			// A single dynamic column grouping by product, with a header textbox showing the
			// product.
			ColumnGroupingType products = new ColumnGroupingType();
			products.Height = "0.6cm";
			products.DynamicColumns.Grouping.Name = "grpProduct";
			products.DynamicColumns.Grouping.GroupExpressions.Add("=Fields!Product.Value");
			products.DynamicColumns.ReportItems.Textbox.Name = "txtProduct";
			products.DynamicColumns.ReportItems.Textbox.Value = "=Fields!Product.Value";
			matrix.ColumnGroupings.Add(products);
			report.Body.ReportItems.Add(matrix.Name, matrix);
			return report;
		}

		[Fact]
		public void L9_MatrixIsWritten()
		{
			XElement matrix = ReportTests.Xml(MatrixReport()).Element(Rd + "Body").Element(Rd + "ReportItems").Element(Rd + "Matrix");

			Assert.Equal("matrix1", (string)matrix.Attribute("Name"));
			Assert.Equal("2.5cm", (string)matrix.Element(Rd + "MatrixColumns").Element(Rd + "MatrixColumn").Element(Rd + "Width"));
			// Checks the cell expressions row by row, taking the first MatrixCell of each
			// MatrixRow.
			Assert.Equal(new[] { "=Sum(Fields!Sales.Value)", "=Count(Fields!Sales.Value)" },
				matrix.Element(Rd + "MatrixRows").Elements(Rd + "MatrixRow").Select(r => TextboxValue(r.Element(Rd + "MatrixCells").Element(Rd + "MatrixCell"))));
			// Row groupings are compared by position, so the dynamic category grouping must stay
			// first and the static measures grouping second.
			XElement[] rowGroupings = matrix.Element(Rd + "RowGroupings").Elements(Rd + "RowGrouping").ToArray();
			XElement dynamicRows = rowGroupings[0].Element(Rd + "DynamicRows");
			Assert.Equal("3cm", (string)rowGroupings[0].Element(Rd + "Width"));
			Assert.Equal("grpCategory", (string)dynamicRows.Element(Rd + "Grouping").Attribute("Name"));
			Assert.Equal("=Fields!Category.Value", TextboxValue(dynamicRows));
			// StaticRow elements are passed straight to TextboxValue because each static row holds
			// its own ReportItems.
			Assert.Equal(new[] { "Sales", "Count" }, rowGroupings[1].Element(Rd + "StaticRows").Elements(Rd + "StaticRow").Select(TextboxValue));
			XElement columnGrouping = matrix.Element(Rd + "ColumnGroupings").Element(Rd + "ColumnGrouping");
			Assert.Equal("0.6cm", (string)columnGrouping.Element(Rd + "Height"));
			XElement dynamicColumns = columnGrouping.Element(Rd + "DynamicColumns");
			Assert.Equal("=Fields!Product.Value", (string)dynamicColumns.Element(Rd + "Grouping").Element(Rd + "GroupExpressions").Element(Rd + "GroupExpression"));
			Assert.Equal("=Fields!Product.Value", TextboxValue(dynamicColumns));
		}

		/// <summary>
		/// Builds a bar chart with one series of one data point. It has two category groupings
		/// (dynamic by category, then a static Total member) and two series groupings (dynamic by
		/// product, then a static Sales member). Both axes are configured alike, and the chart also
		/// gets a legend, a title and 3D settings.
		/// </summary>
		public static Report ChartReport()
		{
			Report report = new Report();
			ChartType chart = new ChartType();
			chart.Name = "chart1";
			chart.DataSetName = "SalesData";
			chart.Type = Rdl.ChartTypeType.Bar;
			chart.Subtype = Rdl.ChartTypeSubtype.Plain;
			chart.Palette = Rdl.ChartTypePalette.Pastel;
			ChartSeriesType series = new ChartSeriesType();
			// The data point holds one named value, a circle marker and a visible label placed at
			// the top.
			DataPointType point = new DataPointType();
			DataValueType value = new DataValueType();
			value.Name = "Sales";
			value.Value = "=Sum(Fields!Sales.Value)";
			point.DataValues.Add(value);
			point.Marker.Type = Rdl.MarkerTypeType.Circle;
			point.Marker.Size = "6pt";
			point.DataLabel.Visible = true;
			point.DataLabel.Position = Rdl.DataLabelTypePosition.Top;
			series.DataPoints.Add(point);
			chart.ChartData.Add(series);
			CategoryGroupingType categories = new CategoryGroupingType();
			categories.DynamicCategories.Grouping.Name = "grpCategory";
			categories.DynamicCategories.Grouping.GroupExpressions.Add("=Fields!Category.Value");
			categories.DynamicCategories.Sorting.Add(SortBy("=Fields!Category.Value", Rdl.SortByTypeDirection.Ascending));
			categories.DynamicCategories.Label = "=Fields!Category.Value";
			chart.CategoryGroupings.Add(categories);
			CategoryGroupingType fixedCategories = new CategoryGroupingType();
			StaticMemberType total = new StaticMemberType();
			total.Label = "Total";
			fixedCategories.StaticCategories.Add(total);
			chart.CategoryGroupings.Add(fixedCategories);
			SeriesGroupingType products = new SeriesGroupingType();
			products.DynamicSeries.Grouping.Name = "grpProduct";
			products.DynamicSeries.Grouping.GroupExpressions.Add("=Fields!Product.Value");
			products.DynamicSeries.Label = "=Fields!Product.Value";
			chart.SeriesGroupings.Add(products);
			SeriesGroupingType measures = new SeriesGroupingType();
			StaticMemberType sales = new StaticMemberType();
			sales.Label = "Sales";
			measures.StaticSeries.Add(sales);
			chart.SeriesGroupings.Add(measures);
			// Both axes get the same grid line settings: major lines shown and solid, minor lines
			// hidden but still styled dotted. The output must therefore carry both a false flag
			// and a style.
			foreach (AxisType axis in new[] { chart.ValueAxis.Axis, chart.CategoryAxis.Axis })
			{
				axis.Visible = true;
				// The caption is chosen by reference comparison with the value axis object, giving
				// Amount for the value axis and Category for the category axis.
				axis.Title.Caption = axis == chart.ValueAxis.Axis ? "Amount" : "Category";
				axis.MajorGridLines.ShowGridLines = true;
				axis.MajorGridLines.Style.BorderStyle.Default = "Solid";
				axis.MinorGridLines.ShowGridLines = false;
				axis.MinorGridLines.Style.BorderStyle.Default = "Dotted";
			}
			chart.Legend.Visible = true;
			chart.Legend.Position = Rdl.LegendTypePosition.BottomCenter;
			chart.Title.Caption = "Sales by category";
			// Rotation is a string, so "30" is written as given.
			chart.ThreeDProperties.Enabled = true;
			chart.ThreeDProperties.Rotation = "30";
			report.Body.ReportItems.Add(chart.Name, chart);
			return report;
		}

		[Fact]
		public void L8_ChartIsWritten()
		{
			XElement chart = ReportTests.Xml(ChartReport()).Element(Rd + "Body").Element(Rd + "ReportItems").Element(Rd + "Chart");

			// Reads four sibling elements in one pass and compares them in order with the enum
			// member names and the dataset name.
			Assert.Equal(new[] { "Bar", "Plain", "Pastel", "SalesData" }, new[] { "Type", "Subtype", "Palette", "DataSetName" }.Select(n => (string)chart.Element(Rd + n)));
			XElement point = chart.Element(Rd + "ChartData").Element(Rd + "ChartSeries").Element(Rd + "DataPoints").Element(Rd + "DataPoint");
			XElement value = point.Element(Rd + "DataValues").Element(Rd + "DataValue");
			Assert.Equal("Sales", (string)value.Element(Rd + "Name"));
			Assert.Equal("=Sum(Fields!Sales.Value)", (string)value.Element(Rd + "Value"));
			Assert.Equal("Circle", (string)point.Element(Rd + "Marker").Element(Rd + "Type"));
			Assert.Equal("6pt", (string)point.Element(Rd + "Marker").Element(Rd + "Size"));
			Assert.Equal("Top", (string)point.Element(Rd + "DataLabel").Element(Rd + "Position"));
			Assert.Equal("true", (string)point.Element(Rd + "DataLabel").Element(Rd + "Visible"));
			// Groupings are compared by position: index 0 is the dynamic grouping and index 1 the
			// static one, matching the order they were added.
			XElement[] categories = chart.Element(Rd + "CategoryGroupings").Elements(Rd + "CategoryGrouping").ToArray();
			XElement dynamicCategories = categories[0].Element(Rd + "DynamicCategories");
			Assert.Equal("grpCategory", (string)dynamicCategories.Element(Rd + "Grouping").Attribute("Name"));
			Assert.Equal("=Fields!Category.Value", (string)dynamicCategories.Element(Rd + "Sorting").Element(Rd + "SortBy").Element(Rd + "SortExpression"));
			Assert.Equal("=Fields!Category.Value", (string)dynamicCategories.Element(Rd + "Label"));
			Assert.Equal("Total", (string)categories[1].Element(Rd + "StaticCategories").Element(Rd + "StaticMember").Element(Rd + "Label"));
			XElement[] series = chart.Element(Rd + "SeriesGroupings").Elements(Rd + "SeriesGrouping").ToArray();
			Assert.Equal("=Fields!Product.Value", (string)series[0].Element(Rd + "DynamicSeries").Element(Rd + "Label"));
			Assert.Equal("Sales", (string)series[1].Element(Rd + "StaticSeries").Element(Rd + "StaticMember").Element(Rd + "Label"));
			// Mirrors the builder loop: the axis name selects both the element to read and the
			// caption to expect.
			foreach (string axisName in new[] { "ValueAxis", "CategoryAxis" })
			{
				XElement axis = chart.Element(Rd + axisName).Element(Rd + "Axis");
				Assert.Equal("true", (string)axis.Element(Rd + "Visible"));
				Assert.Equal(axisName == "ValueAxis" ? "Amount" : "Category", (string)axis.Element(Rd + "Title").Element(Rd + "Caption"));
				Assert.Equal("true", (string)axis.Element(Rd + "MajorGridLines").Element(Rd + "ShowGridLines"));
				Assert.Equal("Solid", (string)axis.Element(Rd + "MajorGridLines").Element(Rd + "Style").Element(Rd + "BorderStyle").Element(Rd + "Default"));
				// The minor grid lines' false flag must be written rather than left out, or this
				// lookup finds nothing and the cast yields null.
				Assert.Equal("false", (string)axis.Element(Rd + "MinorGridLines").Element(Rd + "ShowGridLines"));
				Assert.Equal("Dotted", (string)axis.Element(Rd + "MinorGridLines").Element(Rd + "Style").Element(Rd + "BorderStyle").Element(Rd + "Default"));
			}
			Assert.Equal("BottomCenter", (string)chart.Element(Rd + "Legend").Element(Rd + "Position"));
			Assert.Equal("Sales by category", (string)chart.Element(Rd + "Title").Element(Rd + "Caption"));
			Assert.Equal("true", (string)chart.Element(Rd + "ThreeDProperties").Element(Rd + "Enabled"));
			Assert.Equal("30", (string)chart.Element(Rd + "ThreeDProperties").Element(Rd + "Rotation"));
		}
	}
}
