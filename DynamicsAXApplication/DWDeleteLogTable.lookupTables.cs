// class: DWDeleteLogTable
namespace Dynamics.AX.Application
{
    public partial class DWDeleteLogTable
    {
        /// <summary>
        /// The method is used to launch for the SysLookup class from the combo box fields.
        /// </summary>
        /// <param name="_control">
        /// The FormStringControl from the combo box fields.
        /// </param>
        /// <param name="_tablesList">
        /// The temporary table containing the list with the tales.
        /// </param>
        public static void lookupTables(FormStringControl _control,
                                        DWTablesListTmp   _tablesList)
        {
            // The lookup is built on the DWTablesListTmp table and opens from the given control.
            SysTableLookup sysTableLookup = SysTableLookup.newParameters(DWTablesListTmp.__k_DWTablesListTmpId, _control);

            // Name is added before Id, so it is the first lookup column, and Id is shown beside
            // it.
            sysTableLookup.addLookupfield(DWTablesListTmp.__k_Name_ID);
            sysTableLookup.addLookupfield(DWTablesListTmp.__k_Id_ID);

            // The query only names the temporary table as its data source, and the rows come from
            // the buffer set next.
            Query query = new Query();
            query.addDataSource(DWTablesListTmp.__k_DWTablesListTmpId);
            sysTableLookup.parmQuery(query);
            // The lookup reads rows from the caller's buffer, so _tablesList must be filled before
            // this call, and an empty buffer shows an empty list.
            sysTableLookup.parmTmpBuffer(_tablesList);

            sysTableLookup.performFormLookup();
        }
    }
}
