/*
 * Holds three optional sort strings and converts them in Write into a
 * GarneTia.ReportParser.Rdl.UserSortType, built from a value array and a parallel array of element
 * identifiers. Nothing is created lazily, so only strings assigned a non-null value appear in the
 * output.
 */
using System.Xml.Serialization;

namespace GarneTia.ReportParser
{
    public class UserSortType
    {
        private string _SortExpression = null;
        private string _SortExpressionScope = null;
        private string _SortTarget = null;

        public UserSortType() { }
        public string SortExpression
        {
            get
            {
                return this._SortExpression;
            }
            set { this._SortExpression = value; }
        }
        public string SortExpressionScope
        {
            get
            {
                return this._SortExpressionScope;
            }
            set { this._SortExpressionScope = value; }
        }
        public string SortTarget
        {
            get
            {
                return this._SortTarget;
            }
            set { this._SortTarget = value; }
        }
        /// <summary>
        /// Values are added in the order SortExpression, SortExpressionScope, SortTarget, each
        /// together with its identifier. With only SortTarget set, Items holds that one string and
        /// ItemsElementName holds SortTarget; with nothing set, both arrays are empty.
        /// </summary>
        public GarneTia.ReportParser.Rdl.UserSortType Write()
        {

            GarneTia.ReportParser.Rdl.UserSortType userSortType1 = new GarneTia.ReportParser.Rdl.UserSortType();
            System.Collections.ArrayList itemsList = new System.Collections.ArrayList();
            System.Collections.ArrayList itemsIdList = new System.Collections.ArrayList();
            if (this._SortExpression != null)
            {
                itemsList.Add(_SortExpression);
                itemsIdList.Add(Rdl.ItemsChoiceType13.SortExpression);
            }
            if (this._SortExpressionScope != null)
            {
                itemsList.Add(_SortExpressionScope);
                itemsIdList.Add(Rdl.ItemsChoiceType13.SortExpressionScope);
            }
            if (this._SortTarget != null)
            {
                itemsList.Add(_SortTarget);
                itemsIdList.Add(Rdl.ItemsChoiceType13.SortTarget);
            }

            userSortType1.Items = itemsList.ToArray();
            // ToArray(Type) returns the typed array as Array, hence the cast. It throws if an
            // entry is not an ItemsChoiceType13.
            userSortType1.ItemsElementName = (GarneTia.ReportParser.Rdl.ItemsChoiceType13[])itemsIdList.ToArray(typeof(Rdl.ItemsChoiceType13));
            itemsIdList = null;
            itemsList = null;
            return userSortType1;
        }
    }
}
