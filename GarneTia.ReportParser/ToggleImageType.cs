/*
 * Wraps one optional InitialState string and converts it in Write into a
 * GarneTia.ReportParser.Rdl.ToggleImageType.
 */
using System.Xml.Serialization;

namespace GarneTia.ReportParser
{
    public class ToggleImageType
    {
        private string _InitialState = null;

        public ToggleImageType() { }
        public string InitialState
        {
            get
            {
                return this._InitialState;
            }
            set { this._InitialState = value; }
        }
        /// <summary>
        /// No identifier list is built here. Items holds at most one entry, the InitialState
        /// string, and is an empty array when InitialState is null.
        /// </summary>
        public GarneTia.ReportParser.Rdl.ToggleImageType Write()
        {

            GarneTia.ReportParser.Rdl.ToggleImageType toggleImageType1 = new GarneTia.ReportParser.Rdl.ToggleImageType();
            System.Collections.ArrayList itemsList = new System.Collections.ArrayList();
            if (this._InitialState != null)
            {
                itemsList.Add(_InitialState);
            }

            toggleImageType1.Items = itemsList.ToArray();
            itemsList = null;
            return toggleImageType1;
        }
    }
}
