namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.DataAccess.Kernel;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.InteropServices;

    [Serializable]
    [CompilerType(CompilerElementType.Table)]
    [DebuggerTypeProxy(typeof(DWDeleteLogFieldValueEntity.DWDeleteLogFieldValueEntityDebuggerProxy))]
    public partial class DWDeleteLogFieldValueEntity : Common
    {
        public DWDeleteLogFieldValueEntity()
            : base(__k_DWDeleteLogFieldValueEntityId)
        {
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static DWDeleteLogFieldValueEntity()
        {
            try
            {
                __k_DWDeleteLogFieldValueEntityId = PredefinedFunctions.Tablename2id("DWDeleteLogFieldValueEntity");
                __k_DWDeleteLog_ID = PredefinedFunctions.Fieldname2id(__k_DWDeleteLogFieldValueEntityId, "DWDeleteLog");
                __k_DWFieldName_ID = PredefinedFunctions.Fieldname2id(__k_DWDeleteLogFieldValueEntityId, "DWFieldName");
                __k_FieldValue_ID = PredefinedFunctions.Fieldname2id(__k_DWDeleteLogFieldValueEntityId, "FieldValue");
                __k_EntityKey_Idx_ID = PredefinedFunctions.Indexname2id(__k_DWDeleteLogFieldValueEntityId, "EntityKey");
            }
            catch (Exception exception) { throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception); }
        }

        public DWDeleteLogFieldValueEntity(int _dummyToEnforceUniqueConstructor)
            : base(_dummyToEnforceUniqueConstructor)
        {
        }

        public DWDeleteLogFieldValueEntity(ICursor _cursor)
            : base(_cursor)
        {
        }

        public override Common makeRecord()
        {
            return new DWDeleteLogFieldValueEntity();
        }

        public long DWDeleteLog
        {
            get
            {
                return (long) this.Field(__k_DWDeleteLog_ID);
            }
            set
            {
                this.FieldSet(value, __k_DWDeleteLog_ID);
            }
        }

        public string DWFieldName
        {
            get
            {
                return (string) this.Field(__k_DWFieldName_ID);
            }
            set
            {
                this.FieldSet(value, __k_DWFieldName_ID);
            }
        }

        public string FieldValue
        {
            get
            {
                return (string) this.Field(__k_FieldValue_ID);
            }
            set
            {
                this.FieldSet(value, __k_FieldValue_ID);
            }
        }

        public override int __tablehandle()
        {
            return __k_DWDeleteLogFieldValueEntityId;
        }

        public DWDeleteLogFieldValueEntity orig()
        {
            Common common = base.orig();
            if (common.GetType() == typeof(Common))
            {
                DWDeleteLogFieldValueEntity entity = new DWDeleteLogFieldValueEntity();
                entity.SetNullCursor();
                return entity;
            }
            return (DWDeleteLogFieldValueEntity) common.GetMapTable();
        }

        public DWDeleteLogFieldValueEntity data()
        {
            Common common = base.data();
            if (common.GetType() == typeof(Common))
            {
                DWDeleteLogFieldValueEntity entity = new DWDeleteLogFieldValueEntity();
                entity.SetNullCursor();
                return entity;
            }
            return (DWDeleteLogFieldValueEntity) common.GetMapTable();
        }

        public DWDeleteLogFieldValueEntity data(Common _callerRecord)
        {
            Common common = base.data(_callerRecord);
            if (common.GetType() == typeof(Common))
            {
                DWDeleteLogFieldValueEntity entity = new DWDeleteLogFieldValueEntity();
                entity.SetNullCursor();
                return entity;
            }
            return (DWDeleteLogFieldValueEntity) common.GetMapTable();
        }

        public override void __doInsert()
        {
            bool flag = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxDataEntityView_DWDeleteLogFieldValueEntity.xpp", "Dynamics.AX.Application.DWDeleteLogFieldValueEntity::__doInsert", 13u);
                flag = ManagedSessionState.EnterPublisherScope("table:DWDeleteLogFieldValueEntity.__doInsert", 895972010, "Dynamicweb");
                XppPrePostArgs firePreEvents = null;
                if ((preInsertHandler != null) || (postInsertHandler != null))
                {
                    firePreEvents = new XppPrePostArgs(this);
                    if (preInsertHandler != null)
                    {
                        preInsertHandler(firePreEvents);
                    }
                }
                this.trackFieldExternallySet(false);
                DataEntityRuntimeContext entityCtx = (DataEntityRuntimeContext) new DataEntityRuntimeContext(DataEntityDatabaseOperation.Insert, this, (__Persister__) new __Persister__().VerifyKernelClass()).VerifyKernelClass();
                entityCtx.setCustomProperty("__HasDimensionDataSources__", false);
                entityCtx.setCustomProperty("__NeedsCountryRegionCode__", true);
                this.persistEntity(entityCtx);
                if (postInsertHandler != null)
                {
                    firePreEvents.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    postInsertHandler(firePreEvents);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxDataEntityView_DWDeleteLogFieldValueEntity.xpp", "Dynamics.AX.Application.DWDeleteLogFieldValueEntity::__doInsert", 13u);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("table:DWDeleteLogFieldValueEntity.__doInsert", 895972010, "Dynamicweb");
                }
            }
        }

        public override void __doUpdate()
        {
            bool flag = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxDataEntityView_DWDeleteLogFieldValueEntity.xpp", "Dynamics.AX.Application.DWDeleteLogFieldValueEntity::__doUpdate", 26u);
                flag = ManagedSessionState.EnterPublisherScope("table:DWDeleteLogFieldValueEntity.__doUpdate", 895972010, "Dynamicweb");
                XppPrePostArgs firePreEvents = null;
                if ((preUpdateHandler != null) || (postUpdateHandler != null))
                {
                    firePreEvents = new XppPrePostArgs(this);
                    if (preUpdateHandler != null)
                    {
                        preUpdateHandler(firePreEvents);
                    }
                }
                this.trackFieldExternallySet(false);
                DataEntityRuntimeContext entityCtx = (DataEntityRuntimeContext) new DataEntityRuntimeContext(DataEntityDatabaseOperation.Update, this, (__Persister__) new __Persister__().VerifyKernelClass()).VerifyKernelClass();
                entityCtx.setCustomProperty("__HasDimensionDataSources__", false);
                entityCtx.setCustomProperty("__NeedsCountryRegionCode__", true);
                this.persistEntity(entityCtx);
                if (postUpdateHandler != null)
                {
                    firePreEvents.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    postUpdateHandler(firePreEvents);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxDataEntityView_DWDeleteLogFieldValueEntity.xpp", "Dynamics.AX.Application.DWDeleteLogFieldValueEntity::__doUpdate", 26u);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("table:DWDeleteLogFieldValueEntity.__doUpdate", 895972010, "Dynamicweb");
                }
            }
        }

        public override void __doDelete()
        {
            bool flag = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxDataEntityView_DWDeleteLogFieldValueEntity.xpp", "Dynamics.AX.Application.DWDeleteLogFieldValueEntity::__doDelete", 36u);
                flag = ManagedSessionState.EnterPublisherScope("table:DWDeleteLogFieldValueEntity.__doDelete", 895972010, "Dynamicweb");
                XppPrePostArgs firePreEvents = null;
                if ((preDeleteHandler != null) || (postDeleteHandler != null))
                {
                    firePreEvents = new XppPrePostArgs(this);
                    if (preDeleteHandler != null)
                    {
                        preDeleteHandler(firePreEvents);
                    }
                }
                DataEntityRuntimeContext entityCtx = (DataEntityRuntimeContext) new DataEntityRuntimeContext(DataEntityDatabaseOperation.Delete, this, (__Persister__) new __Persister__().VerifyKernelClass()).VerifyKernelClass();
                entityCtx.setCustomProperty("__HasDimensionDataSources__", false);
                entityCtx.setCustomProperty("__NeedsCountryRegionCode__", true);
                this.persistEntity(entityCtx);
                if (postDeleteHandler != null)
                {
                    firePreEvents.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    postDeleteHandler(firePreEvents);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxDataEntityView_DWDeleteLogFieldValueEntity.xpp", "Dynamics.AX.Application.DWDeleteLogFieldValueEntity::__doDelete", 36u);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("table:DWDeleteLogFieldValueEntity.__doDelete", 895972010, "Dynamicweb");
                }
            }
        }

        protected override string getDataEntityWritableDataSourceIds()
        {
            bool flag = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxDataEntityView_DWDeleteLogFieldValueEntity.xpp", "Dynamics.AX.Application.DWDeleteLogFieldValueEntity::getDataEntityWritableDataSourceIds", 41u);
                flag = ManagedSessionState.EnterPublisherScope("table:DWDeleteLogFieldValueEntity.getDataEntityWritableDataSourceIds", 895972010, "Dynamicweb");
                return "1";
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxDataEntityView_DWDeleteLogFieldValueEntity.xpp", "Dynamics.AX.Application.DWDeleteLogFieldValueEntity::getDataEntityWritableDataSourceIds", 41u);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("table:DWDeleteLogFieldValueEntity.getDataEntityWritableDataSourceIds", 895972010, "Dynamicweb");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get { return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(Dynamics.AX.Application.DWDeleteLogFieldValueEntity), this); }
        }

        private partial class __Persister__ : SysDataEntityPersister
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static readonly int __k___Persister__Id;

            public DWDeleteLogFieldValue m_DWDeleteLogFieldValue;

            public __Persister__() : base()
            {
                this.__InitFields();
            }

            private void __InitFields()
            {
                this.m_DWDeleteLogFieldValue = new DWDeleteLogFieldValue();
            }

            protected override void mapEntityToDataSources([In] DataEntityRuntimeContext _entityCtx)
            {
                bool flag = false;
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWDeleteLogFieldValueEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogFieldValueEntity+__Persister__::mapEntityToDataSources", 19u);
                    flag = ManagedSessionState.EnterPublisherScope("class:__Persister__.mapEntityToDataSources", 895972010, "Dynamicweb");
                    this.validateFieldFailed = false;
                    base.mapEntityToDataSource(_entityCtx, _entityCtx.getRuntimeContextByName("DWDeleteLogFieldValue"));
                    base.mapEntityToDataSourcesExtensions(_entityCtx);
                    if (this.validateFieldFailed)
                    {
                        throw XppExceptions.Throw(18);
                    }
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWDeleteLogFieldValueEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogFieldValueEntity+__Persister__::mapEntityToDataSources", 19u);
                    if (flag)
                    {
                        ManagedSessionState.LeavePublisherScope("class:__Persister__.mapEntityToDataSources", 895972010, "Dynamicweb");
                    }
                }
            }

            protected override bool saveDataSources([In] DataEntityRuntimeContext _entityCtx)
            {
                bool flag;
                bool flag2 = false;
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWDeleteLogFieldValueEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogFieldValueEntity+__Persister__::saveDataSources", 45u);
                    flag2 = ManagedSessionState.EnterPublisherScope("class:__Persister__.saveDataSources", 895972010, "Dynamicweb");
                    bool flag3 = true;
                    if (base.preSaveDataSource(_entityCtx, "DWDeleteLogFieldValue"))
                    {
                        DataEntityDataSourceRuntimeContext firstDataSource = null;
                        firstDataSource = _entityCtx.getRuntimeContextByName("DWDeleteLogFieldValue");
                        base.foreignKeyPropagationExtensions(_entityCtx, firstDataSource);
                        if (!base.saveDataSource(_entityCtx, firstDataSource))
                        {
                            return false;
                        }
                        base.postSaveDataSource();
                        base.preSaveDataSource(_entityCtx, "");
                        return flag3;
                    }
                    flag = false;
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWDeleteLogFieldValueEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogFieldValueEntity+__Persister__::saveDataSources", 45u);
                    if (flag2)
                    {
                        ManagedSessionState.LeavePublisherScope("class:__Persister__.saveDataSources", 895972010, "Dynamicweb");
                    }
                }
                return flag;
            }

            protected override bool deleteDataSources([In] DataEntityRuntimeContext _entityCtx)
            {
                bool flag;
                bool flag2 = false;
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWDeleteLogFieldValueEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogFieldValueEntity+__Persister__::deleteDataSources", 69u);
                    flag2 = ManagedSessionState.EnterPublisherScope("class:__Persister__.deleteDataSources", 895972010, "Dynamicweb");
                    bool flag3 = true;
                    if (base.preSaveDataSource(_entityCtx, "DWDeleteLogFieldValue"))
                    {
                        DataEntityDataSourceRuntimeContext firstDataSource = null;
                        firstDataSource = _entityCtx.getRuntimeContextByName("DWDeleteLogFieldValue");
                        if (!base.saveDataSource(_entityCtx, firstDataSource))
                        {
                            return false;
                        }
                        base.postSaveDataSource();
                        base.preSaveDataSource(_entityCtx, "");
                        return flag3;
                    }
                    flag = false;
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWDeleteLogFieldValueEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogFieldValueEntity+__Persister__::deleteDataSources", 69u);
                    if (flag2)
                    {
                        ManagedSessionState.LeavePublisherScope("class:__Persister__.deleteDataSources", 895972010, "Dynamicweb");
                    }
                }
                return flag;
            }

            private void mapToDataSource_DS1([In] DataEntityRuntimeContext _entityCtx, [In] DataEntityDataSourceRuntimeContext _dataSourceCtx, [In] DWDeleteLogFieldValue _dWDeleteLogFieldValue, [In] DWDeleteLogFieldValueEntity _dWDeleteLogFieldValueEntity)
            {
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWDeleteLogFieldValueEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogFieldValueEntity+__Persister__::mapToDataSource_DS1", 78u);
                    base.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _dWDeleteLogFieldValueEntity, DWDeleteLogFieldValueEntity.__k_DWDeleteLog_ID, _dWDeleteLogFieldValue, DWDeleteLogFieldValue.__k_DWDeleteLog_ID, 1);
                    base.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _dWDeleteLogFieldValueEntity, DWDeleteLogFieldValueEntity.__k_DWFieldName_ID, _dWDeleteLogFieldValue, DWDeleteLogFieldValue.__k_DWFieldName_ID, 1);
                    base.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _dWDeleteLogFieldValueEntity, DWDeleteLogFieldValueEntity.__k_FieldValue_ID, _dWDeleteLogFieldValue, DWDeleteLogFieldValue.__k_FieldValue_ID, 1);
                    base.mapToDataSourceExtensions(_dataSourceCtx, _dWDeleteLogFieldValue, _dWDeleteLogFieldValueEntity);
                    _dWDeleteLogFieldValue.trackFieldExternallySet(false);
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWDeleteLogFieldValueEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogFieldValueEntity+__Persister__::mapToDataSource_DS1", 78u);
                }
            }

            protected override void doMapEntityToDataSource([In] DataEntityRuntimeContext _entityCtx, [In] DataEntityDataSourceRuntimeContext _dataSourceCtx)
            {
                bool flag = false;
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWDeleteLogFieldValueEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogFieldValueEntity+__Persister__::doMapEntityToDataSource", 90u);
                    flag = ManagedSessionState.EnterPublisherScope("class:__Persister__.doMapEntityToDataSource", 895972010, "Dynamicweb");
                    if (EqualHelper.Equal(_dataSourceCtx.id(), 1))
                    {
                        this.mapToDataSource_DS1(_entityCtx, _dataSourceCtx, (DWDeleteLogFieldValue) _dataSourceCtx.getBuffer(), (DWDeleteLogFieldValueEntity) _entityCtx.getEntityRecord());
                    }
                    else
                    {
                        base.doMapEntityToDataSourceExtensions(_entityCtx, _dataSourceCtx);
                    }
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWDeleteLogFieldValueEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogFieldValueEntity+__Persister__::doMapEntityToDataSource", 90u);
                    if (flag)
                    {
                        ManagedSessionState.LeavePublisherScope("class:__Persister__.doMapEntityToDataSource", 895972010, "Dynamicweb");
                    }
                }
            }

            private void mapFromDataSource_DS1([In] DataEntityDataSourceRuntimeContext _dataSourceCtx, [In] DWDeleteLogFieldValue _dWDeleteLogFieldValue, [In] DWDeleteLogFieldValueEntity _dWDeleteLogFieldValueEntity)
            {
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWDeleteLogFieldValueEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogFieldValueEntity+__Persister__::mapFromDataSource_DS1", 99u);
                    base.mapDataSourceFieldToEntityField(_dWDeleteLogFieldValue, DWDeleteLogFieldValue.__k_DWDeleteLog_ID, _dWDeleteLogFieldValueEntity, DWDeleteLogFieldValueEntity.__k_DWDeleteLog_ID, false);
                    base.mapDataSourceFieldToEntityField(_dWDeleteLogFieldValue, DWDeleteLogFieldValue.__k_DWFieldName_ID, _dWDeleteLogFieldValueEntity, DWDeleteLogFieldValueEntity.__k_DWFieldName_ID, false);
                    base.mapDataSourceFieldToEntityField(_dWDeleteLogFieldValue, DWDeleteLogFieldValue.__k_FieldValue_ID, _dWDeleteLogFieldValueEntity, DWDeleteLogFieldValueEntity.__k_FieldValue_ID, false);
                    base.mapFromDataSourceExtensions(_dataSourceCtx, _dWDeleteLogFieldValue, _dWDeleteLogFieldValueEntity);
                    _dWDeleteLogFieldValueEntity.fromViewDataSource(_dataSourceCtx.id(), _dWDeleteLogFieldValue);
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWDeleteLogFieldValueEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogFieldValueEntity+__Persister__::mapFromDataSource_DS1", 99u);
                }
            }

            protected override void doMapDataSourceToEntity([In] DataEntityRuntimeContext _entityCtx, [In] DataEntityDataSourceRuntimeContext _dataSourceCtx)
            {
                bool flag = false;
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWDeleteLogFieldValueEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogFieldValueEntity+__Persister__::doMapDataSourceToEntity", 111u);
                    flag = ManagedSessionState.EnterPublisherScope("class:__Persister__.doMapDataSourceToEntity", 895972010, "Dynamicweb");
                    if (EqualHelper.Equal(_dataSourceCtx.id(), 1))
                    {
                        this.mapFromDataSource_DS1(_dataSourceCtx, (DWDeleteLogFieldValue) _dataSourceCtx.getBuffer(), (DWDeleteLogFieldValueEntity) _entityCtx.getEntityRecord());
                    }
                    else
                    {
                        base.doMapDataSourceToEntityExtensions(_entityCtx, _dataSourceCtx);
                    }
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWDeleteLogFieldValueEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogFieldValueEntity+__Persister__::doMapDataSourceToEntity", 111u);
                    if (flag)
                    {
                        ManagedSessionState.LeavePublisherScope("class:__Persister__.doMapDataSourceToEntity", 895972010, "Dynamicweb");
                    }
                }
            }

            protected override Common doFindDataSource([In] DataEntityRuntimeContext _entityCtx, [In] DataEntityDataSourceRuntimeContext _dataSourceCtx)
            {
                bool flag = false;
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWDeleteLogFieldValueEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogFieldValueEntity+__Persister__::doFindDataSource", 125u);
                    flag = ManagedSessionState.EnterPublisherScope("class:__Persister__.doFindDataSource", 895972010, "Dynamicweb");
                    if (EqualHelper.Equal(_dataSourceCtx.id(), 1))
                    {
                        return this.LookForUniqueKeyMatch_DS1((DWDeleteLogFieldValueEntity) _entityCtx.getEntityRecord(), (DWDeleteLogFieldValue) _dataSourceCtx.getBuffer());
                    }
                    return base.doFindDataSourceExtensions(_entityCtx, _dataSourceCtx);
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWDeleteLogFieldValueEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogFieldValueEntity+__Persister__::doFindDataSource", 125u);
                    if (flag)
                    {
                        ManagedSessionState.LeavePublisherScope("class:__Persister__.doFindDataSource", 895972010, "Dynamicweb");
                    }
                }
            }

            [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethodAttribute]
            protected virtual bool isAnyMappedDataSourceFieldSet_DS1([In] DWDeleteLogFieldValueEntity _dWDeleteLogFieldValueEntity, [In, Optional] string disabledConfigKey, [In, Optional, DefaultParameterValue(true)] bool skip___ReportingOnlyEnabled)
            {
                bool flag = false;
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWDeleteLogFieldValueEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogFieldValueEntity+__Persister__::isAnyMappedDataSourceFieldSet_DS1", 143u);
                    flag = ManagedSessionState.EnterPublisherScope("class:__Persister__.isAnyMappedDataSourceFieldSet_DS1", 895972010, "Dynamicweb");
                    if (skip___ReportingOnlyEnabled)
                    {
                        disabledConfigKey = null;
                    }
                    if (_dWDeleteLogFieldValueEntity.isFieldSet(DWDeleteLogFieldValueEntity.__k_DWDeleteLog_ID))
                    {
                        return true;
                    }
                    if (_dWDeleteLogFieldValueEntity.isFieldSet(DWDeleteLogFieldValueEntity.__k_DWFieldName_ID))
                    {
                        return true;
                    }
                    if (_dWDeleteLogFieldValueEntity.isFieldSet(DWDeleteLogFieldValueEntity.__k_FieldValue_ID))
                    {
                        return true;
                    }
                    bool flag2 = false;
                    flag2 = base.isAnyMappedDataSourceFieldSetExtensions(_dWDeleteLogFieldValueEntity, disabledConfigKey);
                    return flag2;
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWDeleteLogFieldValueEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogFieldValueEntity+__Persister__::isAnyMappedDataSourceFieldSet_DS1", 143u);
                    if (flag)
                    {
                        ManagedSessionState.LeavePublisherScope("class:__Persister__.isAnyMappedDataSourceFieldSet_DS1", 895972010, "Dynamicweb");
                    }
                }
            }

            protected override bool isAnyMappedDataSourceFieldSet([In] DataEntityRuntimeContext _entityCtx, [In] DataEntityDataSourceRuntimeContext _dataSourceCtx)
            {
                bool flag2 = false;
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWDeleteLogFieldValueEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogFieldValueEntity+__Persister__::isAnyMappedDataSourceFieldSet", 157u);
                    flag2 = ManagedSessionState.EnterPublisherScope("class:__Persister__.isAnyMappedDataSourceFieldSet", 895972010, "Dynamicweb");
                    bool flag3 = false;
                    if (EqualHelper.Equal(_dataSourceCtx.id(), 1))
                    {
                        return this.isAnyMappedDataSourceFieldSet_DS1((DWDeleteLogFieldValueEntity) _entityCtx.getEntityRecord());
                    }
                    flag3 = base.isAnyMappedDataSourceFieldSet_DSExtensions(_entityCtx, _dataSourceCtx);
                    return flag3;
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWDeleteLogFieldValueEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogFieldValueEntity+__Persister__::isAnyMappedDataSourceFieldSet", 157u);
                    if (flag2)
                    {
                        ManagedSessionState.LeavePublisherScope("class:__Persister__.isAnyMappedDataSourceFieldSet", 895972010, "Dynamicweb");
                    }
                }
            }

            private bool validateDataSource_DS1([In] DataEntityRuntimeContext _entityCtx, [In] DWDeleteLogFieldValueEntity _dWDeleteLogFieldValueEntity, [In] DataEntityDataSourceRuntimeContext _dataSourceCtx, [In] DWDeleteLogFieldValue _dWDeleteLogFieldValue)
            {
                bool flag;
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWDeleteLogFieldValueEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogFieldValueEntity+__Persister__::validateDataSource_DS1", 166u);
                    bool flag2 = true;
                    flag2 = (base.validateMappedDataSourceField(_entityCtx, _dataSourceCtx, "", "", ContainerHelper.connull, _dWDeleteLogFieldValueEntity, DWDeleteLogFieldValueEntity.__k_DWDeleteLog_ID, "DWDeleteLogFieldValueEntity.DWDeleteLog", _dWDeleteLogFieldValue, DWDeleteLogFieldValue.__k_DWDeleteLog_ID, false, false, true, 1) ? flag2 : false);
                    flag2 = (base.validateMappedDataSourceField(_entityCtx, _dataSourceCtx, "", "", ContainerHelper.connull, _dWDeleteLogFieldValueEntity, DWDeleteLogFieldValueEntity.__k_DWFieldName_ID, "DWDeleteLogFieldValueEntity.DWFieldName", _dWDeleteLogFieldValue, DWDeleteLogFieldValue.__k_DWFieldName_ID, false, false, true, 1) ? flag2 : false);
                    flag2 = (base.validateMappedDataSourceField(_entityCtx, _dataSourceCtx, "", "", ContainerHelper.connull, _dWDeleteLogFieldValueEntity, DWDeleteLogFieldValueEntity.__k_FieldValue_ID, "DWDeleteLogFieldValueEntity.FieldValue", _dWDeleteLogFieldValue, DWDeleteLogFieldValue.__k_FieldValue_ID, false, false, true, 1) ? flag2 : false);
                    flag2 = (base.validateDataSourceExtensions(_entityCtx, _dWDeleteLogFieldValueEntity, _dataSourceCtx, _dWDeleteLogFieldValue) ? flag2 : false);
                    flag = flag2;
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWDeleteLogFieldValueEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogFieldValueEntity+__Persister__::validateDataSource_DS1", 166u);
                }
                return flag;
            }

            protected override bool validateDataSource([In] DataEntityRuntimeContext _entityCtx, [In] DataEntityDataSourceRuntimeContext _dataSourceCtx)
            {
                bool flag2 = false;
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWDeleteLogFieldValueEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogFieldValueEntity+__Persister__::validateDataSource", 180u);
                    flag2 = ManagedSessionState.EnterPublisherScope("class:__Persister__.validateDataSource", 895972010, "Dynamicweb");
                    bool flag3 = true;
                    if (EqualHelper.Equal(_dataSourceCtx.id(), 1))
                    {
                        return this.validateDataSource_DS1(_entityCtx, (DWDeleteLogFieldValueEntity) _entityCtx.getEntityRecord(), _dataSourceCtx, (DWDeleteLogFieldValue) _dataSourceCtx.getBuffer());
                    }
                    flag3 = base.validateDataSourceExtensions_DSExtensions(_entityCtx, _dataSourceCtx);
                    return flag3;
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWDeleteLogFieldValueEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogFieldValueEntity+__Persister__::validateDataSource", 180u);
                    if (flag2)
                    {
                        ManagedSessionState.LeavePublisherScope("class:__Persister__.validateDataSource", 895972010, "Dynamicweb");
                    }
                }
            }

            private void mapToMatchingRecord_DS1([In] DataEntityDataSourceRuntimeContext _dataSourceCtx, [In] DWDeleteLogFieldValue _dWDeleteLogFieldValue, [In] DWDeleteLogFieldValue _matchingRecord)
            {
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWDeleteLogFieldValueEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogFieldValueEntity+__Persister__::mapToMatchingRecord_DS1", 188u);
                    base.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _dWDeleteLogFieldValue, DWDeleteLogFieldValue.__k_DWDeleteLog_ID, _matchingRecord, DWDeleteLogFieldValue.__k_DWDeleteLog_ID, 1);
                    base.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _dWDeleteLogFieldValue, DWDeleteLogFieldValue.__k_DWFieldName_ID, _matchingRecord, DWDeleteLogFieldValue.__k_DWFieldName_ID, 1);
                    base.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _dWDeleteLogFieldValue, DWDeleteLogFieldValue.__k_FieldValue_ID, _matchingRecord, DWDeleteLogFieldValue.__k_FieldValue_ID, 1);
                    base.mapToMatchingRecordExtensions(_dataSourceCtx, "DWDeleteLogFieldValueEntity", _dWDeleteLogFieldValue, _matchingRecord);
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWDeleteLogFieldValueEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogFieldValueEntity+__Persister__::mapToMatchingRecord_DS1", 188u);
                }
            }

            protected override void mapDataSourceToMatchingRecord([In] DataEntityDataSourceRuntimeContext _dataSourceCtx, [In] Common _matchingRecord)
            {
                bool flag = false;
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWDeleteLogFieldValueEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogFieldValueEntity+__Persister__::mapDataSourceToMatchingRecord", 200u);
                    flag = ManagedSessionState.EnterPublisherScope("class:__Persister__.mapDataSourceToMatchingRecord", 895972010, "Dynamicweb");
                    if (EqualHelper.Equal(_dataSourceCtx.id(), 1))
                    {
                        this.mapToMatchingRecord_DS1(_dataSourceCtx, (DWDeleteLogFieldValue) _dataSourceCtx.getBuffer(), (DWDeleteLogFieldValue) _matchingRecord);
                    }
                    else
                    {
                        base.mapDataSourceToMatchingRecordExtensions(_dataSourceCtx, _matchingRecord);
                    }
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWDeleteLogFieldValueEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogFieldValueEntity+__Persister__::mapDataSourceToMatchingRecord", 200u);
                    if (flag)
                    {
                        ManagedSessionState.LeavePublisherScope("class:__Persister__.mapDataSourceToMatchingRecord", 895972010, "Dynamicweb");
                    }
                }
            }

            protected override void validateConfigurationKeys([In] DataEntityRuntimeContext _entityCtx)
            {
                bool flag = false;
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWDeleteLogFieldValueEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogFieldValueEntity+__Persister__::validateConfigurationKeys", 203u);
                    flag = ManagedSessionState.EnterPublisherScope("class:__Persister__.validateConfigurationKeys", 895972010, "Dynamicweb");
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWDeleteLogFieldValueEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogFieldValueEntity+__Persister__::validateConfigurationKeys", 203u);
                    if (flag)
                    {
                        ManagedSessionState.LeavePublisherScope("class:__Persister__.validateConfigurationKeys", 895972010, "Dynamicweb");
                    }
                }
            }

            protected override void initializeDataSources([In] DataEntityRuntimeContext _entityCtx)
            {
                bool flag = false;
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWDeleteLogFieldValueEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogFieldValueEntity+__Persister__::initializeDataSources", 208u);
                    flag = ManagedSessionState.EnterPublisherScope("class:__Persister__.initializeDataSources", 895972010, "Dynamicweb");
                    base.initializeDataSource(_entityCtx, "DWDeleteLogFieldValue", this.m_DWDeleteLogFieldValue, this.getDataSourceId("DWDeleteLogFieldValue"), this.getDataSourceId("DWDeleteLogFieldValue"), false, false, false, false, false);
                    base.initializeDataSourcesExtensions(_entityCtx);
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWDeleteLogFieldValueEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogFieldValueEntity+__Persister__::initializeDataSources", 208u);
                    if (flag)
                    {
                        ManagedSessionState.LeavePublisherScope("class:__Persister__.initializeDataSources", 895972010, "Dynamicweb");
                    }
                }
            }

            private DWDeleteLogFieldValue LookForUniqueKeyMatch_DS1([In] DWDeleteLogFieldValueEntity _dWDeleteLogFieldValueEntity, [In] DWDeleteLogFieldValue _dWDeleteLogFieldValue)
            {
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWDeleteLogFieldValueEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogFieldValueEntity+__Persister__::LookForUniqueKeyMatch_DS1", 227u);
                    DWDeleteLogFieldValue only = new DWDeleteLogFieldValue();
                    only.SetNullCursor();
                    only.Find(only.__tablehandle());
                    only.ForUpdate();
                    only.FirstOnly();
                    binNode deleteLogMatch = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(only, DWDeleteLogFieldValue.__k_DWDeleteLog_ID), new valueNode(_dWDeleteLogFieldValue.DWDeleteLog), 18);
                    binNode fieldNameMatch = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(only, DWDeleteLogFieldValue.__k_DWFieldName_ID), new valueNode(_dWDeleteLogFieldValue.DWFieldName), 18);
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(deleteLogMatch, fieldNameMatch, 13), only);
                    only.EndFind();
                    return only;
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWDeleteLogFieldValueEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogFieldValueEntity+__Persister__::LookForUniqueKeyMatch_DS1", 227u);
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
            internal object __Extensions
            {
                get { return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(Dynamics.AX.Application.DWDeleteLogFieldValueEntity.__Persister__), this); }
            }
        }
        public class DWDeleteLogFieldValueEntityCoCHelper
        {
            static DWDeleteLogFieldValueEntityCoCHelper()
            {
            }
        }
        public class DWDeleteLogFieldValueEntityDebuggerProxy
        {
            private DWDeleteLogFieldValueEntity debuggedObject;
            public DWDeleteLogFieldValueEntityDebuggerProxy(DWDeleteLogFieldValueEntity debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }

            public object DWDeleteLog
            {
                get { return this.debuggedObject.GetDebuggerDisplay("DWDeleteLog"); }
                set { this.debuggedObject.SetInt64FieldValue("DWDeleteLog", value); }
            }

            public string DWFieldName
            {
                get { return ((string)this.debuggedObject.GetDebuggerDisplay("DWFieldName")); }
                set { this.debuggedObject.SetNullableFieldValue("DWFieldName", value); }
            }

            public string FieldValue
            {
                get { return ((string)this.debuggedObject.GetDebuggerDisplay("FieldValue")); }
                set { this.debuggedObject.SetNullableFieldValue("FieldValue", value); }
            }

            public object Base_Fields
            {
                get
                {
                    TableSystemFields tableSystemFieldsView = new TableSystemFields (this.debuggedObject);
                    return tableSystemFieldsView;
                }
            }

            public object Extension_Fields
            {
                get
                {
                    TableExtensionFields tableExtensionFieldsView = new TableExtensionFields (this.debuggedObject);
                    return tableExtensionFieldsView;
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DWDeleteLog_ID;
        public static XppPrePostDelegate preInsertHandler;
        public static XppPrePostDelegate postInsertHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DWFieldName_ID;
        public static XppPrePostDelegate preUpdateHandler;
        public static XppPrePostDelegate postUpdateHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_FieldValue_ID;
        public static XppPrePostDelegate preDeleteHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_EntityKey_Idx_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DWDeleteLogFieldValueEntityId;

        public static XppPrePostDelegate postDeleteHandler;
    }
}
