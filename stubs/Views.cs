// Stand-in for the ERP runtime (X++ kernel): views. The kernel answers a select on a view with the rows of
// the view's query, each view field read from a field of one of the query's data sources. The application
// defines a view with ViewDefinition; the stand-in's table store then reads the view's table id this way.
using System.Collections.Generic;
using Dynamics.AX.Application;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public class ViewDefinition
    {
        private static readonly Dictionary<int, ViewDefinition> views = new Dictionary<int, ViewDefinition>();
        private readonly global::Dynamics.AX.Application.Query query;
        private readonly List<(int viewFieldId, QueryBuildDataSource dataSource, int fieldId)> fields = new List<(int viewFieldId, QueryBuildDataSource dataSource, int fieldId)>();

        /// <summary>Defines the view of the table id as the rows of the query.</summary>
        public ViewDefinition(int _viewId, global::Dynamics.AX.Application.Query _query)
        {
            query = _query;
            views[_viewId] = this;
        }

        /// <summary>The view field reads the field of one of the query's data sources.</summary>
        public void addField(int _viewFieldId, QueryBuildDataSource _dataSource, int _fieldId)
        {
            fields.Add((_viewFieldId, _dataSource, _fieldId));
        }

        /// <summary>The rows of a defined view, with the RecId of its first data source's row; false for a table.</summary>
        internal static bool TryRows(int _tableId, out List<Dictionary<int, object>> _rows)
        {
            ViewDefinition view;
            _rows = null;
            if (!views.TryGetValue(_tableId, out view)) return false;
            _rows = new List<Dictionary<int, object>>();
            var queryRun = new QueryRun(view.query);
            while (queryRun.next())
            {
                var row = new Dictionary<int, object> { [XppMetadata.TableIdFieldId] = _tableId, [XppMetadata.RecIdFieldId] = queryRun.getNo(1).RecId };
                foreach (var field in view.fields) row[field.viewFieldId] = queryRun.getDataSource(field.dataSource).Field(field.fieldId);
                _rows.Add(row);
            }
            return true;
        }
    }
}
