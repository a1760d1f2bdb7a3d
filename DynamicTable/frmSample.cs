/*
 * Loads an XML data file into a DataSet, shows its first table in the grid, and builds an RDLC
 * report definition for that table in code with the report object model, then renders it in the
 * ReportViewer. CreateReport rebuilds the report on each request in a fixed order: page settings,
 * parameter, data source and data set, then page header, body table and chart, and page footer.
 * The shared rpt field carries the definition between these steps, so CreateReportSettings must
 * run first. The grid's visible columns, chosen through the column dialog, decide which columns
 * the report table gets. Each render also writes the definition to an .rdlc file, which button3
 * can load back and render with the same data and logo parameter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using GarneTia.ReportParser;
using GarneTiaReport = GarneTia.ReportParser;
using Rdl = GarneTia.ReportParser.Rdl;
using System.Drawing.Imaging;
using System.Drawing;


namespace DynamicTable
{
    public partial class frmSample : Form
    {
        /// <summary>
        /// Filled when the form loads; its first table feeds the grid, the report's field list, and
        /// the data bound to the viewer at render time.
        /// </summary>
        private DataSet m_dataSet;
        /// <summary>
        /// Written by ShowReport after each in-memory render and read back by button3_Click.
        /// </summary>
        private static readonly string ReportFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "report.rdlc");

        
        public frmSample()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns every column name of the first data table, visible in the grid or not, in column
        /// order; it is the full list offered by the column dialog.
        /// </summary>
        private List<String> GetAvailableFields()
        {
            DataTable dt = m_dataSet.Tables[0];
            List<String> list = new List<string>();
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                list.Add(dt.Columns[i].ColumnName);
            }
            return list;
        }

        /// <summary>
        /// Collects grid column names rather than header texts, because CreateTable later looks
        /// columns up by these names and writes them into field expressions.
        /// </summary>
        private List<String> GetVisibleCols()
        {

            List<string> list = new List<string>();
            for (int a = 0; a < dataGridView1.ColumnCount; a++)
            {

                if (dataGridView1.Columns[a].Visible) list.Add(dataGridView1.Columns[a].Name);

            }

            return list;

        }
        
        /// <summary>
        /// Builds the column list from two sources: all table fields and the grid columns currently
        /// shown. The dialog receives both lists, and only its returned selection is applied to the
        /// grid.
        /// </summary>
        void ShowHiddenFields()
        {
            //Get list of All field table
            List<String> source = GetAvailableFields();

            //Get the Available Fields list 
            List<String> target = GetVisibleCols();

            ReportOptionsDialog ColumnsAvailableDialog = new ReportOptionsDialog(source, target);
            // Cancelling leaves the grid's column visibility untouched.
            if (ColumnsAvailableDialog.ShowDialog() != DialogResult.OK) return;

            List<String> selected_cols = ColumnsAvailableDialog.GetSelectedFields();

            for (int a = 0; a < dataGridView1.ColumnCount; a++)
            {

                // A column stays visible only when its name is in the returned selection, so any
                // column left out of it is hidden.
                dataGridView1.Columns[a].Visible = selected_cols.Contains(dataGridView1.Columns[a].Name);

            }
        }

        /// <summary>
        /// On failure the error is shown and panel1 is disabled, which turns off every report
        /// button, since those all read Tables[0] of the data set.
        /// </summary>
        void OpenDataFile(string filename)
        {
            // Open the data file and display it in the grid
            try
            {
                m_dataSet = new DataSet();
                m_dataSet.ReadXml(filename);
                dataGridView1.DataSource = m_dataSet.Tables[0];
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                panel1.Enabled = false;
            }
        }

        private void frmSample_Load(object sender, EventArgs e)
        {
            // Relative path, so the file is looked up in the process's current directory.
            OpenDataFile("test.xml");
           
        }
        private void button1_Click(object sender, EventArgs e)
        {
            CreateReport();
        }

        /// <summary>
        /// The order matters: CreateReportSettings creates rpt and its data set, which every later
        /// step adds to, and the header and footer steps overwrite the heights set earlier (1cm
        /// becomes 2cm).
        /// </summary>
        void CreateReport()
        {
            CreateReportSettings();
            CreateHeaderReport();
            CreateBodyReport();
            CreateFooterReport();
            ShowReport();

        }


        /// <summary>
        /// Encodes as JPEG so the bytes match the "image/jpeg" MIME type of the header logo, which
        /// turns the string back into bytes with FromBase64String.
        /// </summary>
        public string ImageToString(System.Drawing.Image bmp)
        {
            var ms = new System.IO.MemoryStream();
            bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
            return Convert.ToBase64String(ms.ToArray()); //Get Base64
        }
        /// <summary>
        /// Needs rpt already built. After rendering it saves the definition to ReportFile, so the
        /// file button always loads the latest generated layout.
        /// </summary>
        void ShowReport()
        {
            tabControl1.SelectedTab = tabPage2;
            tabPage2.Show();
            // Clears the viewer's previous definition and data sources, so repeated clicks don't
            // stack up a second data source.
            reportViewer1.Reset();
            reportViewer1.LocalReport.LoadReportDefinition(rpt.GetStream());
            // The data source name must equal the data set name declared in CreateDataSetReport
            // (the table name), or the report can't find its rows.
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource(m_dataSet.Tables[0].TableName, m_dataSet.Tables[0]));
            // Supplies the hidden string parameter declared in CreateReportSettings; the header
            // image expression reads it by this exact name.
            reportViewer1.LocalReport.SetParameters(
                new ReportParameter("imglogo_base64", ImageToString(DynamicTable.Properties.Resources.logo_madrid))
            );
            reportViewer1.RefreshReport();

            //And write it to a file
            rpt.Write(ReportFile);
        }
        #region Number of columns & its width configuring  


        /// <summary>
        /// Null until CreateReportSettings runs; each CreateReport replaces it with a fresh
        /// definition.
        /// </summary>
        GarneTiaReport.Report rpt = null;



        /// <summary>
        /// Creates the report with zero margins on an A4 page (210mm × 297mm) and a 21cm body
        /// width, declares the logo parameter, then builds the data source and data set.
        /// </summary>
        void CreateReportSettings()
        {


            //Crea un nouevo Reporte 
            rpt = new Report();

            rpt.Author = "Jordan Example";

            //Page format A4
            rpt.LeftMargin = "0cm";
            rpt.TopMargin = "0cm";
            rpt.RightMargin = "0cm";
            rpt.BottomMargin = "0cm";
            rpt.Width = "21cm";
            rpt.Body.Height = "5cm";
            rpt.PageWidth = "210mm";
            rpt.PageHeight = "297mm";


            //Header
            rpt.PageHeader.Height = "1cm";
            rpt.PageHeader.PrintOnFirstPage = true;

            //Footer
            rpt.PageFooter.PrintOnFirstPage = true;
            rpt.PageFooter.Height = "1cm";
            rpt.PageFooter.Style.VerticalAlign = "Top";

            // Embedded VB function used by the chart: it converts the text to a Single and divides
            // by 1000, so "2500" yields 2.5.
            rpt.Code = String.Format("Function ExampleFunction(value as String) as Single{0} Dim result as Single {0}  result=System.Convert.ToSingle(value) {0} Return (result/1000) {0}  End Function",
                Environment.NewLine);


            //Parameters
            ReportParameterType pr = new ReportParameterType();
            // Hidden, single-valued string parameter that carries the Base64 logo; it is never
            // prompted for and is set in code at render time.
            pr.Name = "imglogo_base64";
            pr.AllowBlank = true;
            pr.MultiValue = false;
            pr.Nullable = false;
            pr.Prompt = pr.Name;
            pr.Hidden = true;
            pr.DataType = Rdl.ReportParameterTypeDataType.String;


            rpt.ReportParameters.Add(pr);





            //Create DataSet
            CreateDataSetReport();
        }
        /// <summary>
        /// Declares one data source and one data set, both named after the first table, with an
        /// empty command text; at render time the rows come from the ReportDataSource added with
        /// that same name.
        /// </summary>
        void CreateDataSetReport()
        {
            //DataSource 
            DataSourceType ds = new DataSourceType();
            ds.Name = m_dataSet.Tables[0].TableName;
            ds.ConnectionProperties.ConnectString = String.Empty;
            ds.ConnectionProperties.DataProvider = "SQL";
            rpt.DataSources.Add(ds);



            //DataSet Definition
            DataSetType dset = new DataSetType();
            dset.Name = m_dataSet.Tables[0].TableName;
            dset.Query.CommandText = String.Empty;
            dset.Query.DataSourceName = m_dataSet.Tables[0].TableName;


            FieldType fld;
            // One report field per table column, with the same name and data field, so expressions
            // such as Fields!Sales.Value, Fields!Category.Value and Fields!Product.Value resolve
            // only if the table has those columns.
            foreach (DataColumn dc in m_dataSet.Tables[0].Columns)
            {

                fld = new FieldType();
                fld.Name = dc.ColumnName;
                fld.DataField = dc.ColumnName;
                dset.Fields.Add(fld);
                fld = null;
            }

            rpt.DataSets.Add(dset);
        }
        #endregion



        #region Header report

        /// <summary>
        /// Raises the header to 2cm and lays out three things in it: a centered title at 6cm, a
        /// date box at 16cm, and a rule at 1.6cm. The logo sits at the top-left corner at 1cm.
        /// </summary>
        void CreateHeaderReport()
        {
            #region Texts




            //Height header
            rpt.PageHeader.Height = "2cm";

            //Title

            TextboxType txta = new TextboxType();
            txta.Width = "8cm";
            txta.Height = "1cm";
            txta.Style.FontSize = "12pt";
            txta.Style.FontStyle = "Italic";
            txta.Style.FontWeight = "Bold";
            txta.Name = "txtHeaderTitle";
            txta.Value = "Runtime creation report";
            txta.Left = "6cm";
            txta.Top = "0.7cm";
            rpt.PageHeader.ReportItems.Add(txta.Name, txta);


            //Align Centered
            txta = (TextboxType)rpt.PageHeader.ReportItems["txtHeaderTitle"];
            txta.Style.TextAlign = "Center";



            //DateTime
            txta = new TextboxType();
            txta.Width = "5cm";
            txta.Height = "0.6cm";
            txta.Name = "txtDateTime";
            txta.Left = "16cm";
            txta.Top = "1cm";
            txta.Style.TextAlign = "Center";
            // Evaluated at render time, so the header shows the day, the full month name and the
            // year of the moment the report runs.
            txta.Value = "=Format(Now(),\"dd MMMM yyyy\")";
            rpt.PageHeader.ReportItems.Add(txta.Name, txta);
            #endregion

            #region Draw line
            LineType lnHeader = new LineType();
            lnHeader.Name = "lineaHeader";
            lnHeader.Style.BorderStyle.Default = "Solid";
            lnHeader.Height = "1pt";
            lnHeader.Top = "1.6cm";
            lnHeader.Left = "0.5cm";
            lnHeader.Width = "20cm";
            rpt.PageHeader.ReportItems.Add(lnHeader.Name, lnHeader);
            #endregion

            #region Logo

            ImageType imLogo = new ImageType();
            imLogo.Name = "ImageLogo";
            imLogo.Top = "0cm";
            imLogo.Left = "1cm";
            imLogo.MIMEType = "image/jpeg";
            imLogo.Source = Rdl.ImageTypeSource.Database;
            // Decodes the hidden parameter back into image bytes; Source Database tells the report
            // to take the image data from this expression's value.
            imLogo.Value = "=System.Convert.FromBase64String(Parameters!imglogo_base64.Value)";
            imLogo.Sizing = Rdl.ImageTypeSizing.AutoSize;
            rpt.PageHeader.ReportItems.Add(imLogo.Name, imLogo);

            #endregion

        }

        #endregion


        #region Body report (Table and Chart)

        /// <summary>
        /// The table is added first, so the table1 item and its data set name are set before the
        /// chart goes in.
        /// </summary>
        void CreateBodyReport()
        {
            CreateTable();
            CreateChart();
        }

        /// <summary>
        /// Column chart over the same data set, with one category per distinct Category value,
        /// sorted in ascending order. Its single value sums ExampleFunction over Sales, so for a
        /// category with sales 1000 and 3000 the bar is 1 + 3 = 4.
        /// </summary>
        void CreateChart()
        {
            #region Chart and Chart Data
            GarneTiaReport.ChartType chart1 = new GarneTiaReport.ChartType();


            chart1.DataSetName = m_dataSet.Tables[0].TableName;
            chart1.Name = "chart1";
            chart1.Height = "250pt";
            chart1.Width = "450pt";
            chart1.Top = "180pt";
            chart1.Palette = Rdl.ChartTypePalette.Default;
            chart1.Type = Rdl.ChartTypeType.Column;

            var series = new GarneTiaReport.ChartSeriesType();
            chart1.ChartData.Add(series);
            series = null;
            var dp = new GarneTiaReport.DataPointType();
            chart1.ChartData[0].DataPoints.Add(dp);
            dp = null;



            var dval = new GarneTiaReport.DataValueType();
            dval.Name = "Sales";
            // The field is turned into text because ExampleFunction takes a String parameter.
            dval.Value = "=Sum(Code.ExampleFunction(Fields!Sales.Value.ToString()))";
            chart1.ChartData[0].DataPoints[0].DataValues.Add(dval);
            dval = null;


            var mrk = new MarkerType();
            mrk.Size = "8pt";
            chart1.ChartData[0].DataPoints[0].Marker = mrk;
            mrk = null;

            #endregion

            #region Chart Grouping/Sorting


            var cg = new GarneTiaReport.CategoryGroupingType();
            cg.DynamicCategories.Grouping.Name = "group_typeproducts";
            var sort = new GarneTiaReport.SortByType();
            sort.Direction = Rdl.SortByTypeDirection.Ascending;
            sort.SortExpression = "=Fields!Category.Value";

            cg.DynamicCategories.Sorting.Add(sort);
            cg.DynamicCategories.Grouping.GroupExpressions.Add("=Fields!Category.Value");
            cg.DynamicCategories.Label = "=Fields!Category.Value"; //implicit label item
            chart1.CategoryGroupings.Add(cg);

            #endregion

            #region Grid areas


            chart1.ValueAxis.Axis.Visible = true;
            chart1.ValueAxis.Axis.MajorGridLines.ShowGridLines = true;
            chart1.ValueAxis.Axis.MajorGridLines.Style.BorderStyle.Default = "Solid";
            chart1.ValueAxis.Axis.MinorGridLines.ShowGridLines = true;
            chart1.ValueAxis.Axis.Style.BorderStyle.Default = "Solid";


            chart1.CategoryAxis.Axis.Title.Caption = "Categories";
            chart1.CategoryAxis.Axis.Visible = true;
            chart1.CategoryAxis.Axis.MajorGridLines.ShowGridLines = true;
            chart1.CategoryAxis.Axis.MajorGridLines.Style.BorderStyle.Default = "Dotted";
            chart1.CategoryAxis.Axis.MinorGridLines.ShowGridLines = true;
            chart1.CategoryAxis.Axis.Style.BorderStyle.Default = "Solid";

            #endregion

            // Added under the key "chart_demo", while the item's own Name is "chart1".
            rpt.Body.ReportItems.Add("chart_demo", chart1);

            chart1 = null;




        }

        /// <summary>
        /// Builds table1 from the grid columns visible at call time. It has a title row spanning
        /// every column, and a group per Category with a label row, a total cell and a column
        /// header row. The detail rows are grouped and sorted by Product.
        /// </summary>
        void CreateTable()
        {
            #region Table in Body report
            TableType table = new TableType();
            table.Name = "table1";
            // Binds to the single data set added in CreateDataSetReport.
            table.DataSetName = rpt.DataSets[0].Name;
            table.Left = "2cm";
            table.Top = "1.5cm";
            table.Width = "14cm";

            // Hiding grid columns through the dialog before clicking the report button drops them
            // from the table.
            List<String> source = GetVisibleCols();


            #endregion

            #region Table Columns
            //Create Table column and Column Header
            var tRow = new TableRowType();
            tRow.Height = "25pt";

            for (int b = 0; b < source.Count; b++)
            {
                var tCol = new TableColumnType();
                // Reuses the grid column's Width number as a point value; a grid column 100 wide
                // becomes "100pt".
                tCol.Width = dataGridView1.Columns[source[b]].Width.ToString() + "pt";
                table.TableColumns.Add(tCol);
            }
            #endregion


            #region Table Header

            //Colspan for the table HEADER ROWS 1
            var header_col1 = new TableCellType();
            header_col1.ReportItems.Textbox.Value = "-- Report Sales Data Quarter I --";
            header_col1.ReportItems.Textbox.Name = "textbox1";
            header_col1.ReportItems.Textbox.Style.TextAlign = "Center";
            header_col1.ReportItems.Textbox.Style.FontSize = "16pt";
            header_col1.ReportItems.Textbox.Style.FontWeight = "Bold";
            // Makes the title cell span every table column; with 4 visible columns, ColSpan is 4.
            header_col1.ColSpan = ((uint)source.Count);
            tRow.TableCells.Add(header_col1);
            header_col1 = null;
            table.Header.TableRows.Add(tRow);
            tRow = null;



            //Table header definition
            TableGroupType tHeader = new TableGroupType();
            // Each group holds the rows of one Category value, sorted in ascending order.
            tHeader.Grouping.GroupExpressions.Add("=Fields!Category.Value");
            tHeader.Grouping.Name = "name_table";
            SortByType sortr = new SortByType();
            sortr.Direction = Rdl.SortByTypeDirection.Ascending;
            sortr.SortExpression = "=Fields!Category.Value";
            tHeader.Sorting.Add(sortr);


            var GHeaderRow = new TableRowType();
            GHeaderRow.Height = "30pt";

            //Group Column header
            var tGroupHeader = new TableCellType();
            tGroupHeader.ReportItems.Textbox.Value = "=Fields!Category.Value";
            tGroupHeader.ReportItems.Textbox.Name = "textbox_group_Category";
            tGroupHeader.ReportItems.Textbox.Style.FontSize = "14pt";
            tGroupHeader.ReportItems.Textbox.Style.FontWeight = "Bold";
            tGroupHeader.ReportItems.Textbox.Style.Color = "Purple";
            GHeaderRow.TableCells.Add(tGroupHeader);

            // With a single visible column, only the category label cell is added and there is no
            // total cell. With 4 columns, the label spans 3 and the total takes the last one.
            if (source.Count > 1)
            {

                // The label spans every column except the last, which the total cell fills, so the
                // row's cell count adds up to the column count.
                tGroupHeader.ColSpan = ((uint)source.Count) - 1;
                //Column Group Total
                var tGroupHeader1 = new TableCellType();
                tGroupHeader1.ReportItems.Textbox.Value = "=SUM(System.Convert.ToSingle(Fields!Sales.Value))/1000";
                tGroupHeader1.ReportItems.Textbox.Style.Format = "#,##0.00 €";
                tGroupHeader1.ReportItems.Textbox.Name = "textbox_group_total";
                tGroupHeader1.ReportItems.Textbox.Style.FontSize = "12pt";
                tGroupHeader1.ReportItems.Textbox.Style.FontWeight = "Bold";
                tGroupHeader1.ReportItems.Textbox.Style.Color = "Red";
                GHeaderRow.TableCells.Add(tGroupHeader1);
            }
            tHeader.Header.TableRows.Add(GHeaderRow);

            //Columns HEADER
            var theader_row = new TableRowType();
            theader_row.Height = "20pt";
            for (int a = 0; a < source.Count; a++)
            {

                var tHrow = new TableCellType();
                tHrow.ReportItems.Textbox.Value = source[a];
                // The column index suffix keeps each textbox name unique across the report; the
                // detail row uses "r4" in the same way.
                tHrow.ReportItems.Textbox.Name = "textbox_r3_c" + a;
                tHrow.ReportItems.Textbox.Style.FontWeight = "Bold";
                tHrow.ReportItems.Textbox.Style.FontSize = "8pt";
                tHrow.ReportItems.Textbox.Style.TextAlign = "Center";
                tHrow.ReportItems.Textbox.Style.PaddingTop = "5pt";
                tHrow.ReportItems.Textbox.Style.BackgroundColor = "WhiteSmoke";
                theader_row.TableCells.Add(tHrow);
            }

            tHeader.Header.TableRows.Add(theader_row);

            // Each category group ends with a page break, so the next category starts on a new
            // page.
            tHeader.Grouping.PageBreakAtEnd = true;

            table.TableGroups.Add(tHeader);

            #endregion

            #region Table details (Body detail)

            //Table grouping 
            table.Details.Grouping.GroupExpressions.Add("=Fields!Product.Value");
            // Detail rows are grouped by Product, so each distinct product within a category gives
            // one detail row.
            table.Details.Grouping.Name = "grp_table1_product";
            SortByType sorty = new SortByType();
            sorty.Direction = Rdl.SortByTypeDirection.Ascending;
            sorty.SortExpression = "=Fields!Product.Value";
            table.Details.Sorting.Add(sorty);



            //Rows 
            var cell_row = new TableRowType();
            cell_row.Height = "15pt";

            for (int a = 0; a < source.Count; a++)
            {
                var cell = new TableCellType();
                // Uses the grid column name as the field name; it matches only because the grid
                // columns were generated from the same table's column names.
                cell.ReportItems.Textbox.Value = String.Format("=Fields!{0}.Value", source[a]);
                cell.ReportItems.Textbox.Name = "textbox_r4_c" + a;
                // The Sales column shows the value divided by 1000 with two decimals and a euro
                // sign; "2500" is shown as 2.50 €.
                if (source[a] == "Sales")
                {
                    cell.ReportItems.Textbox.Value = "=System.Convert.ToSingle(Fields!Sales.Value)/1000";
                    cell.ReportItems.Textbox.Style.Format = "#,##0.00 €";
                }
                cell.ReportItems.Textbox.Style.FontSize = "8pt";
                // Shades odd rows AliceBlue and even rows White: row 1 gives 1 mod 2 = 1, which
                // counts as true, and row 2 gives 0.
                cell.ReportItems.Textbox.Style.BackgroundColor = "=iif(RowNumber(Nothing) mod 2, \"AliceBlue\", \"White\")";
                cell_row.TableCells.Add(cell);
            }

            table.Details.TableRows.Add(cell_row);

            //Add to report
            rpt.Body.ReportItems.Add("table1", table);
            #endregion
        }
        #endregion


        #region Footer Report

        /// <summary>
        /// Raises the footer to 2cm and places a rule at 0.5cm above a centered page counter at
        /// 0.6cm.
        /// </summary>
        void CreateFooterReport()
        {
            #region Footer texts

            rpt.PageFooter.Height = "2cm";

            //Page Number (around a page)
            TextboxType txta = new TextboxType();
            txta.Width = "4cm";
            txta.Height = "0.6cm";
            txta.Name = "txtPageNumber";
            txta.Left = "9cm";
            txta.Top = "0.6cm";
            txta.Style.TextAlign = "Center";
            txta.Style.FontStyle = "Italic";
            // Joins the current page and page total into text such as "3 of 10".
            txta.Value = "=Globals.PageNumber & \" of \" & Globals.TotalPages  ";
            rpt.PageFooter.ReportItems.Add(txta.Name, txta);


            #endregion

            #region Draw line
            LineType lnFooter = new LineType();
            lnFooter.Name = "lineaFooter";
            lnFooter.Style.BorderStyle.Default = "Solid";
            lnFooter.Height = "1pt";
            lnFooter.Top = "0.5cm";
            lnFooter.Left = "0.5cm";
            lnFooter.Width = "20cm";
            rpt.PageFooter.ReportItems.Add(lnFooter.Name, lnFooter);
            #endregion
        }
        #endregion






        private void button2_Click(object sender, EventArgs e)
        {
            ShowHiddenFields();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // When the file doesn't exist yet, CreateReport builds, shows and saves the report, so
            // the definition can then be read from disk. button3 itself is hidden in the designer.
            if (!File.Exists(ReportFile)) CreateReport();


            FileStream fstream = new FileStream(ReportFile, FileMode.Open, FileAccess.Read);
            fstream.Position = 0;
            fstream.Flush();

            reportViewer1.Reset();
            reportViewer1.LocalReport.LoadReportDefinition(fstream);
            // Binds the same table under the same name as ShowReport, because the saved definition
            // still refers to that data set name.
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource(m_dataSet.Tables[0].TableName, m_dataSet.Tables[0]));
            reportViewer1.LocalReport.SetParameters(
                new ReportParameter("imglogo_base64", ImageToString(DynamicTable.Properties.Resources.logo_madrid))
            );
            reportViewer1.RefreshReport();


            // The stream is closed only after RefreshReport.
            fstream.Close(); fstream = null;


        }


    }
}
