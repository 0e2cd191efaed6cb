// class: DWDeleteLogTable
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public partial class DWDeleteLogTable
    {
        /// <summary>
        /// Finds a record
        /// </summary>
        /// <param name = "_tableName">
        /// A tablename of an AX table e.g. tableStr(CustTable)
        /// </param>
        /// <param name = "_forUpdate">
        /// A Boolean value that indicates whether the selected record can be updated; optional.
        /// </param>
        /// <returns>
        /// A record in the <c>DWDeleteLogTable</c> table that complies with the criteria specified.
        /// </returns>
        public static DWDeleteLogTable find(string _tableName, bool _forUpdate = false)
        {
            DWDeleteLogTable deleteLogTable = new DWDeleteLogTable();

            // The name is cut to the TableName type's length before comparison, so a longer input
            // is compared by its leading characters only.
            _tableName = EdtHelper.GetEdtStringTruncated(_tableName, "TableName");
            // The update flag has to be set before the select runs, or the returned buffer cannot
            // be updated or deleted.
            deleteLogTable.selectForUpdate(_forUpdate);

            // Find, FirstOnly, Where and EndFind together form one first-only select on TableName;
            // EndFind executes it, and with no match the buffer comes back empty with RecId 0.
            deleteLogTable.Find(deleteLogTable.__tablehandle());
            deleteLogTable.FirstOnly();
            PredefinedFunctions.Where(
                PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newFieldExpr(deleteLogTable, __k_TableName_ID),
                    new valueNode(_tableName),
                    EqualsOperator),
                deleteLogTable);
            deleteLogTable.EndFind();

            // Callers test RecId to tell a hit from an empty buffer.
            return deleteLogTable;
        }
    }
}
