// class: DWDeleteLogTable
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public partial class DWDeleteLogTable
    {
        /// <summary>
        /// Finds a record.
        /// </summary>
        /// <param name="_tableId">
        /// An AX table id e.g. tablenum(CustTable)
        /// </param>
        /// <param name="_forUpdate">
        /// A Boolean value that indicates whether the selected record can be updated; optional.
        /// </param>
        /// <returns>
        /// A record from the <c>DWDeleteLogTable</c> table that complies with the specified criteria.
        /// </returns>
        public static DWDeleteLogTable findByTableId(int _tableId, bool _forUpdate = false)
        {
            // The initial null string is replaced before use.
            string tableName = PredefinedFunctions.GetNullString();
            DWDeleteLogTable deleteLogTable = new DWDeleteLogTable();

            // The update flag is set before the select runs, the same as in find.
            deleteLogTable.selectForUpdate(_forUpdate);

            // The table has no column holding a table id, so the id is turned into its name and
            // matched against TableName; an entry saved under a name that differs from the
            // metadata name is not found.
            tableName = EdtHelper.GetEdtStringTruncated(PredefinedFunctions.Tableid2name(_tableId), "TableName");
            deleteLogTable.Find(deleteLogTable.__tablehandle());
            deleteLogTable.FirstOnly();
            PredefinedFunctions.Where(
                PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newFieldExpr(deleteLogTable, __k_TableName_ID),
                    new valueNode(tableName),
                    EqualsOperator),
                deleteLogTable);
            // EndFind executes the select, and with no match an empty buffer is returned.
            deleteLogTable.EndFind();

            return deleteLogTable;
        }
    }
}
