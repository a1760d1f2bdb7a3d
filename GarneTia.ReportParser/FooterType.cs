/*
 * Builds a table footer's serializer object from an optional repeat flag and a set of table rows.
 * Write adds whichever of the two is set to Items, with the flag first.
 */
using System.Linq;
using System.Collections;
using Rdl = GarneTia.ReportParser.Rdl;

namespace GarneTia.ReportParser
{
    public class FooterType
    {
        private bool? _RepeatOnNewPage = null;
        public bool? RepeatOnNewPage
        {
            get
            {
                return _RepeatOnNewPage;
            }
            set
            {
                _RepeatOnNewPage = value;
            }
        }

        private TableRowsType _TableRows;
        public TableRowsType TableRows
        {
            get
            {
                // The first read creates an empty row set, and from then on Write includes it even
                // if no row was ever added.
                if (_TableRows == null)
                {
                    _TableRows = new TableRowsType();
                }
                return _TableRows;
            }
            set
            {
                _TableRows = value;
            }
        }
        public Rdl.FooterType Write()
        {
            Rdl.FooterType _Rdl = new Rdl.FooterType();
            ArrayList items = new ArrayList();
            
            if (_RepeatOnNewPage != null)
            {
                items.Add(_RepeatOnNewPage);
            }
            if (_TableRows != null)
            {
                items.Add(_TableRows.Write());
            }
            // No element-name array is filled here. The two children have different .NET types, so
            // the serializer picks each element from its item's runtime type.
            _Rdl.Items = items.ToArray();
            items = null;
            return _Rdl;
        }
    }
}
