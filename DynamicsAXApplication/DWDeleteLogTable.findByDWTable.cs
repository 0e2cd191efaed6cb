// class: DWDeleteLogTable
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public partial class DWDeleteLogTable
    {
        /// <summary>
        /// Finds a record based on the specified value(s).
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
        public static DWDeleteLogTable findByDWTable(string _tableName, bool _forUpdate = false)
        {
            DWDeleteLogTable deleteLogTable = new DWDeleteLogTable();

            // Truncation uses the TableName type's length even though the value is compared
            // against DWTableName, so an input longer than that length is cut before matching.
            _tableName = EdtHelper.GetEdtStringTruncated(_tableName, "TableName");
            deleteLogTable.selectForUpdate(_forUpdate);

            deleteLogTable.Find(deleteLogTable.__tablehandle());
            deleteLogTable.FirstOnly();
            // Unlike find, the condition is on DWTableName, so the entry is looked up by its
            // integration table name.
            PredefinedFunctions.Where(
                PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newFieldExpr(deleteLogTable, __k_DWTableName_ID),
                    new valueNode(_tableName),
                    EqualsOperator),
                deleteLogTable);
            deleteLogTable.EndFind();

            // With no match the buffer is empty, with RecId 0.
            return deleteLogTable;
        }
    }
}
