/*
 * Drives the sample Windows Forms window as a user would, checking the data grid, the column
 * dialog and the report the form builds, shows and saves. WithForm creates and shows the form on
 * its own STA thread and rethrows any failure on the test thread. ClickAndAnswer lets a test
 * answer a modal dialog that would otherwise block the click. Shown reads the text the report
 * viewer displays. The report tests delete the shared report file before and after running, so
 * each one starts without a leftover file.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using DynamicTable;
using Microsoft.Reporting.WinForms;
using Xunit;

namespace Tests
{
	public class ProgramTests
	{
		/// <summary>
		/// This is the path where the form writes its report definition; S3 and S4 read it after
		/// clicking button1.
		/// </summary>
		private static readonly string ReportFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "report.rdlc");
		private static readonly XNamespace Rd = ReportTests.Rd;

		/// <summary>
		/// Runs body on a new STA thread with frmSample shown, as the program starts it.
		/// </summary>
		private static void WithForm(Action<frmSample> body)
		{
			// Set on the worker thread and read only after Join, so no other synchronization is
			// needed.
			Exception error = null;
			Thread thread = new Thread(() =>
			{
				try
				{
					using (frmSample form = new frmSample())
					{
						form.Show();
						Application.DoEvents();
						body(form);
					}
				}
				catch (Exception e)
				{
					error = e;
				}
			});
			// Windows Forms controls need a single-threaded apartment, and the apartment must be
			// set before Start.
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
			thread.Join();
			// Capture keeps the original stack trace when the failure is rethrown on the test
			// thread.
			if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
		}

		private static T Find<T>(Control parent, string name) where T : Control
		{
			// Searches all descendants and uses Single, so a missing or duplicated control name
			// fails the test.
			return (T)parent.Controls.Find(name, true).Single();
		}

		/// <summary>
		/// Clicks the button while a timer answers the modal ReportOptionsDialog it opens.
		/// </summary>
		private static void ClickAndAnswer(Button button, Action<ReportOptionsDialog> answer)
		{
			// PerformClick blocks while the modal dialog runs its own message loop, and the
			// timer's ticks are handled inside that loop. Every 50 ms the timer looks for an open
			// ReportOptionsDialog, stops once one appears and runs the answer.
			Exception error = null;
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
			timer.Interval = 50;
			timer.Tick += (sender, e) =>
			{
				ReportOptionsDialog dialog = Application.OpenForms.OfType<ReportOptionsDialog>().FirstOrDefault();
				if (dialog == null) return;
				timer.Stop();
				try
				{
					answer(dialog);
				}
				catch (Exception failure)
				{
					error = failure;
					// If the answer throws, the dialog is cancelled so its modal loop ends and
					// PerformClick returns. The failure is rethrown afterwards.
					dialog.DialogResult = DialogResult.Cancel;
				}
			};
			timer.Start();
			button.PerformClick();
			timer.Dispose();
			if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
		}

		private static string Shown(frmSample form)
		{
			// The displayed report text comes from the only TextBox directly inside the viewer
			// control.
			return Find<ReportViewer>(form, "reportViewer1").Controls.OfType<TextBox>().Single().Text;
		}

		private static string[] VisibleColumns(DataGridView grid)
		{
			return grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.Name).ToArray();
		}

		[Fact]
		public void S1_StartShowsTheDataFileInTheGrid()
		{
			DataSet data = new DataSet();
			data.ReadXml("test.xml");
			DataTable expected = data.Tables["SalesData"];
			WithForm(form =>
			{
				DataGridView grid = Find<DataGridView>(form, "dataGridView1");
				Assert.Equal(new[] { "Category", "Product", "Sales" }, VisibleColumns(grid));
				// Compares each data row as its values joined with |, skipping the grid's new-row
				// placeholder.
				Assert.Equal(expected.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)),
					grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))));
			});
		}

		[Fact]
		public void S2_ColumnDialogHidesUncheckedColumnsAndCancelChangesNothing()
		{
			WithForm(form =>
			{
				DataGridView grid = Find<DataGridView>(form, "dataGridView1");
				Button button = Find<Button>(form, "button2");
				ClickAndAnswer(button, dialog =>
				{
					CheckedListBox fields = Find<CheckedListBox>(dialog, "lstFields");
					Assert.Equal(new[] { "Category", "Product", "Sales" }, fields.Items.Cast<string>());
					Assert.Equal(3, fields.CheckedItems.Count);
					fields.SetItemChecked(fields.Items.IndexOf("Product"), false);
					Find<Button>(dialog, "btnOK").PerformClick();
				});
				Assert.Equal(new[] { "Category", "Sales" }, VisibleColumns(grid));

				ClickAndAnswer(button, dialog =>
				{
					CheckedListBox fields = Find<CheckedListBox>(dialog, "lstFields");
					Assert.Equal(new[] { "Category", "Sales" }, fields.CheckedItems.Cast<string>());
					fields.SetItemChecked(fields.Items.IndexOf("Sales"), false);
					Find<Button>(dialog, "btnCancel").PerformClick();
				});
				// Cancel leaves the columns as they were, even though Sales was unchecked in the
				// dialog.
				Assert.Equal(new[] { "Category", "Sales" }, VisibleColumns(grid));
			});
		}

		[Fact]
		public void S3_ShowReportBuildsShowsAndWritesTheReport()
		{
			// File.Delete does not throw when the file is absent, so this only clears a leftover
			// report.
			File.Delete(ReportFile);
			WithForm(form =>
			{
				Find<DataGridView>(form, "dataGridView1").Columns["Product"].Visible = false;

				Find<Button>(form, "button1").PerformClick();

				Assert.Equal("tabPage2", Find<TabControl>(form, "tabControl1").SelectedTab.Name);
				string shown = Shown(form);
				string definition = File.ReadAllText(ReportFile);
				// The shown text is the saved definition followed by lines about the data source
				// and the logo parameter. The rest after the definition is split into non-empty
				// lines.
				Assert.StartsWith(definition, shown);
				string[] lines = shown.Substring(definition.Length).Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
				Assert.Equal("Data source SalesData: 9 rows", lines[0]);
				Assert.Matches("^Parameter imglogo_base64: [1-9][0-9]* characters$", lines[1]);
				XElement root = XDocument.Parse(definition).Root;
				XElement body = root.Element(Rd + "Body").Element(Rd + "ReportItems");
				XElement table = body.Element(Rd + "Table");
				Assert.Equal(2, table.Element(Rd + "TableColumns").Elements().Count());
				// With Product hidden in the grid, the table has two columns, and the last header
				// row of the group shows Category and Sales.
				Assert.Equal(new[] { "Category", "Sales" }, table.Descendants(Rd + "TableGroup").Single().Element(Rd + "Header")
					.Descendants(Rd + "TableRow").Last().Descendants(Rd + "Value").Select(v => v.Value));
				Assert.Equal("chart1", (string)body.Element(Rd + "Chart").Attribute("Name"));
				Assert.Equal(new[] { "ImageLogo", "lineaHeader", "txtDateTime", "txtHeaderTitle" },
					root.Element(Rd + "PageHeader").Element(Rd + "ReportItems").Elements().Select(e => (string)e.Attribute("Name")).OrderBy(n => n, StringComparer.Ordinal));
				Assert.Equal(new[] { "lineaFooter", "txtPageNumber" },
					root.Element(Rd + "PageFooter").Element(Rd + "ReportItems").Elements().Select(e => (string)e.Attribute("Name")).OrderBy(n => n, StringComparer.Ordinal));
			});
			File.Delete(ReportFile);
		}

		[Fact]
		public void S4_ShowReportFromFileLoadsTheWrittenFileWithTheDataAndLogo()
		{
			File.Delete(ReportFile);
			WithForm(form =>
			{
				Button button = Find<Button>(form, "button3");
				Assert.False(button.Visible);
				Find<Button>(form, "button1").PerformClick();
				string definition = File.ReadAllText(ReportFile);
				string fromMemory = Shown(form);

				// The button is hidden, so its private Click handler is invoked through reflection
				// instead of a click.
				typeof(frmSample).GetMethod("button3_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { button, EventArgs.Empty });

				Assert.StartsWith(definition + Environment.NewLine + "Data source SalesData: 9 rows" + Environment.NewLine + "Parameter imglogo_base64: ", fromMemory);
				// Loading the saved file must show exactly what the in-memory report showed.
				Assert.Equal(fromMemory, Shown(form));
			});
			File.Delete(ReportFile);
		}
	}
}
