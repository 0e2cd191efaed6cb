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
    
    
    /// <summary>Class DWDeleteLog declaration</summary>
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class)]
    [System.Diagnostics.DebuggerTypeProxy(typeof(DWDeleteLog.DWDeleteLogDebuggerProxy))]
    [Serializable()]
    public class DWDeleteLog : Microsoft.Dynamics.Ax.Xpp.Common
    {
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DWDeleteLogId;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_TableName_ID;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_TableIdentifier_ID;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_UpdateType_ID;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_RefRecId_ID;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DeleteLogIdx_Idx_ID;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_ModifiedDateIdx_Idx_ID;
        
        public DWDeleteLog() : 
                base(DWDeleteLog.__k_DWDeleteLogId)
        {
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static DWDeleteLog()
        {
            try
            {
                __k_DWDeleteLogId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Tablename2id("DWDeleteLog");
                __k_TableName_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DWDeleteLogId, "TableName");
                __k_TableIdentifier_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DWDeleteLogId, "TableIdentifier");
                __k_UpdateType_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DWDeleteLogId, "UpdateType");
                __k_RefRecId_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DWDeleteLogId, "RefRecId");
                __k_DeleteLogIdx_Idx_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Indexname2id(__k_DWDeleteLogId, "DeleteLogIdx");
                __k_ModifiedDateIdx_Idx_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Indexname2id(__k_DWDeleteLogId, "ModifiedDateIdx");
            }
            catch (System.Exception __ex__)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", __ex__);
            }
        }
        
        public DWDeleteLog(int tableId) : 
                base(tableId)
        {
        }
        
        public DWDeleteLog(ICursor cursor) : 
                base(cursor)
        {
        }
        
        public string TableName
        {
            get
            {
                return (string)(base.Field(Dynamics.AX.Application.DWDeleteLog.__k_TableName_ID));
            }
            
            set
            {
                base.FieldSet(value, Dynamics.AX.Application.DWDeleteLog.__k_TableName_ID);
            }
        }
        
        public int TableIdentifier
        {
            get
            {
                return (int)(base.Field(Dynamics.AX.Application.DWDeleteLog.__k_TableIdentifier_ID));
            }
            
            set
            {
                base.FieldSet(value, Dynamics.AX.Application.DWDeleteLog.__k_TableIdentifier_ID);
            }
        }
        
        public DWDeleteLogUpdateType UpdateType
        {
            get
            {
                return (DWDeleteLogUpdateType)(base.Field(Dynamics.AX.Application.DWDeleteLog.__k_UpdateType_ID));
            }
            
            set
            {
                base.FieldSet(value, Dynamics.AX.Application.DWDeleteLog.__k_UpdateType_ID);
            }
        }
        
        public long RefRecId
        {
            get
            {
                return (long)(base.Field(Dynamics.AX.Application.DWDeleteLog.__k_RefRecId_ID));
            }
            
            set
            {
                base.FieldSet(value, Dynamics.AX.Application.DWDeleteLog.__k_RefRecId_ID);
            }
        }

        public override int __tablehandle()
        {
            return Dynamics.AX.Application.DWDeleteLog.__k_DWDeleteLogId;
        }

        public DWDeleteLog orig()
        {
            Microsoft.Dynamics.Ax.Xpp.Common __result__ = base.orig();
            DWDeleteLog __result_inited__;
            if (!(((object)(__result__)).GetType() == typeof(Microsoft.Dynamics.Ax.Xpp.Common)))
            {
                __result_inited__ = ((DWDeleteLog)(__result__.GetMapTable()));
            }
            else
            {
                __result_inited__ = new DWDeleteLog();
                __result_inited__.SetNullCursor();
            }
            return __result_inited__;
        }

        public DWDeleteLog data()
        {
            Microsoft.Dynamics.Ax.Xpp.Common __result__ = base.data();
            DWDeleteLog __result_inited__;
            if (!(((object)(__result__)).GetType() == typeof(Microsoft.Dynamics.Ax.Xpp.Common)))
            {
                __result_inited__ = ((DWDeleteLog)(__result__.GetMapTable()));
            }
            else
            {
                __result_inited__ = new DWDeleteLog();
                __result_inited__.SetNullCursor();
            }
            return __result_inited__;
        }

        public DWDeleteLog data(Microsoft.Dynamics.Ax.Xpp.Common buffer)
        {
            Microsoft.Dynamics.Ax.Xpp.Common __result__ = base.data(buffer);
            DWDeleteLog __result_inited__;
            if (!(((object)(__result__)).GetType() == typeof(Microsoft.Dynamics.Ax.Xpp.Common)))
            {
                __result_inited__ = ((DWDeleteLog)(__result__.GetMapTable()));
            }
            else
            {
                __result_inited__ = new DWDeleteLog();
                __result_inited__.SetNullCursor();
            }
            return __result_inited__;
        }

        public override Microsoft.Dynamics.Ax.Xpp.Common makeRecord()
        {
            return new DWDeleteLog();
        }

        public class DWDeleteLogCoCHelper
        {
            static DWDeleteLogCoCHelper()
            {
            }
        }

        public class DWDeleteLogDebuggerProxy
        {
            
            private Dynamics.AX.Application.DWDeleteLog debuggedObject;
            
            public DWDeleteLogDebuggerProxy(Dynamics.AX.Application.DWDeleteLog debuggedObject)
            {
                this.debuggedObject = debuggedObject;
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
            
            public System.Nullable<int> TableIdentifier
            {
                get
                {
                    return (System.Nullable<int>)this.debuggedObject.GetDebuggerDisplay("TableIdentifier");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("TableIdentifier", value);
                }
            }
            
            public System.Nullable<Dynamics.AX.Application.DWDeleteLogUpdateType> UpdateType
            {
                get
                {
                    object obj = this.debuggedObject.GetDebuggerDisplay("UpdateType");
                    return ((System.Nullable<Dynamics.AX.Application.DWDeleteLogUpdateType>)(obj != null ? new System.Nullable<Dynamics.AX.Application.DWDeleteLogUpdateType>((Dynamics.AX.Application.DWDeleteLogUpdateType)((int)obj)) : ((System.Nullable<Dynamics.AX.Application.DWDeleteLogUpdateType>)(null))));
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("UpdateType", value);
                }
            }
            
            public object RefRecId
            {
                get
                {
                    return this.debuggedObject.GetDebuggerDisplay("RefRecId");
                }
                set
                {
                    this.debuggedObject.SetInt64FieldValue("RefRecId", value);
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
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DWDeleteLog), this);
            }
        }
    }
}
