namespace Dynamics.AX.Application
{
    using System;
    using System.Diagnostics;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.Ax.Xpp.Core;
    using Microsoft.Dynamics.AX.DataAccess.Kernel;
    using Microsoft.Dynamics.AX.Data;
    
    
    /// <summary>Class DWDeleteLogTableStaging declaration</summary>
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class)]
    [System.Diagnostics.DebuggerTypeProxy(typeof(DWDeleteLogTableStaging.DWDeleteLogTableStagingDebuggerProxy))]
    [Serializable()]
    public class DWDeleteLogTableStaging : Microsoft.Dynamics.Ax.Xpp.Common
    {
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DWDeleteLogTableStagingId;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DefinitionGroup_ID;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_ExecutionId_ID;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_IsSelected_ID;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_TransferStatus_ID;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DWTableName_ID;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_TableName_ID;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_LogRecordDeletes_ID;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_StagingIdx_Idx_ID;
        
        public DWDeleteLogTableStaging() : 
                base(DWDeleteLogTableStaging.__k_DWDeleteLogTableStagingId)
        {
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static DWDeleteLogTableStaging()
        {
            try
            {
                __k_DWDeleteLogTableStagingId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Tablename2id("DWDeleteLogTableStaging");
                __k_DefinitionGroup_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DWDeleteLogTableStagingId, "DefinitionGroup");
                __k_ExecutionId_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DWDeleteLogTableStagingId, "ExecutionId");
                __k_IsSelected_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DWDeleteLogTableStagingId, "IsSelected");
                __k_TransferStatus_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DWDeleteLogTableStagingId, "TransferStatus");
                __k_DWTableName_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DWDeleteLogTableStagingId, "DWTableName");
                __k_TableName_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DWDeleteLogTableStagingId, "TableName");
                __k_LogRecordDeletes_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DWDeleteLogTableStagingId, "LogRecordDeletes");
                __k_StagingIdx_Idx_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Indexname2id(__k_DWDeleteLogTableStagingId, "StagingIdx");
            }
            catch (System.Exception __ex__)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", __ex__);
            }
        }
        
        public DWDeleteLogTableStaging(int tableId) : 
                base(tableId)
        {
        }
        
        public DWDeleteLogTableStaging(ICursor cursor) : 
                base(cursor)
        {
        }
        
        public string DefinitionGroup
        {
            get
            {
                return (string)(base.Field(Dynamics.AX.Application.DWDeleteLogTableStaging.__k_DefinitionGroup_ID));
            }
            
            set
            {
                base.FieldSet(value, Dynamics.AX.Application.DWDeleteLogTableStaging.__k_DefinitionGroup_ID);
            }
        }
        
        public string ExecutionId
        {
            get
            {
                return (string)(base.Field(Dynamics.AX.Application.DWDeleteLogTableStaging.__k_ExecutionId_ID));
            }
            
            set
            {
                base.FieldSet(value, Dynamics.AX.Application.DWDeleteLogTableStaging.__k_ExecutionId_ID);
            }
        }
        
        public Microsoft.Dynamics.Ax.Xpp.NoYes IsSelected
        {
            get
            {
                return (Microsoft.Dynamics.Ax.Xpp.NoYes)(base.Field(Dynamics.AX.Application.DWDeleteLogTableStaging.__k_IsSelected_ID));
            }
            
            set
            {
                base.FieldSet(value, Dynamics.AX.Application.DWDeleteLogTableStaging.__k_IsSelected_ID);
            }
        }
        
        public DMFTransferStatus TransferStatus
        {
            get
            {
                return (DMFTransferStatus)(base.Field(Dynamics.AX.Application.DWDeleteLogTableStaging.__k_TransferStatus_ID));
            }
            
            set
            {
                base.FieldSet(value, Dynamics.AX.Application.DWDeleteLogTableStaging.__k_TransferStatus_ID);
            }
        }
        
        public string DWTableName
        {
            get
            {
                return (string)(base.Field(Dynamics.AX.Application.DWDeleteLogTableStaging.__k_DWTableName_ID));
            }
            
            set
            {
                base.FieldSet(value, Dynamics.AX.Application.DWDeleteLogTableStaging.__k_DWTableName_ID);
            }
        }
        
        public string TableName
        {
            get
            {
                return (string)(base.Field(Dynamics.AX.Application.DWDeleteLogTableStaging.__k_TableName_ID));
            }
            
            set
            {
                base.FieldSet(value, Dynamics.AX.Application.DWDeleteLogTableStaging.__k_TableName_ID);
            }
        }
        
        public Microsoft.Dynamics.Ax.Xpp.NoYes LogRecordDeletes
        {
            get
            {
                return (Microsoft.Dynamics.Ax.Xpp.NoYes)(base.Field(Dynamics.AX.Application.DWDeleteLogTableStaging.__k_LogRecordDeletes_ID));
            }
            
            set
            {
                base.FieldSet(value, Dynamics.AX.Application.DWDeleteLogTableStaging.__k_LogRecordDeletes_ID);
            }
        }

        public override int __tablehandle()
        {
            return Dynamics.AX.Application.DWDeleteLogTableStaging.__k_DWDeleteLogTableStagingId;
        }

        public DWDeleteLogTableStaging orig()
        {
            Microsoft.Dynamics.Ax.Xpp.Common __result__ = base.orig();
            DWDeleteLogTableStaging __result_inited__;
            if (!(((object)(__result__)).GetType() == typeof(Microsoft.Dynamics.Ax.Xpp.Common)))
            {
                __result_inited__ = ((DWDeleteLogTableStaging)(__result__.GetMapTable()));
            }
            else
            {
                __result_inited__ = new DWDeleteLogTableStaging();
                __result_inited__.SetNullCursor();
            }
            return __result_inited__;
        }

        public DWDeleteLogTableStaging data()
        {
            Microsoft.Dynamics.Ax.Xpp.Common __result__ = base.data();
            DWDeleteLogTableStaging __result_inited__;
            if (!(((object)(__result__)).GetType() == typeof(Microsoft.Dynamics.Ax.Xpp.Common)))
            {
                __result_inited__ = ((DWDeleteLogTableStaging)(__result__.GetMapTable()));
            }
            else
            {
                __result_inited__ = new DWDeleteLogTableStaging();
                __result_inited__.SetNullCursor();
            }
            return __result_inited__;
        }

        public DWDeleteLogTableStaging data(Microsoft.Dynamics.Ax.Xpp.Common buffer)
        {
            Microsoft.Dynamics.Ax.Xpp.Common __result__ = base.data(buffer);
            DWDeleteLogTableStaging __result_inited__;
            if (!(((object)(__result__)).GetType() == typeof(Microsoft.Dynamics.Ax.Xpp.Common)))
            {
                __result_inited__ = ((DWDeleteLogTableStaging)(__result__.GetMapTable()));
            }
            else
            {
                __result_inited__ = new DWDeleteLogTableStaging();
                __result_inited__.SetNullCursor();
            }
            return __result_inited__;
        }

        public override Microsoft.Dynamics.Ax.Xpp.Common makeRecord()
        {
            return new DWDeleteLogTableStaging();
        }

        public class DWDeleteLogTableStagingCoCHelper
        {
            static DWDeleteLogTableStagingCoCHelper()
            {
            }
        }

        public class DWDeleteLogTableStagingDebuggerProxy
        {
            
            private Dynamics.AX.Application.DWDeleteLogTableStaging debuggedObject;
            
            public DWDeleteLogTableStagingDebuggerProxy(Dynamics.AX.Application.DWDeleteLogTableStaging debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }
            
            public string DefinitionGroup
            {
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay("DefinitionGroup");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("DefinitionGroup", value);
                }
            }
            
            public string ExecutionId
            {
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay("ExecutionId");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("ExecutionId", value);
                }
            }
            
            public System.Nullable<Microsoft.Dynamics.Ax.Xpp.NoYes> IsSelected
            {
                get
                {
                    object obj = this.debuggedObject.GetDebuggerDisplay("IsSelected");
                    return ((System.Nullable<Microsoft.Dynamics.Ax.Xpp.NoYes>)(obj != null ? new System.Nullable<Microsoft.Dynamics.Ax.Xpp.NoYes>((Microsoft.Dynamics.Ax.Xpp.NoYes)((int)obj)) : ((System.Nullable<Microsoft.Dynamics.Ax.Xpp.NoYes>)(null))));
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("IsSelected", value);
                }
            }
            
            public System.Nullable<Dynamics.AX.Application.DMFTransferStatus> TransferStatus
            {
                get
                {
                    object obj = this.debuggedObject.GetDebuggerDisplay("TransferStatus");
                    return ((System.Nullable<Dynamics.AX.Application.DMFTransferStatus>)(obj != null ? new System.Nullable<Dynamics.AX.Application.DMFTransferStatus>((Dynamics.AX.Application.DMFTransferStatus)((int)obj)) : ((System.Nullable<Dynamics.AX.Application.DMFTransferStatus>)(null))));
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("TransferStatus", value);
                }
            }
            
            public string DWTableName
            {
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay("DWTableName");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("DWTableName", value);
                }
            }
            
            public string TableName
            {
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay("TableName");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("TableName", value);
                }
            }
            
            public System.Nullable<Microsoft.Dynamics.Ax.Xpp.NoYes> LogRecordDeletes
            {
                get
                {
                    object obj = this.debuggedObject.GetDebuggerDisplay("LogRecordDeletes");
                    return ((System.Nullable<Microsoft.Dynamics.Ax.Xpp.NoYes>)(obj != null ? new System.Nullable<Microsoft.Dynamics.Ax.Xpp.NoYes>((Microsoft.Dynamics.Ax.Xpp.NoYes)((int)obj)) : ((System.Nullable<Microsoft.Dynamics.Ax.Xpp.NoYes>)(null))));
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("LogRecordDeletes", value);
                }
            }
            
            public object Base_Fields
            {
                get
                {
                    Microsoft.Dynamics.Ax.Xpp.TableSystemFields tableSystemFields = new Microsoft.Dynamics.Ax.Xpp.TableSystemFields(this.debuggedObject);
                    return tableSystemFields;
                }
            }
            
            public object Extension_Fields
            {
                get
                {
                    Microsoft.Dynamics.Ax.Xpp.TableExtensionFields tableExtensionFields = new Microsoft.Dynamics.Ax.Xpp.TableExtensionFields(this.debuggedObject);
                    return tableExtensionFields;
                }
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DWDeleteLogTableStaging), this);
            }
        }
    }
}
