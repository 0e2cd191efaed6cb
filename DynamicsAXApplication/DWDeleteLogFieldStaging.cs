namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.Data;
    using Microsoft.Dynamics.AX.DataAccess;
    using Microsoft.Dynamics.AX.DataAccess.Kernel;
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;

    [Serializable]
    [CompilerType(CompilerElementType.Table)]
    [DebuggerTypeProxy(typeof(DWDeleteLogFieldStaging.DWDeleteLogFieldStagingDebuggerProxy))]
    public class DWDeleteLogFieldStaging : Common
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DWDeleteLogFieldStagingId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DefinitionGroup_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_ExecutionId_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_IsSelected_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TransferStatus_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TableName_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DynamicwebField_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_AXField_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_StagingIdx_Idx_ID;

        public DWDeleteLogFieldStaging() : base(__k_DWDeleteLogFieldStagingId)
        {
        }



        [GeneratedCode("xppc", "7.0.0.0")]
        static DWDeleteLogFieldStaging()
        {
            try
            {
                __k_DWDeleteLogFieldStagingId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Tablename2id("DWDeleteLogFieldStaging");
                __k_DefinitionGroup_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DWDeleteLogFieldStagingId, "DefinitionGroup");
                __k_ExecutionId_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DWDeleteLogFieldStagingId, "ExecutionId");
                __k_IsSelected_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DWDeleteLogFieldStagingId, "IsSelected");
                __k_TransferStatus_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DWDeleteLogFieldStagingId, "TransferStatus");
                __k_TableName_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DWDeleteLogFieldStagingId, "TableName");
                __k_DynamicwebField_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DWDeleteLogFieldStagingId, "DynamicwebField");
                __k_AXField_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DWDeleteLogFieldStagingId, "AXField");
                __k_StagingIdx_Idx_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Indexname2id(__k_DWDeleteLogFieldStagingId, "StagingIdx");
            }
            catch (Exception exception)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        public DWDeleteLogFieldStaging(int _recId) : base(_recId)
        {
        }

        public DWDeleteLogFieldStaging(ICursor _cursor) : base(_cursor)
        {
        }

        public override Common makeRecord()
        {
            return new DWDeleteLogFieldStaging();
        }

        public string DefinitionGroup
        {
            get
            {
                return (string)Field(__k_DefinitionGroup_ID);
            }
            set
            {
                FieldSet(value, __k_DefinitionGroup_ID);
            }
        }

        public string ExecutionId
        {
            get
            {
                return (string)Field(__k_ExecutionId_ID);
            }
            set
            {
                FieldSet(value, __k_ExecutionId_ID);
            }
        }

        public NoYes IsSelected
        {
            get
            {
                return (NoYes)(int)Field(__k_IsSelected_ID);
            }
            set
            {
                FieldSet(value, __k_IsSelected_ID);
            }
        }

        public DMFTransferStatus TransferStatus
        {
            get
            {
                return (DMFTransferStatus)(int)Field(__k_TransferStatus_ID);
            }
            set
            {
                FieldSet(value, __k_TransferStatus_ID);
            }
        }

        public string TableName
        {
            get
            {
                return (string)Field(__k_TableName_ID);
            }
            set
            {
                FieldSet(value, __k_TableName_ID);
            }
        }

        public string DynamicwebField
        {
            get
            {
                return (string)Field(__k_DynamicwebField_ID);
            }
            set
            {
                FieldSet(value, __k_DynamicwebField_ID);
            }
        }

        public string AXField
        {
            get
            {
                return (string)Field(__k_AXField_ID);
            }
            set
            {
                FieldSet(value, __k_AXField_ID);
            }
        }

        public override int __tablehandle()
        {
            return __k_DWDeleteLogFieldStagingId;
        }

        public DWDeleteLogFieldStaging orig()
        {
            Common common = base.orig();
            DWDeleteLogFieldStaging staging;
            if (common.GetType() != typeof(Common))
            {
                staging = (DWDeleteLogFieldStaging)common.GetMapTable();
            }
            else
            {
                staging = new DWDeleteLogFieldStaging();
                staging.SetNullCursor();
            }
            return staging;
        }

        public DWDeleteLogFieldStaging data()
        {
            Common common = base.data();
            DWDeleteLogFieldStaging staging;

            if (common.GetType() != typeof(Common))
            {
                staging = (DWDeleteLogFieldStaging)common.GetMapTable();
            }
            else
            {
                staging = new DWDeleteLogFieldStaging();
                staging.SetNullCursor();
            }
            return staging;
        }

        public DWDeleteLogFieldStaging data(Common _record)
        {
            Common common = base.data(_record);
            DWDeleteLogFieldStaging staging;
            if (common.GetType() != typeof(Common))
            {
                staging = (DWDeleteLogFieldStaging)common.GetMapTable();
            }
            else
            {
                staging = new DWDeleteLogFieldStaging();
                staging.SetNullCursor();
            }
            return staging;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DWDeleteLogFieldStaging), this);
            }
        }

        public class DWDeleteLogFieldStagingCoCHelper
        {
            static DWDeleteLogFieldStagingCoCHelper()
            {
            }
        }

        public class DWDeleteLogFieldStagingDebuggerProxy
        {
            private DWDeleteLogFieldStaging debuggedObject;
            public DWDeleteLogFieldStagingDebuggerProxy(DWDeleteLogFieldStaging debuggedObject)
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

            public Microsoft.Dynamics.Ax.Xpp.NoYes? IsSelected
            {
                get
                {
                    object obj = this.debuggedObject.GetDebuggerDisplay("IsSelected");
                    Microsoft.Dynamics.Ax.Xpp.NoYes? nullable;
                    if (obj != null)
                    {
                        nullable = new Microsoft.Dynamics.Ax.Xpp.NoYes?((Microsoft.Dynamics.Ax.Xpp.NoYes)((int)obj));
                    }
                    else
                    {
                        Microsoft.Dynamics.Ax.Xpp.NoYes? nullable2;
                        nullable2 = null;
                        nullable = nullable2;
                    }
                    Microsoft.Dynamics.Ax.Xpp.NoYes? nullable3 = nullable;
                    return nullable3;
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("IsSelected", value);
                }
            }

            public DMFTransferStatus? TransferStatus
            {
                get
                {
                    object obj = this.debuggedObject.GetDebuggerDisplay("TransferStatus");
                    DMFTransferStatus? nullable;
                    if (obj != null)
                    {
                        nullable = new DMFTransferStatus?((DMFTransferStatus)((int)obj));
                    }
                    else
                    {
                        DMFTransferStatus? nullable2;
                        nullable2 = null;
                        nullable = nullable2;
                    }
                    DMFTransferStatus? nullable3 = nullable;
                    return nullable3;
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("TransferStatus", value);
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

            public string DynamicwebField
            {
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay("DynamicwebField");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("DynamicwebField", value);
                }
            }

            public string AXField
            {
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay("AXField");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("AXField", value);
                }
            }

            public object Base_Fields
            {
                get
                {
                    return new TableSystemFields(this.debuggedObject);
                }
            }

            public object Extension_Fields
            {
                get
                {
                    return new TableExtensionFields(this.debuggedObject);
                }
            }
        }
    }
}
