/*
 * Builds the Rdl series-grouping list by calling Write on each entry in list order; an empty list
 * gives a zero-length array, and each call creates new Rdl objects.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Rdl = GarneTia.ReportParser.Rdl;

namespace GarneTia.ReportParser
{
    public class SeriesGroupingsType : List<SeriesGroupingType>
    {
        public Rdl.SeriesGroupingsType Write()
        {
            Rdl.SeriesGroupingsType _Rdl = new Rdl.SeriesGroupingsType();
            _Rdl.SeriesGrouping = new Rdl.SeriesGroupingType[this.Count];
            for (int i = 0; i < _Rdl.SeriesGrouping.Length; i++)
            {
                _Rdl.SeriesGrouping[i] = this[i].Write();
            }
            return _Rdl;
        }
    }
}
