// class: DWDeleteLogTable
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// Holds the tables whose record deletes are logged.
    /// </summary>
    [System.Serializable]
    public partial class DWDeleteLogTable : Common
    {
        /// <summary>
        /// These ids are resolved by name once, when the type loads, and are then shared by the
        /// property accessors and by the finder methods that build their where clauses.
        /// </summary>
        public static readonly int __k_DWDeleteLogTableId;
        public static readonly int __k_DWTableName_ID;
        public static readonly int __k_TableName_ID;
        public static readonly int __k_LogRecordDeletes_ID;
        public static readonly int __k_DeleteLogTableIdx_Idx_ID;

        /// <summary>
        /// Operator code passed to newBinNode in each finder to compare a field with the given
        /// value.
        /// </summary>
        private const int EqualsOperator = 18;

        static DWDeleteLogTable()
        {
            // If any table, field or index name fails to resolve, the error is wrapped and
            // rethrown, so the type cannot initialize and no instance of it can be used.
            try
            {
                __k_DWDeleteLogTableId = PredefinedFunctions.Tablename2id("DWDeleteLogTable");
                __k_DWTableName_ID = PredefinedFunctions.Fieldname2id(__k_DWDeleteLogTableId, "DWTableName");
                __k_TableName_ID = PredefinedFunctions.Fieldname2id(__k_DWDeleteLogTableId, "TableName");
                __k_LogRecordDeletes_ID = PredefinedFunctions.Fieldname2id(__k_DWDeleteLogTableId, "LogRecordDeletes");
                __k_DeleteLogTableIdx_Idx_ID = PredefinedFunctions.Indexname2id(__k_DWDeleteLogTableId, "DeleteLogTableIdx");
            }
            catch (System.Exception exception)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        /// <summary>
        /// Binds a new buffer to this table's resolved id; makeRecord and every finder start from
        /// this constructor.
        /// </summary>
        public DWDeleteLogTable() : base(__k_DWDeleteLogTableId)
        {
        }

        public DWDeleteLogTable(int tableId) : base(tableId)
        {
        }

        public DWDeleteLogTable(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor cursor) : base(cursor)
        {
        }

        public override Common makeRecord()
        {
            return new DWDeleteLogTable();
        }

        public override int __tablehandle()
        {
            return __k_DWDeleteLogTableId;
        }

        /// <summary>
        /// DWTableName is a separate column from TableName: findByDWTable matches on it, while find
        /// and findByTableId match on TableName.
        /// </summary>
        public string DWTableName
        {
            get { return (string)base.Field(__k_DWTableName_ID); }
            set { base.FieldSet(value, __k_DWTableName_ID); }
        }

        public string TableName
        {
            get { return (string)base.Field(__k_TableName_ID); }
            set { base.FieldSet(value, __k_TableName_ID); }
        }

        /// <summary>
        /// The stored field value is cast to NoYes on read.
        /// </summary>
        public NoYes LogRecordDeletes
        {
            get { return (NoYes)base.Field(__k_LogRecordDeletes_ID); }
            set { base.FieldSet(value, __k_LogRecordDeletes_ID); }
        }
    }
}
