namespace Dynamics.AX.Application
{
    using Dynamics.AX.Application;
    using Microsoft.Dynamics.Ax.Xpp;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Serializable]
    [CompilerType((CompilerElementType)2)]
    [DebuggerTypeProxy(typeof(DWParametersCustomerAddressRoleEntity.DWParametersCustomerAddressRoleEntityDebuggerProxy))]
    public partial class DWParametersCustomerAddressRoleEntity : Common
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DWParametersCustomerAddressRoleEntityId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_LogisticsLocationRole_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_Parameters_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DWParameters_key_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_LogisticsLocationRole_Name_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_EntityKey_Idx_ID;

        public DWParametersCustomerAddressRoleEntity() : 
                base(DWParametersCustomerAddressRoleEntity.__k_DWParametersCustomerAddressRoleEntityId)
        {
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static DWParametersCustomerAddressRoleEntity()
        {
            try
            {
                DWParametersCustomerAddressRoleEntity.__k_DWParametersCustomerAddressRoleEntityId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Tablename2id("DWParametersCustomerAddressRoleEntity");
                DWParametersCustomerAddressRoleEntity.__k_LogisticsLocationRole_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(DWParametersCustomerAddressRoleEntity.__k_DWParametersCustomerAddressRoleEntityId, "LogisticsLocationRole");
                DWParametersCustomerAddressRoleEntity.__k_Parameters_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(DWParametersCustomerAddressRoleEntity.__k_DWParametersCustomerAddressRoleEntityId, "Parameters");
                DWParametersCustomerAddressRoleEntity.__k_DWParameters_key_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(DWParametersCustomerAddressRoleEntity.__k_DWParametersCustomerAddressRoleEntityId, "DWParameters_key");
                DWParametersCustomerAddressRoleEntity.__k_LogisticsLocationRole_Name_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(DWParametersCustomerAddressRoleEntity.__k_DWParametersCustomerAddressRoleEntityId, "LogisticsLocationRole_Name");
                DWParametersCustomerAddressRoleEntity.__k_EntityKey_Idx_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Indexname2id(DWParametersCustomerAddressRoleEntity.__k_DWParametersCustomerAddressRoleEntityId, "EntityKey");
            }
            catch (Exception exception)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        public DWParametersCustomerAddressRoleEntity(int _rhs) : base(_rhs)
        {
        }

        public DWParametersCustomerAddressRoleEntity(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor _rhs) : base(_rhs)
        {
        }

        public override Common makeRecord()
        {
            return new DWParametersCustomerAddressRoleEntity();
        }

        public long LogisticsLocationRole
        {
            get
            {
                return ((long) this.Field(DWParametersCustomerAddressRoleEntity.__k_LogisticsLocationRole_ID));
            }
            set
            {
                this.FieldSet(value, DWParametersCustomerAddressRoleEntity.__k_LogisticsLocationRole_ID);
            }
        }

        public long Parameters
        {
            get
            {
                return ((long) this.Field(DWParametersCustomerAddressRoleEntity.__k_Parameters_ID));
            }
            set
            {
                this.FieldSet(value, DWParametersCustomerAddressRoleEntity.__k_Parameters_ID);
            }
        }

        public int DWParameters_key
        {
            get
            {
                return ((int) this.Field(DWParametersCustomerAddressRoleEntity.__k_DWParameters_key_ID));
            }
            set
            {
                this.FieldSet(value, DWParametersCustomerAddressRoleEntity.__k_DWParameters_key_ID);
            }
        }

        public string LogisticsLocationRole_Name
        {
            get
            {
                return ((string) this.Field(DWParametersCustomerAddressRoleEntity.__k_LogisticsLocationRole_Name_ID));
            }
            set
            {
                this.FieldSet(value, DWParametersCustomerAddressRoleEntity.__k_LogisticsLocationRole_Name_ID);
            }
        }

        public override int __tablehandle()
        {
            return DWParametersCustomerAddressRoleEntity.__k_DWParametersCustomerAddressRoleEntityId;
        }

        public DWParametersCustomerAddressRoleEntity orig()
        {
            Common commonObject = base.orig();
            DWParametersCustomerAddressRoleEntity entity;

            if (commonObject.GetType() != typeof (Common))
            {
                entity = (DWParametersCustomerAddressRoleEntity) commonObject.GetMapTable();
            }
            else
            {
                entity = new DWParametersCustomerAddressRoleEntity();
                entity.SetNullCursor();
            }

            return entity;
        }

        public DWParametersCustomerAddressRoleEntity data(Common _rhs)
        {
            Common commonObject = base.data(_rhs);
            DWParametersCustomerAddressRoleEntity entity;

            if (commonObject.GetType() != typeof (Common))
            {
                entity = (DWParametersCustomerAddressRoleEntity) commonObject.GetMapTable();
            }
            else
            {
                entity = new DWParametersCustomerAddressRoleEntity();
                entity.SetNullCursor();
            }

            return entity;
        }

        public DWParametersCustomerAddressRoleEntity data()
        {
            Common commonObject = base.data();
            DWParametersCustomerAddressRoleEntity entity;

            if (commonObject.GetType() != typeof (Common))
            {
                entity = (DWParametersCustomerAddressRoleEntity) commonObject.GetMapTable();
            }
            else
            {
                entity = new DWParametersCustomerAddressRoleEntity();
                entity.SetNullCursor();
            }

            return entity;
        }

        public static XppPrePostDelegate onInserting;
        public static XppPrePostDelegate onInserted;
        public static XppPrePostDelegate onUpdating;
        public static XppPrePostDelegate onUpdated;
        public static XppPrePostDelegate onDeleting;
        public static XppPrePostDelegate onDeleted;

        public override void __doInsert()
        {
            XppPrePostArgs postArgs = default(XppPrePostArgs);
            bool calledFromTts = false;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Norrovia\\AxDataEntityView_DWParametersCustomerAddressRoleEntity.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity::__doInsert", 13U);
                calledFromTts = ManagedSessionState.EnterPublisherScope("table:DWParametersCustomerAddressRoleEntity.__doInsert", 895972010, "Norrovia");
                if (DWParametersCustomerAddressRoleEntity.onInserting!=null || DWParametersCustomerAddressRoleEntity.onInserted!=null)
                {
                    postArgs = new XppPrePostArgs(this);
                    if (DWParametersCustomerAddressRoleEntity.onInserting!=null)
                    {
                        DWParametersCustomerAddressRoleEntity.onInserting(postArgs);
                    }
                }
                this.trackFieldExternallySet(false);
                DataEntityRuntimeContext entityCtx = (DataEntityRuntimeContext) new DataEntityRuntimeContext(DataEntityDatabaseOperation.Insert, this, (DataEntityPersister) new DWParametersCustomerAddressRoleEntity.__Persister__().VerifyKernelClass()).VerifyKernelClass();
                entityCtx.setCustomProperty("__HasDimensionDataSources__", false);
                entityCtx.setCustomProperty("__NeedsCountryRegionCode__", true);
                this.persistEntity(entityCtx);
                if (DWParametersCustomerAddressRoleEntity.onInserted!=null)
                {
                    postArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    DWParametersCustomerAddressRoleEntity.onInserted(postArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Norrovia\\AxDataEntityView_DWParametersCustomerAddressRoleEntity.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity::__doInsert", 13U);
                if (calledFromTts)
                {
                    ManagedSessionState.LeavePublisherScope("table:DWParametersCustomerAddressRoleEntity.__doInsert", 895972010, "Norrovia");
                }
            }
        }

        public override void __doUpdate()
        {
            XppPrePostArgs postArgs = default(XppPrePostArgs);
            bool calledFromTts = false;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Norrovia\\AxDataEntityView_DWParametersCustomerAddressRoleEntity.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity::__doUpdate", 26U);
                calledFromTts = ManagedSessionState.EnterPublisherScope("table:DWParametersCustomerAddressRoleEntity.__doUpdate", 895972010, "Norrovia");
                if (DWParametersCustomerAddressRoleEntity.onUpdating!=null || DWParametersCustomerAddressRoleEntity.onUpdated!=null)
                {
                    postArgs = new XppPrePostArgs(this);
                    if (DWParametersCustomerAddressRoleEntity.onUpdating!=null)
                    {
                        DWParametersCustomerAddressRoleEntity.onUpdating(postArgs);
                    }
                }
                this.trackFieldExternallySet(false);
                DataEntityRuntimeContext entityCtx = (DataEntityRuntimeContext) new DataEntityRuntimeContext(DataEntityDatabaseOperation.Update, this, (DataEntityPersister) new DWParametersCustomerAddressRoleEntity.__Persister__().VerifyKernelClass()).VerifyKernelClass();
                entityCtx.setCustomProperty("__HasDimensionDataSources__", false);
                entityCtx.setCustomProperty("__NeedsCountryRegionCode__", true);
                this.persistEntity(entityCtx);
                if (DWParametersCustomerAddressRoleEntity.onUpdated!=null)
                {
                    postArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    DWParametersCustomerAddressRoleEntity.onUpdated(postArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Norrovia\\AxDataEntityView_DWParametersCustomerAddressRoleEntity.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity::__doUpdate", 26U);
                if (calledFromTts)
                {
                    ManagedSessionState.LeavePublisherScope("table:DWParametersCustomerAddressRoleEntity.__doUpdate", 895972010, "Norrovia");
                }
            }
        }

        public override void __doDelete()
        {
            XppPrePostArgs postArgs = default(XppPrePostArgs);
            bool calledFromTts = false;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Norrovia\\AxDataEntityView_DWParametersCustomerAddressRoleEntity.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity::__doDelete", 36U);
                calledFromTts = ManagedSessionState.EnterPublisherScope("table:DWParametersCustomerAddressRoleEntity.__doDelete", 895972010, "Norrovia");
                if (DWParametersCustomerAddressRoleEntity.onDeleting!=null || DWParametersCustomerAddressRoleEntity.onDeleted!=null)
                {
                    postArgs = new XppPrePostArgs(this);
                    if (DWParametersCustomerAddressRoleEntity.onDeleting!=null)
                    {
                        DWParametersCustomerAddressRoleEntity.onDeleting(postArgs);
                    }
                }
                DataEntityRuntimeContext entityCtx = (DataEntityRuntimeContext) new DataEntityRuntimeContext(DataEntityDatabaseOperation.Delete, this, (DataEntityPersister) new DWParametersCustomerAddressRoleEntity.__Persister__().VerifyKernelClass()).VerifyKernelClass();
                entityCtx.setCustomProperty("__HasDimensionDataSources__", false);
                entityCtx.setCustomProperty("__NeedsCountryRegionCode__", true);
                this.persistEntity(entityCtx);
                if (DWParametersCustomerAddressRoleEntity.onDeleted!=null)
                {
                    postArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    DWParametersCustomerAddressRoleEntity.onDeleted(postArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Norrovia\\AxDataEntityView_DWParametersCustomerAddressRoleEntity.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity::__doDelete", 36U);
                if (calledFromTts)
                {
                    ManagedSessionState.LeavePublisherScope("table:DWParametersCustomerAddressRoleEntity.__doDelete", 895972010, "Norrovia");
                }
            }
        }

        protected override string getDataEntityWritableDataSourceIds()
        {
            bool calledFromTts = false;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Norrovia\\AxDataEntityView_DWParametersCustomerAddressRoleEntity.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity::getDataEntityWritableDataSourceIds", 41U);
                calledFromTts = ManagedSessionState.EnterPublisherScope("table:DWParametersCustomerAddressRoleEntity.getDataEntityWritableDataSourceIds", 895972010, "Norrovia");
                return ((string) "1");
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Norrovia\\AxDataEntityView_DWParametersCustomerAddressRoleEntity.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity::getDataEntityWritableDataSourceIds", 41U);
                if (calledFromTts)
                {
                    ManagedSessionState.LeavePublisherScope("table:DWParametersCustomerAddressRoleEntity.getDataEntityWritableDataSourceIds", 895972010, "Norrovia");
                }
            }
        }

        public class DWParametersCustomerAddressRoleEntityCoCHelper
        {
            static DWParametersCustomerAddressRoleEntityCoCHelper()
            {
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DWParametersCustomerAddressRoleEntity), this);
            }
        }

        public class DWParametersCustomerAddressRoleEntityDebuggerProxy
        {
            #region Members

            private DWParametersCustomerAddressRoleEntity debuggedObject;

            #endregion

            #region Constructors

            public DWParametersCustomerAddressRoleEntityDebuggerProxy(DWParametersCustomerAddressRoleEntity debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }
            #endregion

            #region Properties
            public object LogisticsLocationRole
            {
                get
                {
                    return debuggedObject.GetDebuggerDisplay("LogisticsLocationRole");
                }
                set
                {
                    debuggedObject.SetInt64FieldValue("LogisticsLocationRole", value);
                }

            }

            public object Parameters
            {
                get
                {
                    return debuggedObject.GetDebuggerDisplay("Parameters");
                }
                set
                {
                    debuggedObject.SetInt64FieldValue("Parameters", value);
                }

            }

            public int? DWParameters_key
            {
                get
                {
                    return (int?)debuggedObject.GetDebuggerDisplay("DWParameters_key");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("DWParameters_key", value);
                }

            }

            public string LogisticsLocationRole_Name
            {
                get
                {
                    return (string)debuggedObject.GetDebuggerDisplay("LogisticsLocationRole_Name");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("LogisticsLocationRole_Name", value);
                }

            }

            public object Base_Fields
            {
                get
                {
                    return new TableSystemFields(debuggedObject);
                }
            }

            public object Extension_Fields
            {
                get
                {
                    return new TableExtensionFields(debuggedObject);
                }
            }

            #endregion

        }
			
        private partial class __Persister__ : SysDataEntityPersister
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static readonly int __k___Persister__Id;
            public DWParametersCustomerAddressRole m_DWParametersCustomerAddressRole;
            public DWParameters m_DWParameters;
            public LogisticsLocationRole m_LogisticsLocationRole;

            public __Persister__()
            {
                this.__InitFields();
            }

            private void __InitFields()
            {
                this.m_DWParametersCustomerAddressRole = new DWParametersCustomerAddressRole();
                this.m_DWParameters = new DWParameters();
                this.m_LogisticsLocationRole = new LogisticsLocationRole();
            }

            protected override void mapEntityToDataSources([In] DataEntityRuntimeContext _entityCtx)
            {
                bool calledFromTts = false;

                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersCustomerAddressRoleEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity+__Persister__::mapEntityToDataSources", 25U);
                    calledFromTts = ManagedSessionState.EnterPublisherScope("class:__Persister__.mapEntityToDataSources", 895972010, "Norrovia");
                    this.validateFieldFailed = false;
                    this.mapEntityToDataSource(_entityCtx, _entityCtx.getRuntimeContextByName("DWParametersCustomerAddressRole"));
                    this.mapEntityToDataSource(_entityCtx, _entityCtx.getRuntimeContextByName("DWParameters"));
                    this.mapEntityToDataSource(_entityCtx, _entityCtx.getRuntimeContextByName("LogisticsLocationRole"));
                    this.mapEntityToDataSourcesExtensions(_entityCtx);

                    if (this.validateFieldFailed)
                    {
                        throw XppExceptions.Throw(18);
                    }
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersCustomerAddressRoleEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity+__Persister__::mapEntityToDataSources", 25U);
                    if (calledFromTts)
                    {
                        ManagedSessionState.LeavePublisherScope("class:__Persister__.mapEntityToDataSources", 895972010, "Norrovia");
                    }
                }
            }

            private bool isAnyFieldSet_DS2([In] DWParameters _dWParameters, [In] DataEntityDataSourceRuntimeContext _dataSourceCtx, [In] DataEntityRuntimeContext _entityCtx)
            {
                bool returnValue;

                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersCustomerAddressRoleEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity+__Persister__::isAnyFieldSet_DS2", 35U);
                    bool anyMappedDataSourceFieldSetDWParameters;

                    if (_dWParameters.isFieldSet(DWParameters.__k_key_ID))
                    {
                        returnValue = true;
                    }
                    else
                    {
                        anyMappedDataSourceFieldSetDWParameters = this.isAnyFieldSet_Extensions(_entityCtx, _dataSourceCtx, _dWParameters);
                        returnValue = anyMappedDataSourceFieldSetDWParameters;
                    }
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersCustomerAddressRoleEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity+__Persister__::isAnyFieldSet_DS2", 35U);
                }

                return returnValue;
            }

            private bool isAnyFieldSet_DS3([In] LogisticsLocationRole _logisticsLocationRole, [In] DataEntityDataSourceRuntimeContext _dataSourceCtx, [In] DataEntityRuntimeContext _entityCtx)
            {
                bool returnValue;

                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersCustomerAddressRoleEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity+__Persister__::isAnyFieldSet_DS3", 45U);
                    bool anyMappedDataSourceFieldSetLogisticsLocationRole;

                    if (_logisticsLocationRole.isFieldSet(Dynamics.AX.Application.LogisticsLocationRole.__k_Name_ID))
                    {
                        returnValue = true;
                    }
                    else
                    {
                        anyMappedDataSourceFieldSetLogisticsLocationRole = this.isAnyFieldSet_Extensions(_entityCtx, _dataSourceCtx, _logisticsLocationRole);
                        returnValue = anyMappedDataSourceFieldSetLogisticsLocationRole;
                    }
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersCustomerAddressRoleEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity+__Persister__::isAnyFieldSet_DS3", 45U);
                }

                return returnValue;
            }

            private void foreignKeyPropagation_DS1([In] DataEntityRuntimeContext _entityCtx, [In] DWParametersCustomerAddressRole _dWParametersCustomerAddressRole)
            {
                Common tmpCommon;
                DWParameters dWParameters;
                Common tmpCommon1;
                LogisticsLocationRole logisticsLocationRole;
                DataEntityDatabaseOperation databaseOperation;
                Common tmpCommon2;
                DWParametersCustomerAddressRoleEntity origRecord;
                bool validatedForeignKeyFailed;

                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersCustomerAddressRoleEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity+__Persister__::foreignKeyPropagation_DS1", 99U);
                    tmpCommon = _entityCtx.getRuntimeContextByName("DWParameters").getBuffer();

                    if (tmpCommon == null)
                    {
                        tmpCommon = new Common();
                        tmpCommon.SetNullCursor();
                    }

                    if (tmpCommon.GetType() != typeof (Common))
                    {
                        dWParameters = ((DWParameters) tmpCommon.GetMapTable());
                    }
                    else
                    {
                        dWParameters = new DWParameters();
                        dWParameters.SetNullCursor();
                    }

                    if (!_entityCtx.getRuntimeContextByName("DWParameters").conflictDetectionInvoked() ? TrueFalseHelper.TrueFalse(dWParameters) : true)
                    {
                        if (_dWParametersCustomerAddressRole.Parameters != dWParameters.RecId)
                        {
                            _dWParametersCustomerAddressRole.Parameters = dWParameters.RecId;
                        }
                    }

                    tmpCommon1 = _entityCtx.getRuntimeContextByName("LogisticsLocationRole").getBuffer();

                    if (tmpCommon1 == null)
                    {
                        tmpCommon1 = new Common();
                        tmpCommon1.SetNullCursor();
                    }

                    if (tmpCommon1.GetType() != typeof (Common))
                    {
                        logisticsLocationRole = ((LogisticsLocationRole) tmpCommon1.GetMapTable());
                    }
                    else
                    {
                        logisticsLocationRole = new LogisticsLocationRole();
                        logisticsLocationRole.SetNullCursor();
                    }

                    if (!_entityCtx.getRuntimeContextByName("LogisticsLocationRole").conflictDetectionInvoked() ? TrueFalseHelper.TrueFalse(logisticsLocationRole) : true)
                    {
                        if (_dWParametersCustomerAddressRole.LogisticsLocationRole != logisticsLocationRole.RecId)
                        {
                            _dWParametersCustomerAddressRole.LogisticsLocationRole = logisticsLocationRole.RecId;
                        }
                    }

                    validatedForeignKeyFailed = false;
                    databaseOperation = _entityCtx.getRuntimeContextByName("DWParametersCustomerAddressRole").getDatabaseOperation();
                    tmpCommon2 = _entityCtx.getEntityRecord();

                    if (tmpCommon2 == null)
                    {
                        tmpCommon2 = new Common();
                        tmpCommon2.SetNullCursor();
                    }

                    if (tmpCommon2.GetType() != typeof (Common))
                    {
                        origRecord = ((DWParametersCustomerAddressRoleEntity) tmpCommon2.GetMapTable());
                    }
                    else
                    {
                        origRecord = new DWParametersCustomerAddressRoleEntity();
                        origRecord.SetNullCursor();
                    }

                    if (!origRecord.skipDataSourceValidateField(DWParametersCustomerAddressRoleEntity.__k_Parameters_ID) && !this.validateDataSourceField(databaseOperation, "DWParametersCustomerAddressRole.Parameters", _dWParametersCustomerAddressRole, DWParametersCustomerAddressRole.__k_Parameters_ID, false, false, false, 1))
                    {
                        validatedForeignKeyFailed = true;
                    }

                    if (!origRecord.skipDataSourceValidateField(DWParametersCustomerAddressRoleEntity.__k_LogisticsLocationRole_ID) && !this.validateDataSourceField(databaseOperation, "DWParametersCustomerAddressRole.LogisticsLocationRole", _dWParametersCustomerAddressRole, DWParametersCustomerAddressRole.__k_LogisticsLocationRole_ID, false, false, false, 1))
                    {
                        validatedForeignKeyFailed = true;
                    }

                    if (validatedForeignKeyFailed)
                    {
                        throw XppExceptions.Throw(18);
                    }
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersCustomerAddressRoleEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity+__Persister__::foreignKeyPropagation_DS1", 99U);
                }
            }

            protected override bool saveDataSources([In] DataEntityRuntimeContext _entityCtx)
            {
                bool returnValue;
                bool calledFromTts = false;

                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersCustomerAddressRoleEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity+__Persister__::saveDataSources", 222U);
                    calledFromTts = ManagedSessionState.EnterPublisherScope("class:__Persister__.saveDataSources", 895972010, "Norrovia");
                    bool successInner;
                    DataEntityDataSourceRuntimeContext dataSourceCtx;
                    Common tmpCommon;
                    DWParameters dWParameters;
                    Common conflictCommon;
                    DWParameters conflictDWParameters;
                    Common tmpCommon1;
                    DWParameters dWParameters1;
                    Common tmpCommon2;
                    LogisticsLocationRole logisticsLocationRole;
                    Common conflictCommon1;
                    LogisticsLocationRole conflictLogisticsLocationRole;
                    Common tmpCommon3;
                    LogisticsLocationRole logisticsLocationRole1;
                    Common tmpCommon4;
                    DWParametersCustomerAddressRole dWParametersCustomerAddressRole;
                    string keySet;
                    object[] keyNames;
                    object[] fieldValues;
                    object[] keyValues;
                    object[] formatArgs;
                    int i;
                    string tmpStr3;
                    object[] args;

                    successInner = true;
                    dataSourceCtx = null;

                    if (!this.preSaveDataSource(_entityCtx, "DWParameters"))
                    {
                        return false;
                    }

                    dataSourceCtx = _entityCtx.getRuntimeContextByName("DWParameters");
                    this.foreignKeyPropagationExtensions(_entityCtx, dataSourceCtx);
                    tmpCommon = dataSourceCtx.getBuffer();

                    if (tmpCommon == null)
                    {
                        tmpCommon = new Common();
                        tmpCommon.SetNullCursor();
                    }

                    if (tmpCommon.GetType() != typeof (Common))
                    {
                        dWParameters = ((DWParameters) tmpCommon.GetMapTable());
                    }
                    else
                    {
                        dWParameters = new DWParameters();
                        dWParameters.SetNullCursor();
                    }

                    if (this.isAnyFieldSet_DS2(dWParameters, dataSourceCtx, _entityCtx))
                    {
                        conflictCommon = this.detectConflictForDataSource(_entityCtx, dataSourceCtx);

                        if (conflictCommon.GetType() != typeof (Common))
                        {
                            conflictDWParameters = ((DWParameters) conflictCommon.GetMapTable());
                        }
                        else
                        {
                            conflictDWParameters = new DWParameters();
                            conflictDWParameters.SetNullCursor();
                        }

                        if (!TrueFalseHelper.TrueFalse(conflictDWParameters))
                        {
                            tmpCommon1 = dataSourceCtx.getBuffer();

                            if (tmpCommon1 == null)
                            {
                                tmpCommon1 = new Common();
                                tmpCommon1.SetNullCursor();
                            }

                            if (tmpCommon1.GetType() != typeof (Common))
                            {
                                dWParameters1 = ((DWParameters) tmpCommon1.GetMapTable());
                            }
                            else
                            {
                                dWParameters1 = new DWParameters();
                                dWParameters1.SetNullCursor();
                            }

                            if (TrueFalseHelper.TrueFalse(dWParameters1.key))
                            {
                                keyNames = new object[1];
                                PredefinedFunctions.AddToContainer((object) PredefinedFunctions.ContainerPack((object) "key"), 0, keyNames);
                                fieldValues = new object[1];
                                PredefinedFunctions.AddToContainer((object) conflictDWParameters.key, 0, fieldValues);
                                keyValues = new object[1];
                                PredefinedFunctions.AddToContainer((object) dWParameters1.key, 0, keyValues);
                                keySet = "";

                                for (i = 1; i <= PredefinedFunctions.qlen(keyNames); i++)
                                {
                                    if (TrueFalseHelper.TrueFalse(PredefinedFunctions.qpeek((object) keyValues, i)))
                                    {
                                        formatArgs = new object[2];
                                        formatArgs[0] = PredefinedFunctions.qpeek((object) keyNames, i);
                                        formatArgs[1] = PredefinedFunctions.qpeek((object) keyValues, i);
                                        keySet = PlusHelper.Plus(keySet, PredefinedFunctions.strfmt("'%1': %2, ", formatArgs));
                                    }
                                }

                                keySet = PredefinedFunctions.delstr(keySet, PredefinedFunctions.Strlen(keySet) - 1, 2);
                                args = new object[2];
                                tmpStr3 = LabelHelper.GetLabel("ApplicationPlatform", "DataEntityReadonlyDataSourceNotFoundWithKey");
                                args[0] = dataSourceCtx.name();
                                args[1] = keySet;
                                Global.checkFailed(PredefinedFunctions.strfmt(tmpStr3, args));
                                throw XppExceptions.Throw(18);
                            }
                        }

                        dataSourceCtx.setDataSaved(true);
                    }
                    else if (dataSourceCtx.getDatabaseOperation() == DataEntityDatabaseOperation.Update)
                    {
                        dataSourceCtx.setDataSaved(true);
                    }

                    dataSourceCtx.setDatabaseOperation(DataEntityDatabaseOperation.None);
                    this.saveDataSource(_entityCtx, dataSourceCtx);
                    this.postSaveDataSource();

                    if (!this.preSaveDataSource(_entityCtx, "LogisticsLocationRole"))
                    {
                        return false;
                    }

                    dataSourceCtx = _entityCtx.getRuntimeContextByName("LogisticsLocationRole");
                    this.foreignKeyPropagationExtensions(_entityCtx, dataSourceCtx);
                    tmpCommon2 = dataSourceCtx.getBuffer();

                    if (tmpCommon2 == null)
                    {
                        tmpCommon2 = new Common();
                        tmpCommon2.SetNullCursor();
                    }

                    if (tmpCommon2.GetType() != typeof (Common))
                    {
                        logisticsLocationRole = ((LogisticsLocationRole) tmpCommon2.GetMapTable());
                    }
                    else
                    {
                        logisticsLocationRole = new LogisticsLocationRole();
                        logisticsLocationRole.SetNullCursor();
                    }

                    if (this.isAnyFieldSet_DS3(logisticsLocationRole, dataSourceCtx, _entityCtx))
                    {
                        conflictCommon1 = this.detectConflictForDataSource(_entityCtx, dataSourceCtx);

                        if (conflictCommon1.GetType() != typeof (Common))
                        {
                            conflictLogisticsLocationRole = ((LogisticsLocationRole) conflictCommon1.GetMapTable());
                        }
                        else
                        {
                            conflictLogisticsLocationRole = new LogisticsLocationRole();
                            conflictLogisticsLocationRole.SetNullCursor();
                        }

                        if (!TrueFalseHelper.TrueFalse(conflictLogisticsLocationRole))
                        {
                            tmpCommon3 = dataSourceCtx.getBuffer();

                            if (tmpCommon3 == null)
                            {
                                tmpCommon3 = new Common();
                                tmpCommon3.SetNullCursor();
                            }

                            if (tmpCommon3.GetType() != typeof (Common))
                            {
                                logisticsLocationRole1 = ((LogisticsLocationRole) tmpCommon3.GetMapTable());
                            }
                            else
                            {
                                logisticsLocationRole1 = new LogisticsLocationRole();
                                logisticsLocationRole1.SetNullCursor();
                            }

                            if (!string.IsNullOrEmpty(logisticsLocationRole1.Name))
                            {
                                keyNames = new object[1];
                                PredefinedFunctions.AddToContainer((object) PredefinedFunctions.ContainerPack((object) "Name"), 0, keyNames);
                                fieldValues = new object[1];
                                PredefinedFunctions.AddToContainer((object) PredefinedFunctions.ContainerPack((object) conflictLogisticsLocationRole.Name), 0, fieldValues);
                                keyValues = new object[1];
                                PredefinedFunctions.AddToContainer((object) PredefinedFunctions.ContainerPack((object) logisticsLocationRole1.Name), 0, keyValues);
                                keySet = "";

                                for (i = 1; i <= PredefinedFunctions.qlen(keyNames); i++)
                                {
                                    if (TrueFalseHelper.TrueFalse(PredefinedFunctions.qpeek((object) keyValues, i)))
                                    {
                                        formatArgs = new object[2];
                                        formatArgs[0] = PredefinedFunctions.qpeek((object) keyNames, i);
                                        formatArgs[1] = PredefinedFunctions.qpeek((object) keyValues, i);
                                        keySet = PlusHelper.Plus(keySet, PredefinedFunctions.strfmt("'%1': %2, ", formatArgs));
                                    }
                                }

                                keySet = PredefinedFunctions.delstr(keySet, PredefinedFunctions.Strlen(keySet) - 1, 2);
                                args = new object[2];
                                tmpStr3 = LabelHelper.GetLabel("ApplicationPlatform", "DataEntityReadonlyDataSourceNotFoundWithKey");
                                args[0] = dataSourceCtx.name();
                                args[1] = keySet;
                                Global.checkFailed(PredefinedFunctions.strfmt(tmpStr3, args));
                                throw XppExceptions.Throw(18);
                            }
                        }

                        dataSourceCtx.setDataSaved(true);
                    }
                    else if (dataSourceCtx.getDatabaseOperation() == DataEntityDatabaseOperation.Update)
                    {
                        dataSourceCtx.setDataSaved(true);
                    }

                    dataSourceCtx.setDatabaseOperation(DataEntityDatabaseOperation.None);
                    this.saveDataSource(_entityCtx, dataSourceCtx);
                    this.postSaveDataSource();

                    if (!this.preSaveDataSource(_entityCtx, "DWParametersCustomerAddressRole"))
                    {
                        return false;
                    }

                    dataSourceCtx = _entityCtx.getRuntimeContextByName("DWParametersCustomerAddressRole");
                    this.foreignKeyPropagationExtensions(_entityCtx, dataSourceCtx);
                    tmpCommon4 = dataSourceCtx.getBuffer();

                    if (tmpCommon4 == null)
                    {
                        tmpCommon4 = new Common();
                        tmpCommon4.SetNullCursor();
                    }

                    if (tmpCommon4.GetType() != typeof (Common))
                    {
                        dWParametersCustomerAddressRole = ((DWParametersCustomerAddressRole) tmpCommon4.GetMapTable());
                    }
                    else
                    {
                        dWParametersCustomerAddressRole = new DWParametersCustomerAddressRole();
                        dWParametersCustomerAddressRole.SetNullCursor();
                    }

                    this.foreignKeyPropagation_DS1(_entityCtx, dWParametersCustomerAddressRole);

                    if (!this.saveDataSource(_entityCtx, dataSourceCtx))
                    {
                        return false;
                    }

                    this.postSaveDataSource();
                    this.preSaveDataSource(_entityCtx, "");
                    returnValue =  successInner;
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersCustomerAddressRoleEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity+__Persister__::saveDataSources", 222U);
                    if (calledFromTts)
                    {
                        ManagedSessionState.LeavePublisherScope("class:__Persister__.saveDataSources", 895972010, "Norrovia");
                    }
                }

                return returnValue;
            }

            protected override bool deleteDataSources([In] DataEntityRuntimeContext _entityCtx)
            {
                bool returnValue;
                bool calledFromTts = false;

                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersCustomerAddressRoleEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity+__Persister__::deleteDataSources", 277U);
                    calledFromTts = ManagedSessionState.EnterPublisherScope("class:__Persister__.deleteDataSources", 895972010, "Norrovia");
                    bool successInner;
                    DataEntityDataSourceRuntimeContext dataSourceCtx;
                    successInner = true;
                    dataSourceCtx = null;

                    if (!this.preSaveDataSource(_entityCtx, "DWParametersCustomerAddressRole"))
                    {
                        return false;
                    }

                    dataSourceCtx = _entityCtx.getRuntimeContextByName("DWParametersCustomerAddressRole");

                    if (!this.saveDataSource(_entityCtx, dataSourceCtx))
                    {
                        return false;
                    }

                    this.postSaveDataSource();

                    if (!this.preSaveDataSource(_entityCtx, "DWParameters"))
                    {
                        return false;
                    }

                    dataSourceCtx = _entityCtx.getRuntimeContextByName("DWParameters");
                    dataSourceCtx.setDataSaved(true);
                    dataSourceCtx.setDatabaseOperation(DataEntityDatabaseOperation.None);
                    this.saveDataSource(_entityCtx, dataSourceCtx);
                    this.postSaveDataSource();

                    if (!this.preSaveDataSource(_entityCtx, "LogisticsLocationRole"))
                    {
                        return false;
                    }

                    dataSourceCtx = _entityCtx.getRuntimeContextByName("LogisticsLocationRole");
                    dataSourceCtx.setDataSaved(true);
                    dataSourceCtx.setDatabaseOperation(DataEntityDatabaseOperation.None);
                    this.saveDataSource(_entityCtx, dataSourceCtx);
                    this.postSaveDataSource();

                    this.preSaveDataSource(_entityCtx, "");
                    returnValue = (successInner);
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersCustomerAddressRoleEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity+__Persister__::deleteDataSources", 277U);
                    if (calledFromTts)
                    {
                        ManagedSessionState.LeavePublisherScope("class:__Persister__.deleteDataSources", 895972010, "Norrovia");
                    }
                }

                return returnValue;
            }

            private void mapToDataSource_DS1([In] DataEntityRuntimeContext _entityCtx, [In] DataEntityDataSourceRuntimeContext _dataSourceCtx, [In] DWParametersCustomerAddressRole _dWParametersCustomerAddressRole, [In] DWParametersCustomerAddressRoleEntity _dWParametersCustomerAddressRoleEntity)
            {
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersCustomerAddressRoleEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity+__Persister__::mapToDataSource_DS1", 285U);
                    this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _dWParametersCustomerAddressRoleEntity, DWParametersCustomerAddressRoleEntity.__k_LogisticsLocationRole_ID, _dWParametersCustomerAddressRole, DWParametersCustomerAddressRole.__k_LogisticsLocationRole_ID, 1);
                    this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _dWParametersCustomerAddressRoleEntity, DWParametersCustomerAddressRoleEntity.__k_Parameters_ID, _dWParametersCustomerAddressRole, DWParametersCustomerAddressRole.__k_Parameters_ID, 1);
                    this.mapToDataSourceExtensions(_dataSourceCtx, _dWParametersCustomerAddressRole, _dWParametersCustomerAddressRoleEntity);
                    _dWParametersCustomerAddressRole.trackFieldExternallySet(false);
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersCustomerAddressRoleEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity+__Persister__::mapToDataSource_DS1", 285U);
                }
            }

            private void mapToDataSource_DS2([In] DataEntityRuntimeContext _entityCtx, [In] DataEntityDataSourceRuntimeContext _dataSourceCtx, [In] DWParameters _dWParameters, [In] DWParametersCustomerAddressRoleEntity _dWParametersCustomerAddressRoleEntity)
            {
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersCustomerAddressRoleEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity+__Persister__::mapToDataSource_DS2", 295U);

                    if (Global.isConfigurationkeyEnabled(Global.configurationKeyName2Id("Config")))
                    {
                        this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _dWParametersCustomerAddressRoleEntity, DWParametersCustomerAddressRoleEntity.__k_DWParameters_key_ID, _dWParameters, DWParameters.__k_key_ID, 1);
                        this.mapToDataSourceExtensions(_dataSourceCtx, _dWParameters, _dWParametersCustomerAddressRoleEntity);
                        _dWParameters.trackFieldExternallySet(false);
                    }
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersCustomerAddressRoleEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity+__Persister__::mapToDataSource_DS2", 295U);
                }
            }

            private void mapToDataSource_DS3([In] DataEntityRuntimeContext _entityCtx, [In] DataEntityDataSourceRuntimeContext _dataSourceCtx, [In] LogisticsLocationRole _logisticsLocationRole, [In] DWParametersCustomerAddressRoleEntity _dWParametersCustomerAddressRoleEntity)
            {
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersCustomerAddressRoleEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity+__Persister__::mapToDataSource_DS3", 302U);
                    this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _dWParametersCustomerAddressRoleEntity, DWParametersCustomerAddressRoleEntity.__k_LogisticsLocationRole_Name_ID, _logisticsLocationRole, Dynamics.AX.Application.LogisticsLocationRole.__k_Name_ID, 1);
                    this.mapToDataSourceExtensions(_dataSourceCtx, _logisticsLocationRole, _dWParametersCustomerAddressRoleEntity);
                    _logisticsLocationRole.trackFieldExternallySet(false);
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersCustomerAddressRoleEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity+__Persister__::mapToDataSource_DS3", 302U);
                }
            }

            protected override void doMapEntityToDataSource([In] DataEntityRuntimeContext _entityCtx, [In] DataEntityDataSourceRuntimeContext _dataSourceCtx)
            {
                bool calledFromTts = false;

                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersCustomerAddressRoleEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity+__Persister__::doMapEntityToDataSource", 320U);
                    calledFromTts = ManagedSessionState.EnterPublisherScope("class:__Persister__.doMapEntityToDataSource", 895972010, "Norrovia");
                    int switchExpr0 = _dataSourceCtx.id();

                    if (EqualHelper.Equal((object) switchExpr0, 1))
                    {
                        this.mapToDataSource_DS1(_entityCtx, _dataSourceCtx, ((DWParametersCustomerAddressRole) _dataSourceCtx.getBuffer()), ((DWParametersCustomerAddressRoleEntity) _entityCtx.getEntityRecord()));
                    }
                    else if (EqualHelper.Equal((object) switchExpr0, 2))
                    {
                        this.mapToDataSource_DS2(_entityCtx, _dataSourceCtx, ((DWParameters) _dataSourceCtx.getBuffer()), ((DWParametersCustomerAddressRoleEntity) _entityCtx.getEntityRecord()));
                    }
                    else if (EqualHelper.Equal((object) switchExpr0, 3))
                    {
                        this.mapToDataSource_DS3(_entityCtx, _dataSourceCtx, ((LogisticsLocationRole) _dataSourceCtx.getBuffer()), ((DWParametersCustomerAddressRoleEntity) _entityCtx.getEntityRecord()));
                    }
                    else
                    {
                        this.doMapEntityToDataSourceExtensions(_entityCtx, _dataSourceCtx);
                    }
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersCustomerAddressRoleEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity+__Persister__::doMapEntityToDataSource", 320U);
                    if (calledFromTts)
                    {
                        ManagedSessionState.LeavePublisherScope("class:__Persister__.doMapEntityToDataSource", 895972010, "Norrovia");
                    }
                }
            }

            private void mapFromDataSource_DS1([In] DataEntityDataSourceRuntimeContext _dataSourceCtx, [In] DWParametersCustomerAddressRole _dWParametersCustomerAddressRole, [In] DWParametersCustomerAddressRoleEntity _dWParametersCustomerAddressRoleEntity)
            {
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersCustomerAddressRoleEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity+__Persister__::mapFromDataSource_DS1", 328U);
                    this.mapDataSourceFieldToEntityField(_dWParametersCustomerAddressRole, DWParametersCustomerAddressRole.__k_LogisticsLocationRole_ID, _dWParametersCustomerAddressRoleEntity, DWParametersCustomerAddressRoleEntity.__k_LogisticsLocationRole_ID, false);
                    this.mapDataSourceFieldToEntityField(_dWParametersCustomerAddressRole, DWParametersCustomerAddressRole.__k_Parameters_ID, _dWParametersCustomerAddressRoleEntity, DWParametersCustomerAddressRoleEntity.__k_Parameters_ID, false);
                    this.mapFromDataSourceExtensions(_dataSourceCtx, _dWParametersCustomerAddressRole, _dWParametersCustomerAddressRoleEntity);
                    _dWParametersCustomerAddressRoleEntity.fromViewDataSource(_dataSourceCtx.id(), _dWParametersCustomerAddressRole);
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersCustomerAddressRoleEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity+__Persister__::mapFromDataSource_DS1", 328U);
                }
            }

            private void mapFromDataSource_DS2([In] DataEntityDataSourceRuntimeContext _dataSourceCtx, [In] DWParameters _dWParameters, [In] DWParametersCustomerAddressRoleEntity _dWParametersCustomerAddressRoleEntity)
            {
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersCustomerAddressRoleEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity+__Persister__::mapFromDataSource_DS2", 335U);
                    this.mapDataSourceFieldToEntityField(_dWParameters, DWParameters.__k_key_ID, _dWParametersCustomerAddressRoleEntity, DWParametersCustomerAddressRoleEntity.__k_DWParameters_key_ID, false);
                    this.mapFromDataSourceExtensions(_dataSourceCtx, _dWParameters, _dWParametersCustomerAddressRoleEntity);
                    _dWParametersCustomerAddressRoleEntity.fromViewDataSource(_dataSourceCtx.id(), _dWParameters);
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersCustomerAddressRoleEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity+__Persister__::mapFromDataSource_DS2", 335U);
                }
            }

            private void mapFromDataSource_DS3([In] DataEntityDataSourceRuntimeContext _dataSourceCtx, [In] LogisticsLocationRole _logisticsLocationRole, [In] DWParametersCustomerAddressRoleEntity _dWParametersCustomerAddressRoleEntity)
            {
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersCustomerAddressRoleEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity+__Persister__::mapFromDataSource_DS3", 342U);
                    this.mapDataSourceFieldToEntityField(_logisticsLocationRole, Dynamics.AX.Application.LogisticsLocationRole.__k_Name_ID, _dWParametersCustomerAddressRoleEntity, DWParametersCustomerAddressRoleEntity.__k_LogisticsLocationRole_Name_ID, false);
                    this.mapFromDataSourceExtensions(_dataSourceCtx, _logisticsLocationRole, _dWParametersCustomerAddressRoleEntity);
                    _dWParametersCustomerAddressRoleEntity.fromViewDataSource(_dataSourceCtx.id(), _logisticsLocationRole);
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersCustomerAddressRoleEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity+__Persister__::mapFromDataSource_DS3", 342U);
                }
            }

            protected override void doMapDataSourceToEntity([In] DataEntityRuntimeContext _entityCtx, [In] DataEntityDataSourceRuntimeContext _dataSourceCtx)
            {
                bool calledFromTts = false;

                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersCustomerAddressRoleEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity+__Persister__::doMapDataSourceToEntity", 360U);
                    calledFromTts = ManagedSessionState.EnterPublisherScope("class:__Persister__.doMapDataSourceToEntity", 895972010, "Norrovia");
                    int switchExpr0 = _dataSourceCtx.id();

                    if (EqualHelper.Equal((object) switchExpr0, 1))
                    {
                        this.mapFromDataSource_DS1(_dataSourceCtx, ((DWParametersCustomerAddressRole) _dataSourceCtx.getBuffer()), ((DWParametersCustomerAddressRoleEntity) _entityCtx.getEntityRecord()));
                    }
                    else if (EqualHelper.Equal((object) switchExpr0, 2))
                    {
                        this.mapFromDataSource_DS2(_dataSourceCtx, ((DWParameters) _dataSourceCtx.getBuffer()), ((DWParametersCustomerAddressRoleEntity) _entityCtx.getEntityRecord()));
                    }
                    else if (EqualHelper.Equal((object) switchExpr0, 3))
                    {
                        this.mapFromDataSource_DS3(_dataSourceCtx, ((LogisticsLocationRole) _dataSourceCtx.getBuffer()), ((DWParametersCustomerAddressRoleEntity) _entityCtx.getEntityRecord()));
                    }
                    else
                    {
                        this.doMapDataSourceToEntityExtensions(_entityCtx, _dataSourceCtx);
                    }
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersCustomerAddressRoleEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity+__Persister__::doMapDataSourceToEntity", 360U);
                    if (calledFromTts)
                    {
                        ManagedSessionState.LeavePublisherScope("class:__Persister__.doMapDataSourceToEntity", 895972010, "Norrovia");
                    }
                }
            }

            protected override Common doFindDataSource([In] DataEntityRuntimeContext _entityCtx, [In] DataEntityDataSourceRuntimeContext _dataSourceCtx)
            {
                Common returnValue;
                bool calledFromTts = false;

                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersCustomerAddressRoleEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity+__Persister__::doFindDataSource", 380U);
                    calledFromTts = ManagedSessionState.EnterPublisherScope("class:__Persister__.doFindDataSource", 895972010, "Norrovia");
                    Common tmp = new Common();
                    tmp.SetNullCursor();
                    Common returnBuffer = tmp;
                    int switchExpr0 = _dataSourceCtx.id();

                    if (EqualHelper.Equal((object) switchExpr0, 1))
                    {
                        returnBuffer = this.LookForUniqueKeyMatch_DS1(((DWParametersCustomerAddressRoleEntity) _entityCtx.getEntityRecord()), ((DWParametersCustomerAddressRole) _dataSourceCtx.getBuffer()));
                    }
                    else if (EqualHelper.Equal((object) switchExpr0, 2))
                    {
                        returnBuffer = this.LookForUniqueKeyMatch_DS2(((DWParametersCustomerAddressRoleEntity) _entityCtx.getEntityRecord()), ((DWParameters) _dataSourceCtx.getBuffer()));
                    }
                    else if (EqualHelper.Equal((object) switchExpr0, 3))
                    {
                        returnBuffer = this.LookForUniqueKeyMatch_DS3(((DWParametersCustomerAddressRoleEntity) _entityCtx.getEntityRecord()), ((LogisticsLocationRole) _dataSourceCtx.getBuffer()));
                    }
                    else
                    {
                        returnBuffer = this.doFindDataSourceExtensions(_entityCtx, _dataSourceCtx);
                    }

                    returnValue = (returnBuffer);
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersCustomerAddressRoleEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity+__Persister__::doFindDataSource", 380U);
                    if (calledFromTts)
                    {
                        ManagedSessionState.LeavePublisherScope("class:__Persister__.doFindDataSource", 895972010, "Norrovia");
                    }
                }

                return returnValue;
            }

            [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethodAttribute]
            protected virtual bool isAnyMappedDataSourceFieldSet_DS1([In] DWParametersCustomerAddressRoleEntity _dWParametersCustomerAddressRoleEntity, [In, Optional] string disabledConfigKey, [In][param: Optional, DefaultParameterValueAttribute(true)] bool restrictedToSelectedFields)
            {
                bool returnValue;
                bool calledFromTts = false;

                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersCustomerAddressRoleEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity+__Persister__::isAnyMappedDataSourceFieldSet_DS1", 394U);
                    calledFromTts = ManagedSessionState.EnterPublisherScope("class:__Persister__.isAnyMappedDataSourceFieldSet_DS1", 895972010, "Norrovia");

                    if (restrictedToSelectedFields)
                    {
                        disabledConfigKey = null;
                    }

                    bool anyMappedDataSourceFieldSet = false;

                    if (_dWParametersCustomerAddressRoleEntity.isFieldSet(DWParametersCustomerAddressRoleEntity.__k_LogisticsLocationRole_ID))
                    {
                        returnValue = true;
                    }
                    else if (_dWParametersCustomerAddressRoleEntity.isFieldSet(DWParametersCustomerAddressRoleEntity.__k_Parameters_ID))
                    {
                        returnValue = true;
                    }
                    else
                    {
                        anyMappedDataSourceFieldSet = this.isAnyMappedDataSourceFieldSetExtensions(_dWParametersCustomerAddressRoleEntity, disabledConfigKey);
                        returnValue = anyMappedDataSourceFieldSet;
                    }
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersCustomerAddressRoleEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity+__Persister__::isAnyMappedDataSourceFieldSet_DS1", 394U);
                    if (calledFromTts)
                    {
                        ManagedSessionState.LeavePublisherScope("class:__Persister__.isAnyMappedDataSourceFieldSet_DS1", 895972010, "Norrovia");
                    }
                }

                return returnValue;
            }

            [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethodAttribute]
            protected virtual bool isAnyMappedDataSourceFieldSet_DS2([In] DWParametersCustomerAddressRoleEntity _dWParametersCustomerAddressRoleEntity, [In, Optional] string disabledConfigKey, [In][param: Optional, DefaultParameterValueAttribute(true)] bool restrictedToSelectedFields)
            {
                bool returnValue;
                bool calledFromTts = false;

                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersCustomerAddressRoleEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity+__Persister__::isAnyMappedDataSourceFieldSet_DS2", 404U);
                    calledFromTts = ManagedSessionState.EnterPublisherScope("class:__Persister__.isAnyMappedDataSourceFieldSet_DS2", 895972010, "Norrovia");

                    if (restrictedToSelectedFields)
                    {
                        disabledConfigKey = null;
                    }

                    bool anyMappedDataSourceFieldSet = false;

                    if (_dWParametersCustomerAddressRoleEntity.isFieldSet(DWParametersCustomerAddressRoleEntity.__k_DWParameters_key_ID))
                    {
                        returnValue = true;
                    }
                    else
                    {
                        anyMappedDataSourceFieldSet = this.isAnyMappedDataSourceFieldSetExtensions(_dWParametersCustomerAddressRoleEntity, disabledConfigKey);
                        returnValue = anyMappedDataSourceFieldSet;
                    }
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersCustomerAddressRoleEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity+__Persister__::isAnyMappedDataSourceFieldSet_DS2", 404U);
                    if (calledFromTts)
                    {
                        ManagedSessionState.LeavePublisherScope("class:__Persister__.isAnyMappedDataSourceFieldSet_DS2", 895972010, "Norrovia");
                    }
                }

                return returnValue;
            }

            [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethodAttribute]
            protected virtual bool isAnyMappedDataSourceFieldSet_DS3([In] DWParametersCustomerAddressRoleEntity _dWParametersCustomerAddressRoleEntity, [In, Optional] string disabledConfigKey, [In][param: Optional, DefaultParameterValueAttribute(true)] bool restrictedToSelectedFields)
            {
                bool returnValue;
                bool calledFromTts = false;

                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersCustomerAddressRoleEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity+__Persister__::isAnyMappedDataSourceFieldSet_DS3", 414U);
                    calledFromTts = ManagedSessionState.EnterPublisherScope("class:__Persister__.isAnyMappedDataSourceFieldSet_DS3", 895972010, "Norrovia");

                    if (restrictedToSelectedFields)
                    {
                        disabledConfigKey = null;
                    }

                    bool anyMappedDataSourceFieldSet = false;

                    if (_dWParametersCustomerAddressRoleEntity.isFieldSet(DWParametersCustomerAddressRoleEntity.__k_LogisticsLocationRole_Name_ID))
                    {
                        returnValue = true;
                    }
                    else
                    {
                        anyMappedDataSourceFieldSet = this.isAnyMappedDataSourceFieldSetExtensions(_dWParametersCustomerAddressRoleEntity, disabledConfigKey);
                        returnValue = anyMappedDataSourceFieldSet;
                    }
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersCustomerAddressRoleEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity+__Persister__::isAnyMappedDataSourceFieldSet_DS3", 414U);
                    if (calledFromTts)
                    {
                        ManagedSessionState.LeavePublisherScope("class:__Persister__.isAnyMappedDataSourceFieldSet_DS3", 895972010, "Norrovia");
                    }
                }

                return returnValue;
            }

            protected override bool isAnyMappedDataSourceFieldSet([In] DataEntityRuntimeContext _entityCtx, [In] DataEntityDataSourceRuntimeContext _dataSourceCtx)
            {
                bool returnValue;
                bool calledFromTts = false;

                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersCustomerAddressRoleEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity+__Persister__::isAnyMappedDataSourceFieldSet", 434U);
                    calledFromTts = ManagedSessionState.EnterPublisherScope("class:__Persister__.isAnyMappedDataSourceFieldSet", 895972010, "Norrovia");
                    bool anyMappedDataSourceFieldSet = false;
                    int switchExpr0 = _dataSourceCtx.id();

                    if (EqualHelper.Equal((object) switchExpr0, 1))
                    {
                        anyMappedDataSourceFieldSet = this.isAnyMappedDataSourceFieldSet_DS1(((DWParametersCustomerAddressRoleEntity) _entityCtx.getEntityRecord()));
                    }
                    else if (EqualHelper.Equal((object) switchExpr0, 2))
                    {
                        anyMappedDataSourceFieldSet = this.isAnyMappedDataSourceFieldSet_DS2(((DWParametersCustomerAddressRoleEntity) _entityCtx.getEntityRecord()));
                    }
                    else if (EqualHelper.Equal((object) switchExpr0, 3))
                    {
                        anyMappedDataSourceFieldSet = this.isAnyMappedDataSourceFieldSet_DS3(((DWParametersCustomerAddressRoleEntity) _entityCtx.getEntityRecord()));
                    }
                    else
                    {
                        anyMappedDataSourceFieldSet = this.isAnyMappedDataSourceFieldSet_DSExtensions(_entityCtx, _dataSourceCtx);
                    }

                    returnValue = anyMappedDataSourceFieldSet;
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersCustomerAddressRoleEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity+__Persister__::isAnyMappedDataSourceFieldSet", 434U);
                    if (calledFromTts)
                    {
                        ManagedSessionState.LeavePublisherScope("class:__Persister__.isAnyMappedDataSourceFieldSet", 895972010, "Norrovia");
                    }
                }

                return returnValue;
            }

            private bool validateDataSource_DS1([In] DataEntityRuntimeContext _entityCtx, [In] DWParametersCustomerAddressRoleEntity _dWParametersCustomerAddressRoleEntity, [In] DataEntityDataSourceRuntimeContext _dataSourceCtx, [In] DWParametersCustomerAddressRole _dWParametersCustomerAddressRole)
            {
                bool returnValue;

                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersCustomerAddressRoleEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity+__Persister__::validateDataSource_DS1", 440U);
                    bool successInner = true;

                    if (!this.validateDataSourceExtensions(_entityCtx, _dWParametersCustomerAddressRoleEntity, _dataSourceCtx, _dWParametersCustomerAddressRole))
                    {
                        successInner = false;
                    }

                    returnValue = (successInner);
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersCustomerAddressRoleEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity+__Persister__::validateDataSource_DS1", 440U);
                }

                return returnValue;
            }

            protected override bool validateDataSource([In] DataEntityRuntimeContext _entityCtx, [In] DataEntityDataSourceRuntimeContext _dataSourceCtx)
            {
                bool returnValue;
                bool calledFromTts = false;

                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersCustomerAddressRoleEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity+__Persister__::validateDataSource", 454U);
                    calledFromTts = ManagedSessionState.EnterPublisherScope("class:__Persister__.validateDataSource", 895972010, "Norrovia");
                    bool successInner = true;
                    int switchExpr0 = _dataSourceCtx.id();

                    if (EqualHelper.Equal((object) switchExpr0, 1))
                    {
                        successInner = this.validateDataSource_DS1(_entityCtx, ((DWParametersCustomerAddressRoleEntity) _entityCtx.getEntityRecord()), _dataSourceCtx, ((DWParametersCustomerAddressRole) _dataSourceCtx.getBuffer()));
                    }
                    else
                    {
                        successInner = this.validateDataSourceExtensions_DSExtensions(_entityCtx, _dataSourceCtx);
                    }

                    returnValue = (successInner);
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersCustomerAddressRoleEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity+__Persister__::validateDataSource", 454U);
                    if (calledFromTts)
                    {
                        ManagedSessionState.LeavePublisherScope("class:__Persister__.validateDataSource", 895972010, "Norrovia");
                    }
                }

                return returnValue;
            }

            private void mapToMatchingRecord_DS1([In] DataEntityDataSourceRuntimeContext _dataSourceCtx, [In] DWParametersCustomerAddressRole _dWParametersCustomerAddressRole, [In] DWParametersCustomerAddressRole _matchingRecord)
            {
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersCustomerAddressRoleEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity+__Persister__::mapToMatchingRecord_DS1", 461U);
                    this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _dWParametersCustomerAddressRole, DWParametersCustomerAddressRole.__k_LogisticsLocationRole_ID, _matchingRecord, DWParametersCustomerAddressRole.__k_LogisticsLocationRole_ID, 1);
                    this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _dWParametersCustomerAddressRole, DWParametersCustomerAddressRole.__k_Parameters_ID, _matchingRecord, DWParametersCustomerAddressRole.__k_Parameters_ID, 1);
                    this.mapToMatchingRecordExtensions(_dataSourceCtx, "DWParametersCustomerAddressRoleEntity", _dWParametersCustomerAddressRole, _matchingRecord);
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersCustomerAddressRoleEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity+__Persister__::mapToMatchingRecord_DS1", 461U);
                }
            }

            private void mapToMatchingRecord_DS2([In] DataEntityDataSourceRuntimeContext _dataSourceCtx, [In] DWParameters _dWParameters, [In] DWParameters _matchingRecord)
            {
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersCustomerAddressRoleEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity+__Persister__::mapToMatchingRecord_DS2", 467U);
                    this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _dWParameters, DWParameters.__k_key_ID, _matchingRecord, DWParameters.__k_key_ID, 1);
                    this.mapToMatchingRecordExtensions(_dataSourceCtx, "DWParametersCustomerAddressRoleEntity", _dWParameters, _matchingRecord);
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersCustomerAddressRoleEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity+__Persister__::mapToMatchingRecord_DS2", 467U);
                }
            }

            private void mapToMatchingRecord_DS3([In] DataEntityDataSourceRuntimeContext _dataSourceCtx, [In] LogisticsLocationRole _logisticsLocationRole, [In] LogisticsLocationRole _matchingRecord)
            {
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersCustomerAddressRoleEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity+__Persister__::mapToMatchingRecord_DS3", 473U);
                    this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _logisticsLocationRole, Dynamics.AX.Application.LogisticsLocationRole.__k_Name_ID, _matchingRecord, Dynamics.AX.Application.LogisticsLocationRole.__k_Name_ID, 1);
                    this.mapToMatchingRecordExtensions(_dataSourceCtx, "DWParametersCustomerAddressRoleEntity", _logisticsLocationRole, _matchingRecord);
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersCustomerAddressRoleEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity+__Persister__::mapToMatchingRecord_DS3", 473U);
                }
            }

            protected override void mapDataSourceToMatchingRecord([In] DataEntityDataSourceRuntimeContext _dataSourceCtx, [In] Common _matchingRecord)
            {
                bool calledFromTts = false;

                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersCustomerAddressRoleEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity+__Persister__::mapDataSourceToMatchingRecord", 491U);
                    calledFromTts = ManagedSessionState.EnterPublisherScope("class:__Persister__.mapDataSourceToMatchingRecord", 895972010, "Norrovia");
                    int switchExpr0 = _dataSourceCtx.id();

                    if (EqualHelper.Equal((object) switchExpr0, 1))
                    {
                        this.mapToMatchingRecord_DS1(_dataSourceCtx, ((DWParametersCustomerAddressRole) _dataSourceCtx.getBuffer()), ((DWParametersCustomerAddressRole) _matchingRecord));
                    }
                    else if (EqualHelper.Equal((object) switchExpr0, 2))
                    {
                        this.mapToMatchingRecord_DS2(_dataSourceCtx, ((DWParameters) _dataSourceCtx.getBuffer()), ((DWParameters) _matchingRecord));
                    }
                    else if (EqualHelper.Equal((object) switchExpr0, 3))
                    {
                        this.mapToMatchingRecord_DS3(_dataSourceCtx, ((LogisticsLocationRole) _dataSourceCtx.getBuffer()), ((LogisticsLocationRole) _matchingRecord));
                    }
                    else
                    {
                        this.mapDataSourceToMatchingRecordExtensions(_dataSourceCtx, _matchingRecord);
                    }
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersCustomerAddressRoleEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity+__Persister__::mapDataSourceToMatchingRecord", 491U);
                    if (calledFromTts)
                    {
                        ManagedSessionState.LeavePublisherScope("class:__Persister__.mapDataSourceToMatchingRecord", 895972010, "Norrovia");
                    }
                }
            }

            protected override void validateConfigurationKeys([In] DataEntityRuntimeContext _entityCtx)
            {
                string tmpStr;
                object[] args;
                bool calledFromTts = false;

                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersCustomerAddressRoleEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity+__Persister__::validateConfigurationKeys", 502U);
                    calledFromTts = ManagedSessionState.EnterPublisherScope("class:__Persister__.validateConfigurationKeys", 895972010, "Norrovia");

                    if (!Global.isConfigurationkeyEnabled(Global.configurationKeyName2Id("Config")) && this.isAnyMappedDataSourceFieldSet_DS2(((DWParametersCustomerAddressRoleEntity) _entityCtx.getEntityRecord()), "Config"))
                    {
                        args = new object[2];
                        tmpStr = LabelHelper.GetLabel("ApplicationPlatform", "DataEntityDataSourceConfigKeyDisabled");
                        args[0] = "DWParameters";
                        args[1] = "Config";
                        throw XppExceptions.Throw(((int) (Global.error(PredefinedFunctions.strfmt(tmpStr, args)))));
                    }
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersCustomerAddressRoleEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity+__Persister__::validateConfigurationKeys", 502U);
                    if (calledFromTts)
                    {
                        ManagedSessionState.LeavePublisherScope("class:__Persister__.validateConfigurationKeys", 895972010, "Norrovia");
                    }
                }
            }

            protected override bool hasDataSourceRecordChanged([In] int _dataSourceId, [In] Common _originalRecord, [In] Common _updatedRecord)
            {
                bool returnValue;
                bool calledFromTts = false;

                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersCustomerAddressRoleEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity+__Persister__::hasDataSourceRecordChanged", 519U);
                    calledFromTts = ManagedSessionState.EnterPublisherScope("class:__Persister__.hasDataSourceRecordChanged", 895972010, "Norrovia");
                    bool anyDataSourceRecordChange = true;
                    int switchExpr0 = _dataSourceId;

                    if (EqualHelper.Equal((object) switchExpr0, 2))
                    {
                        anyDataSourceRecordChange = this.hasDataSourceRecordChanged_DS2(((DWParameters) _originalRecord), ((DWParameters) _updatedRecord));
                    }
                    else if (EqualHelper.Equal((object) switchExpr0, 3))
                    {
                        anyDataSourceRecordChange = this.hasDataSourceRecordChanged_DS3(((LogisticsLocationRole) _originalRecord), ((LogisticsLocationRole) _updatedRecord));
                    }

                    returnValue = anyDataSourceRecordChange;
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersCustomerAddressRoleEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity+__Persister__::hasDataSourceRecordChanged", 519U);
                    if (calledFromTts)
                    {
                        ManagedSessionState.LeavePublisherScope("class:__Persister__.hasDataSourceRecordChanged", 895972010, "Norrovia");
                    }
                }

                return returnValue;
            }

            protected override void initializeDataSources([In] DataEntityRuntimeContext _entityCtx)
            {
                bool calledFromTts = false;

                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersCustomerAddressRoleEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity+__Persister__::initializeDataSources", 526U);
                    calledFromTts = ManagedSessionState.EnterPublisherScope("class:__Persister__.initializeDataSources", 895972010, "Norrovia");
                    this.initializeDataSource(_entityCtx, "DWParametersCustomerAddressRole", this.m_DWParametersCustomerAddressRole, this.getDataSourceId("DWParametersCustomerAddressRole"), this.getDataSourceId("DWParametersCustomerAddressRole"), false, false, false, false, false);
                    this.initializeDataSource(_entityCtx, "DWParameters", this.m_DWParameters, this.getDataSourceId("DWParameters"), this.getDataSourceId("DWParameters"), true, true, true, false, false);
                    this.initializeDataSource(_entityCtx, "LogisticsLocationRole", this.m_LogisticsLocationRole, this.getDataSourceId("LogisticsLocationRole"), this.getDataSourceId("LogisticsLocationRole"), true, true, true, false, false);
                    this.initializeDataSourcesExtensions(_entityCtx);
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersCustomerAddressRoleEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity+__Persister__::initializeDataSources", 526U);
                    if (calledFromTts)
                    {
                        ManagedSessionState.LeavePublisherScope("class:__Persister__.initializeDataSources", 895972010, "Norrovia");
                    }
                }
            }

            private bool hasDataSourceRecordChanged_DS2([In] DWParameters _originalRecord, [In] DWParameters _updatedRecord)
            {
                bool returnValue;

                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersCustomerAddressRoleEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity+__Persister__::hasDataSourceRecordChanged_DS2", 534U);

                    if (_originalRecord.key != _updatedRecord.key)
                    {
                        returnValue = true;
                    }
                    else
                    {
                        returnValue = false;
                    }
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersCustomerAddressRoleEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity+__Persister__::hasDataSourceRecordChanged_DS2", 534U);
                }

                return returnValue;
            }

            private bool hasDataSourceRecordChanged_DS3([In] LogisticsLocationRole _originalRecord, [In] LogisticsLocationRole _updatedRecord)
            {
                bool returnValue;

                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersCustomerAddressRoleEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity+__Persister__::hasDataSourceRecordChanged_DS3", 542U);

                    if (!EqualHelper.Equal(_originalRecord.Name, _updatedRecord.Name))
                    {
                        returnValue = true;
                    }
                    else
                    {
                        returnValue = false;
                    }
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersCustomerAddressRoleEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity+__Persister__::hasDataSourceRecordChanged_DS3", 542U);
                }

                return returnValue;
            }

            private DWParametersCustomerAddressRole LookForUniqueKeyMatch_DS1([In] DWParametersCustomerAddressRoleEntity _dWParametersCustomerAddressRoleEntity, [In] DWParametersCustomerAddressRole _dWParametersCustomerAddressRole)
            {
                DWParametersCustomerAddressRole returnBuffer;
                DWParametersCustomerAddressRole _return;

                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersCustomerAddressRoleEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity+__Persister__::LookForUniqueKeyMatch_DS1", 561U);
                    DWParametersCustomerAddressRole loc_returnBuffer = new DWParametersCustomerAddressRole();
                    loc_returnBuffer.SetNullCursor();
                    returnBuffer = loc_returnBuffer;

                    returnBuffer.Find(returnBuffer.__tablehandle());
                    returnBuffer.ForUpdate();
                    returnBuffer.FirstOnly();
                    PredefinedFunctions.Where((exprNode) PredefinedFunctions.newBinNode((exprNode) PredefinedFunctions.newFieldExpr(returnBuffer, DWParametersCustomerAddressRole.__k_LogisticsLocationRole_ID), (exprNode) new valueNode(_dWParametersCustomerAddressRole.LogisticsLocationRole), 18), returnBuffer);
                    returnBuffer.EndFind();

                    _return = returnBuffer;
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersCustomerAddressRoleEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity+__Persister__::LookForUniqueKeyMatch_DS1", 561U);
                }

                return _return;
            }

            private DWParameters LookForUniqueKeyMatch_DS2([In] DWParametersCustomerAddressRoleEntity _dWParametersCustomerAddressRoleEntity, [In] DWParameters _dWParameters)
            {
                DWParameters returnBuffer;
                DWParameters _return;

                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersCustomerAddressRoleEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity+__Persister__::LookForUniqueKeyMatch_DS2", 585U);
                    DWParameters loc_returnBuffer = new DWParameters();
                    loc_returnBuffer.SetNullCursor();
                    returnBuffer = loc_returnBuffer;
                    returnBuffer.checkInvalidFieldAccess(true);
                    returnBuffer.Find(returnBuffer.__tablehandle());
                    FieldList aggregationFieldList = new FieldList();
                    int fieldID = DWParameters.__k_key_ID;
                    aggregationFieldList.Add(fieldID, AggregateType.None);
                    int fieldID_1 = PredefinedFunctions.Fieldname2id(returnBuffer.__tablehandle(), "RecId");
                    aggregationFieldList.Add(fieldID_1, AggregateType.None);
                    returnBuffer.AggregationList(aggregationFieldList);
                    returnBuffer.FirstOnly();
                    PredefinedFunctions.Where((exprNode) PredefinedFunctions.newBinNode((exprNode) PredefinedFunctions.newFieldExpr(returnBuffer, DWParameters.__k_key_ID), (exprNode) new valueNode(_dWParameters.key), 18), returnBuffer);
                    returnBuffer.EndFind();

                    _return = returnBuffer;
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersCustomerAddressRoleEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity+__Persister__::LookForUniqueKeyMatch_DS2", 585U);
                }

                return _return;
            }

            private LogisticsLocationRole LookForUniqueKeyMatch_DS3([In] DWParametersCustomerAddressRoleEntity _dWParametersCustomerAddressRoleEntity, [In] LogisticsLocationRole _logisticsLocationRole)
            {
                LogisticsLocationRole returnBuffer;
                LogisticsLocationRole _return;

                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersCustomerAddressRoleEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity+__Persister__::LookForUniqueKeyMatch_DS3", 609U);
                    LogisticsLocationRole loc_returnBuffer = new LogisticsLocationRole();
                    loc_returnBuffer.SetNullCursor();
                    returnBuffer = loc_returnBuffer;
                    returnBuffer.checkInvalidFieldAccess(true);
                    returnBuffer.Find(returnBuffer.__tablehandle());
                    FieldList aggregationFieldList = new FieldList();
                    int fieldID = Dynamics.AX.Application.LogisticsLocationRole.__k_Name_ID;
                    aggregationFieldList.Add(fieldID, AggregateType.None);
                    int fieldID_1 = PredefinedFunctions.Fieldname2id(returnBuffer.__tablehandle(), "RecId");
                    aggregationFieldList.Add(fieldID_1, AggregateType.None);
                    returnBuffer.AggregationList(aggregationFieldList);
                    returnBuffer.FirstOnly();
                    PredefinedFunctions.Where((exprNode) PredefinedFunctions.newBinNode((exprNode) PredefinedFunctions.newFieldExpr(returnBuffer, Dynamics.AX.Application.LogisticsLocationRole.__k_Name_ID), (exprNode) new valueNode(_logisticsLocationRole.Name), 18), returnBuffer);
                    returnBuffer.EndFind();

                    _return = returnBuffer;
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersCustomerAddressRoleEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersCustomerAddressRoleEntity+__Persister__::LookForUniqueKeyMatch_DS3", 609U);
                }

                return _return;
            }

            [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
            internal object __Extensions
            {
                get
                {
                    return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DWParametersCustomerAddressRoleEntity.__Persister__), this);
                }
            }
        }
    }
}
