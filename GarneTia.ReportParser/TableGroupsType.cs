/*
 * Builds the Rdl table-group list by writing each TableGroupType in list order; an empty list
 * gives a zero-length TableGroup array, not null.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Rdl = GarneTia.ReportParser.Rdl;

namespace GarneTia.ReportParser
{
    public class TableGroupsType : List<TableGroupType>
    {
        public Rdl.TableGroupsType Write()
        {
            Rdl.TableGroupsType _Rdl = new Rdl.TableGroupsType();
            _Rdl.TableGroup = new Rdl.TableGroupType[this.Count];
            for (int i = 0; i < _Rdl.TableGroup.Length; i++)
            {
                _Rdl.TableGroup[i] = this[i].Write();
            }
            return _Rdl;
        }
    }
}
