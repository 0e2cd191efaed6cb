// class: DWDeleteLogTable
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public partial class DWDeleteLogTable
    {
        /// <summary>
        /// Checks whether the record exists.
        /// </summary>
        /// <param name = "_tableName">
        /// A tablename of an AX table e.g. tableStr(CustTable)
        /// </param>
        /// <returns>
        /// true if the record exists; otherwise, false.
        /// </returns>
        public static bool exist(string _tableName)
        {
            bool found;
            DWDeleteLogTable deleteLogTable = new DWDeleteLogTable();

            // The name is truncated the same way as in find, so exist and find agree on which row
            // matches.
            _tableName = EdtHelper.GetEdtStringTruncated(_tableName, "TableName");

            deleteLogTable.Dirs();
            // Only RecId is requested, so the check reads no other column of the row.
            FieldList fieldList = new FieldList();
            fieldList.Add(PredefinedFunctions.Fieldname2id(deleteLogTable.__tablehandle(), "RecId"), 0);
            deleteLogTable.AggregationList(fieldList);
            deleteLogTable.FirstOnly();
            PredefinedFunctions.Where(
                PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newFieldExpr(deleteLogTable, __k_TableName_ID),
                    new valueNode(_tableName),
                    EqualsOperator),
                deleteLogTable);
            // This call runs the select and fills RecId on the buffer.
            deleteLogTable.DirFld(PredefinedFunctions.Fieldname2id(deleteLogTable.__tablehandle(), "RecId"));

            // A match leaves a nonzero RecId, and no match leaves 0; because the select is
            // first-only, any number of matching rows gives true.
            found = deleteLogTable.RecId != 0;
            return found;
        }
    }
}
