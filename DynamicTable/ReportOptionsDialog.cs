using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DynamicTable
{
    /// <summary>
    /// Lists every field with the visible ones checked; OK hands back the checked fields.
    /// </summary>
    public partial class ReportOptionsDialog : Form
    {
        public ReportOptionsDialog(List<String> source, List<String> target)
        {
            InitializeComponent();
            foreach (String field in source)
            {
                lstFields.Items.Add(field, target.Contains(field));
            }
        }

        public List<String> GetSelectedFields()
        {
            List<String> list = new List<string>();
            foreach (object field in lstFields.CheckedItems)
            {
                list.Add((String)field);
            }
            return list;
        }
    }
}
