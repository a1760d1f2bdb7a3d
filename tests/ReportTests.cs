/*
 * Each test builds a Report in memory, serializes it, and checks the resulting XML. Settings, data
 * sources and data sets are filled in first. The Xml helper loads the bytes from GetStream into an
 * XDocument and returns its root. Assertions look up elements by names qualified with Rd and read
 * Name as an unqualified attribute. One test checks that Write saves the same bytes as GetStream.
 */
using System.IO;
using System.Linq;
using System.Xml.Linq;
using GarneTia.ReportParser;
using Xunit;

namespace Tests
{
	public class ReportTests
	{
		/// <summary>
		/// Element lookups only match names in this namespace, so an element written without it
		/// would make Element return null and the assertion fail.
		/// </summary>
		internal static readonly XNamespace Rd = "http://schemas.microsoft.com/sqlserver/reporting/2005/01/reportdefinition";

		/// <summary>
		/// The stream can be disposed when the using block ends because XDocument.Load has already
		/// read it into its own tree.
		/// </summary>
		internal static XElement Xml(Report report)
		{
			using (MemoryStream ms = report.GetStream())
			{
				return XDocument.Load(ms).Root;
			}
		}

		[Fact]
		public void L1_ReportSettingsAreWrittenAndUnsetOnesLeftOut()
		{
			Report report = new Report();
			report.Author = "Jordan";
			report.LeftMargin = "1cm";
			report.RightMargin = "2cm";
			report.TopMargin = "3cm";
			report.BottomMargin = "4cm";
			report.PageWidth = "210mm";
			report.PageHeight = "297mm";
			report.Width = "21cm";
			report.Body.Height = "5cm";
			report.Code = "Function F() as Integer\nReturn 1\nEnd Function";
			report.Description = "Sales";

			XElement root = Xml(report);

			Assert.Equal(Rd + "Report", root.Name);
			// Sorting with ordinal comparison makes the check ignore element order. Exact equality
			// proves unset properties produce no element, since any extra name would fail.
			Assert.Equal(new[] { "Author", "Body", "BottomMargin", "Code", "DataElementStyle", "Description", "LeftMargin", "PageHeight", "PageWidth", "RightMargin", "TopMargin", "Width" },
				root.Elements().Select(e => e.Name.LocalName).OrderBy(n => n, System.StringComparer.Ordinal));
			Assert.Equal("Jordan", (string)root.Element(Rd + "Author"));
			Assert.Equal("1cm", (string)root.Element(Rd + "LeftMargin"));
			Assert.Equal("4cm", (string)root.Element(Rd + "BottomMargin"));
			Assert.Equal("297mm", (string)root.Element(Rd + "PageHeight"));
			Assert.Equal("21cm", (string)root.Element(Rd + "Width"));
			Assert.Equal("5cm", (string)root.Element(Rd + "Body").Element(Rd + "Height"));
			Assert.Equal(report.Code, (string)root.Element(Rd + "Code"));
			// DataElementStyle is never assigned in this test, so ElementNormal is what Report
			// writes when the property is left unset.
			Assert.Equal("ElementNormal", (string)root.Element(Rd + "DataElementStyle"));
		}

		[Fact]
		public void L2_WriteToPathSavesTheSameXmlAsGetStream()
		{
			Report report = new Report();
			report.Author = "Jordan";
			report.Body.Height = "5cm";
			// GetTempFileName creates an empty file, so Write must overwrite an existing file; the
			// finally block deletes it even when an assertion throws.
			string path = Path.GetTempFileName();
			try
			{
				report.Write(path);
				using (MemoryStream ms = report.GetStream())
				{
					// The comparison is byte for byte, so the encoding, XML declaration and
					// whitespace from Write must match GetStream exactly.
					Assert.Equal(ms.ToArray(), File.ReadAllBytes(path));
				}
			}
			finally
			{
				File.Delete(path);
			}
		}

		[Fact]
		public void L3_DataSourceAndDataSetAreWritten()
		{
			Report report = new Report();
			DataSourceType source = new DataSourceType();
			source.Name = "SalesData";
			source.ConnectionProperties.DataProvider = "SQL";
			source.ConnectionProperties.ConnectString = "Data Source=.";
			report.DataSources.Add(source);
			DataSetType set = new DataSetType();
			set.Name = "SalesSet";
			set.Query.DataSourceName = "SalesData";
			set.Query.CommandText = "SELECT * FROM Sales WHERE Year=@Year";
			QueryParameterType year = new QueryParameterType();
			year.Name = "@Year";
			year.Value = "=Parameters!Year.Value";
			set.Query.QueryParameters.Add(year);
			foreach (string column in new[] { "Category", "Sales" })
			{
				FieldType field = new FieldType();
				field.Name = column;
				field.DataField = column;
				set.Fields.Add(field);
			}
			report.DataSets.Add(set);

			XElement root = Xml(report);

			XElement dataSource = root.Element(Rd + "DataSources").Element(Rd + "DataSource");
			Assert.Equal("SalesData", (string)dataSource.Attribute("Name"));
			XElement connection = dataSource.Element(Rd + "ConnectionProperties");
			Assert.Equal("SQL", (string)connection.Element(Rd + "DataProvider"));
			Assert.Equal("Data Source=.", (string)connection.Element(Rd + "ConnectString"));
			XElement dataSet = root.Element(Rd + "DataSets").Element(Rd + "DataSet");
			Assert.Equal("SalesSet", (string)dataSet.Attribute("Name"));
			XElement query = dataSet.Element(Rd + "Query");
			Assert.Equal("SalesData", (string)query.Element(Rd + "DataSourceName"));
			Assert.Equal(set.Query.CommandText, (string)query.Element(Rd + "CommandText"));
			XElement parameter = query.Element(Rd + "QueryParameters").Element(Rd + "QueryParameter");
			Assert.Equal("@Year", (string)parameter.Attribute("Name"));
			Assert.Equal("=Parameters!Year.Value", (string)parameter.Element(Rd + "Value"));
			// Fields are read in document order as Name:DataField, so the output must keep the
			// order of the Add calls: Category first, then Sales.
			Assert.Equal(new[] { "Category:Category", "Sales:Sales" },
				dataSet.Element(Rd + "Fields").Elements(Rd + "Field").Select(f => (string)f.Attribute("Name") + ":" + (string)f.Element(Rd + "DataField")));
		}
	}
}
