using Microsoft.Dynamics.Ax.Xpp;
using System;
using System.Diagnostics;
using Microsoft.Dynamics.AX.DataAccess.Kernel;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using System.ComponentModel;
using Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application
{
  [Serializable]
  [CompilerType((CompilerElementType) 2)]
  [DebuggerTypeProxy(typeof (DWDeleteLogTableEntity.DWDeleteLogTableEntityDebuggerProxy))]
  public class DWDeleteLogTableEntity : Common
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static readonly int __k_DWDeleteLogTableEntityId;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static readonly int __k_DWTableName_ID;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static readonly int __k_TableName_ID;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static readonly int __k_LogRecordDeletes_ID;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static readonly int __k_EntityKey_Idx_ID;
    public static XppPrePostDelegate preInsertHandler;
    public static XppPrePostDelegate postInsertHandler;
    public static XppPrePostDelegate preUpdateHandler;
    public static XppPrePostDelegate postUpdateHandler;
    public static XppPrePostDelegate preDeleteHandler;
    public static XppPrePostDelegate postDeleteHandler;

    [GeneratedCode("xppc", "7.0.0.0")]
    static DWDeleteLogTableEntity()
    {
      try
      {
        __k_DWDeleteLogTableEntityId = PredefinedFunctions.Tablename2id("DWDeleteLogTableEntity");
        __k_DWTableName_ID = PredefinedFunctions.Fieldname2id(DWDeleteLogTableEntity.__k_DWDeleteLogTableEntityId, "DWTableName");
        __k_TableName_ID = PredefinedFunctions.Fieldname2id(DWDeleteLogTableEntity.__k_DWDeleteLogTableEntityId, "TableName");
        __k_LogRecordDeletes_ID = PredefinedFunctions.Fieldname2id(DWDeleteLogTableEntity.__k_DWDeleteLogTableEntityId, "LogRecordDeletes");
        __k_EntityKey_Idx_ID = PredefinedFunctions.Indexname2id(DWDeleteLogTableEntity.__k_DWDeleteLogTableEntityId, "EntityKey");
      }
      catch (Exception ex)
      {
        throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
      }
    }

    public DWDeleteLogTableEntity()
      : base(DWDeleteLogTableEntity.__k_DWDeleteLogTableEntityId)
    {
    }

    public DWDeleteLogTableEntity(int _nOcNt)
      : base(_nOcNt)
    {
    }

    public DWDeleteLogTableEntity(ICursor ptG)
      : base(ptG)
    {
    }

    public override Common makeRecord()
    {
      return (Common) new DWDeleteLogTableEntity();
    }

    public string DWTableName
    {
      get
      {
        return (string) this.Field(DWDeleteLogTableEntity.__k_DWTableName_ID);
      }
      set
      {
        this.FieldSet((object) value, DWDeleteLogTableEntity.__k_DWTableName_ID);
      }
    }

    public string TableName
    {
      get
      {
        return (string) this.Field(DWDeleteLogTableEntity.__k_TableName_ID);
      }
      set
      {
        this.FieldSet((object) value, DWDeleteLogTableEntity.__k_TableName_ID);
      }
    }

    public NoYes LogRecordDeletes
    {
      get
      {
        return (NoYes) this.Field(DWDeleteLogTableEntity.__k_LogRecordDeletes_ID);
      }
      set
      {
        this.FieldSet((object) value, DWDeleteLogTableEntity.__k_LogRecordDeletes_ID);
      }
    }

    public override int __tablehandle()
    {
      return DWDeleteLogTableEntity.__k_DWDeleteLogTableEntityId;
    }

    public DWDeleteLogTableEntity orig()
    {
      Common common = base.orig();
      if ((object) ((object) common).GetType() != (object) typeof (Common)) 
        return (DWDeleteLogTableEntity) common.GetMapTable();
      DWDeleteLogTableEntity dwDeleteLogTableEntity1 = new DWDeleteLogTableEntity();
      dwDeleteLogTableEntity1.SetNullCursor();
      return dwDeleteLogTableEntity1;
    }

    public DWDeleteLogTableEntity data()
    {
      Common common = base.data();
      if ((object) ((object) common).GetType() != (object) typeof (Common)) 
        return (DWDeleteLogTableEntity) common.GetMapTable();
      DWDeleteLogTableEntity dwDeleteLogTableEntity1 = new DWDeleteLogTableEntity();
      dwDeleteLogTableEntity1.SetNullCursor();
      return dwDeleteLogTableEntity1;
    }

    public DWDeleteLogTableEntity data(Common _keyBuffer)
    {
      Common common = base.data(_keyBuffer);
      if ((object) ((object) common).GetType() != (object) typeof (Common)) 
        return (DWDeleteLogTableEntity) common.GetMapTable();
      DWDeleteLogTableEntity dwDeleteLogTableEntity1 = new DWDeleteLogTableEntity();
      dwDeleteLogTableEntity1.SetNullCursor();
      return dwDeleteLogTableEntity1;
    }

    public override void __doInsert()
    {
      string name = "table:DWDeleteLogTableEntity.__doInsert";
      bool flag = false;
      XppPrePostArgs xppPrePostArgs = null;
      try
      {
        Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Norrovia\\AxDataEntityView_DWDeleteLogTableEntity.xpp", "Dynamics.AX.Application.DWDeleteLogTableEntity::__doInsert", 13U);
        flag = ManagedSessionState.EnterPublisherScope(name, 895972010, "Norrovia");
        if (preInsertHandler != null || postInsertHandler != null)
        {
          xppPrePostArgs = new XppPrePostArgs((object) this);
          if (preInsertHandler != null)
            preInsertHandler(xppPrePostArgs);
        }
        this.trackFieldExternallySet(false);
        DataEntityRuntimeContext context = (DataEntityRuntimeContext) new DataEntityRuntimeContext(DataEntityDatabaseOperation.Insert, (Common) this, (DataEntityPersister) new DWDeleteLogTableEntity.__Persister__().VerifyKernelClass()).VerifyKernelClass();
        context.setCustomProperty("__HasDimensionDataSources__", (object) false);
        context.setCustomProperty("__NeedsCountryRegionCode__", (object) true);
        this.persistEntity(context);
        if (postInsertHandler == null)
          return;
        xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
        postInsertHandler(xppPrePostArgs);
      }
      finally
      {
        Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Norrovia\\AxDataEntityView_DWDeleteLogTableEntity.xpp", "Dynamics.AX.Application.DWDeleteLogTableEntity::__doInsert", 13U);
        if (flag)
          ManagedSessionState.LeavePublisherScope(name, 895972010, "Norrovia");
      }
    }

    public override void __doUpdate()
    {
      string name = "table:DWDeleteLogTableEntity.__doUpdate";
      bool flag = false;
      XppPrePostArgs xppPrePostArgs = null;
      try
      {
        Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Norrovia\\AxDataEntityView_DWDeleteLogTableEntity.xpp", "Dynamics.AX.Application.DWDeleteLogTableEntity::__doUpdate", 26U);
        flag = ManagedSessionState.EnterPublisherScope(name, 895972010, "Norrovia");
        if (preUpdateHandler != null || postUpdateHandler != null)
        {
          xppPrePostArgs = new XppPrePostArgs((object) this);
          if (preUpdateHandler != null)
            preUpdateHandler(xppPrePostArgs);
        }
        this.trackFieldExternallySet(false);
        DataEntityRuntimeContext context = (DataEntityRuntimeContext) new DataEntityRuntimeContext(DataEntityDatabaseOperation.Update, (Common) this, (DataEntityPersister) new DWDeleteLogTableEntity.__Persister__().VerifyKernelClass()).VerifyKernelClass();
        context.setCustomProperty("__HasDimensionDataSources__", (object) false);
        context.setCustomProperty("__NeedsCountryRegionCode__", (object) true);
        this.persistEntity(context);
        if (postUpdateHandler == null)
          return;
        xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
        postUpdateHandler(xppPrePostArgs);
      }
      finally
      {
        Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Norrovia\\AxDataEntityView_DWDeleteLogTableEntity.xpp", "Dynamics.AX.Application.DWDeleteLogTableEntity::__doUpdate", 26U);
        if (flag)
          ManagedSessionState.LeavePublisherScope(name, 895972010, "Norrovia");
      }
    }

    public override void __doDelete()
    {
      string name = "table:DWDeleteLogTableEntity.__doDelete";
      bool flag = false;
      XppPrePostArgs xppPrePostArgs = null;
      try
      {
        Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Norrovia\\AxDataEntityView_DWDeleteLogTableEntity.xpp", "Dynamics.AX.Application.DWDeleteLogTableEntity::__doDelete", 36U);
        flag = ManagedSessionState.EnterPublisherScope(name, 895972010, "Norrovia");
        if (preDeleteHandler != null || postDeleteHandler != null)
        {
          xppPrePostArgs = new XppPrePostArgs((object) this);
          if (preDeleteHandler != null)
            preDeleteHandler(xppPrePostArgs);
        }
        DataEntityRuntimeContext context = (DataEntityRuntimeContext) new DataEntityRuntimeContext(DataEntityDatabaseOperation.Delete, (Common) this, (DataEntityPersister) new DWDeleteLogTableEntity.__Persister__().VerifyKernelClass()).VerifyKernelClass();
        context.setCustomProperty("__HasDimensionDataSources__", (object) false);
        context.setCustomProperty("__NeedsCountryRegionCode__", (object) true);
        this.persistEntity(context);
        if (postDeleteHandler == null)
          return;
        xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
        postDeleteHandler(xppPrePostArgs);
      }
      finally
      {
        Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Norrovia\\AxDataEntityView_DWDeleteLogTableEntity.xpp", "Dynamics.AX.Application.DWDeleteLogTableEntity::__doDelete", 36U);
        if (flag)
          ManagedSessionState.LeavePublisherScope(name, 895972010, "Norrovia");
      }
    }

    protected override string getDataEntityWritableDataSourceIds()
    {
      string name = "table:DWDeleteLogTableEntity.getDataEntityWritableDataSourceIds";
      bool flag = false;
      try
      {
        Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Norrovia\\AxDataEntityView_DWDeleteLogTableEntity.xpp", "Dynamics.AX.Application.DWDeleteLogTableEntity::getDataEntityWritableDataSourceIds", 41U);
        flag = ManagedSessionState.EnterPublisherScope(name, 895972010, "Norrovia");
        return "1";
      }
      finally
      {
        Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Norrovia\\AxDataEntityView_DWDeleteLogTableEntity.xpp", "Dynamics.AX.Application.DWDeleteLogTableEntity::getDataEntityWritableDataSourceIds", 41U);
        if (flag)
          ManagedSessionState.LeavePublisherScope(name, 895972010, "Norrovia");
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
    internal object __Extensions
    {
      get
      {
        return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof (DWDeleteLogTableEntity), (object) this);
      }
    }

    public class DWDeleteLogTableEntityCoCHelper
    {
    }

    public class DWDeleteLogTableEntityDebuggerProxy
    {
      private DWDeleteLogTableEntity debuggedObject;

      public DWDeleteLogTableEntityDebuggerProxy(DWDeleteLogTableEntity debuggedObject)
      {
        this.debuggedObject = debuggedObject;
      }

      public string DWTableName
      {
        get
        {
          return (string) this.debuggedObject.GetDebuggerDisplay("DWTableName");
        }
        set
        {
          this.debuggedObject.SetNullableFieldValue("DWTableName", (object) value);
        }
      }

      public string TableName
      {
        get
        {
          return (string) this.debuggedObject.GetDebuggerDisplay("TableName");
        }
        set
        {
          this.debuggedObject.SetNullableFieldValue("TableName", (object) value);
        }
      }

      public NoYes? LogRecordDeletes
      {
        get
        {
          object displayValue = this.debuggedObject.GetDebuggerDisplay("LogRecordDeletes");
          return displayValue == null ? new NoYes?() : new NoYes?((NoYes) (int) displayValue);
        }
        set
        {
          this.debuggedObject.SetNullableFieldValue("LogRecordDeletes", (object) value);
        }
      }

      public object Base_Fields
      {
        get
        {
          return (object) new TableSystemFields((Common) this.debuggedObject);
        }
      }

      public object Extension_Fields
      {
        get
        {
          return (object) new TableExtensionFields((Common) this.debuggedObject);
        }
      }
    }

    private class __Persister__ : SysDataEntityPersister
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public static readonly int __k___Persister__Id;
      public DWDeleteLogTable m_DWDeleteLogTable;

      public __Persister__()
      {
        this.__InitFields();
      }

      private void __InitFields()
      {
        this.m_DWDeleteLogTable = new DWDeleteLogTable();
      }

      private static DWDeleteLogTable toDataSourceBuffer(Common _buffer)
      {
        if ((object) _buffer != null && (object) ((object) _buffer).GetType() != (object) typeof (Common))
          return (DWDeleteLogTable) _buffer.GetMapTable();
        DWDeleteLogTable dwDeleteLogTable = new DWDeleteLogTable();
        dwDeleteLogTable.SetNullCursor();
        return dwDeleteLogTable;
      }

      private static DWDeleteLogTableEntity toEntityBuffer(Common _buffer)
      {
        if ((object) _buffer != null && (object) ((object) _buffer).GetType() != (object) typeof (Common))
          return (DWDeleteLogTableEntity) _buffer.GetMapTable();
        DWDeleteLogTableEntity dwDeleteLogTableEntity = new DWDeleteLogTableEntity();
        dwDeleteLogTableEntity.SetNullCursor();
        return dwDeleteLogTableEntity;
      }

      protected override void mapEntityToDataSources([In] DataEntityRuntimeContext _entityCtx)
      {
        string name = "class:__Persister__.mapEntityToDataSources";
        bool flag = false;
        try
        {
          Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWDeleteLogTableEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogTableEntity+__Persister__::mapEntityToDataSources", 19U);
          flag = ManagedSessionState.EnterPublisherScope(name, 895972010, "Norrovia");
          this.validateFieldFailed = false;
          ((DataEntityPersister) this).mapEntityToDataSource(_entityCtx, _entityCtx.getRuntimeContextByName("DWDeleteLogTable"));
          this.mapEntityToDataSourcesExtensions(_entityCtx);
          if (this.validateFieldFailed)
            throw XppExceptions.Throw(18);
        }
        finally
        {
          Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWDeleteLogTableEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogTableEntity+__Persister__::mapEntityToDataSources", 19U);
          if (flag)
            ManagedSessionState.LeavePublisherScope(name, 895972010, "Norrovia");
        }
      }

      protected override bool saveDataSources([In] DataEntityRuntimeContext _entityCtx)
      {
        string name = "class:__Persister__.saveDataSources";
        bool flag = false;
        try
        {
          Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWDeleteLogTableEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogTableEntity+__Persister__::saveDataSources", 45U);
          flag = ManagedSessionState.EnterPublisherScope(name, 895972010, "Norrovia");
          DataEntityDataSourceRuntimeContext dataSource = (DataEntityDataSourceRuntimeContext) null;
          if (!this.preSaveDataSource(_entityCtx, "DWDeleteLogTable"))
            return false;
          dataSource = _entityCtx.getRuntimeContextByName("DWDeleteLogTable");
          this.foreignKeyPropagationExtensions(_entityCtx, dataSource);
          if (!((DataEntityPersister) this).saveDataSource(_entityCtx, dataSource))
            return false;
          this.postSaveDataSource();
          this.preSaveDataSource(_entityCtx, "");
          return true;
        }
        finally
        {
          Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWDeleteLogTableEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogTableEntity+__Persister__::saveDataSources", 45U);
          if (flag)
            ManagedSessionState.LeavePublisherScope(name, 895972010, "Norrovia");
        }
      }

      protected override bool deleteDataSources([In] DataEntityRuntimeContext _entityCtx)
      {
        string name = "class:__Persister__.deleteDataSources";
        bool flag = false;
        try
        {
          Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWDeleteLogTableEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogTableEntity+__Persister__::deleteDataSources", 69U);
          flag = ManagedSessionState.EnterPublisherScope(name, 895972010, "Norrovia");
          DataEntityDataSourceRuntimeContext dataSource = (DataEntityDataSourceRuntimeContext) null;
          if (!this.preSaveDataSource(_entityCtx, "DWDeleteLogTable"))
            return false;
          dataSource = _entityCtx.getRuntimeContextByName("DWDeleteLogTable");
          if (!((DataEntityPersister) this).saveDataSource(_entityCtx, dataSource))
            return false;
          this.postSaveDataSource();
          this.preSaveDataSource(_entityCtx, "");
          return true;
        }
        finally
        {
          Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWDeleteLogTableEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogTableEntity+__Persister__::deleteDataSources", 69U);
          if (flag)
            ManagedSessionState.LeavePublisherScope(name, 895972010, "Norrovia");
        }
      }

      private void mapToDataSource_DS1([In] DataEntityRuntimeContext _entityCtx, [In] DataEntityDataSourceRuntimeContext _dataSourceCtx, [In] DWDeleteLogTable _dWDeleteLogTable, [In] DWDeleteLogTableEntity _dWDeleteLogTableEntity)
      {
        try
        {
          Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWDeleteLogTableEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogTableEntity+__Persister__::mapToDataSource_DS1", 78U);
          this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), (Common) _dWDeleteLogTableEntity, DWDeleteLogTableEntity.__k_DWTableName_ID, (Common) _dWDeleteLogTable, DWDeleteLogTable.__k_DWTableName_ID, 1);
          this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), (Common) _dWDeleteLogTableEntity, DWDeleteLogTableEntity.__k_TableName_ID, (Common) _dWDeleteLogTable, DWDeleteLogTable.__k_TableName_ID, 1);
          this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), (Common) _dWDeleteLogTableEntity, DWDeleteLogTableEntity.__k_LogRecordDeletes_ID, (Common) _dWDeleteLogTable, DWDeleteLogTable.__k_LogRecordDeletes_ID, 1);
          this.mapToDataSourceExtensions(_dataSourceCtx, (Common) _dWDeleteLogTable, (Common) _dWDeleteLogTableEntity);
          _dWDeleteLogTable.trackFieldExternallySet(false);
        }
        finally
        {
          Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWDeleteLogTableEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogTableEntity+__Persister__::mapToDataSource_DS1", 78U);
        }
      }

      protected override void doMapEntityToDataSource([In] DataEntityRuntimeContext _entityCtx, [In] DataEntityDataSourceRuntimeContext _dataSourceCtx)
      {
        string name = "class:__Persister__.doMapEntityToDataSource";
        bool flag = false;
        try
        {
          Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWDeleteLogTableEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogTableEntity+__Persister__::doMapEntityToDataSource", 90U);
          flag = ManagedSessionState.EnterPublisherScope(name, 895972010, "Norrovia");
          if (_dataSourceCtx.id() == 1)
            this.mapToDataSource_DS1(_entityCtx, _dataSourceCtx, toDataSourceBuffer(_dataSourceCtx.getBuffer()), toEntityBuffer(_entityCtx.getEntityRecord()));
          else
            this.doMapEntityToDataSourceExtensions(_entityCtx, _dataSourceCtx);
        }
        finally
        {
          Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWDeleteLogTableEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogTableEntity+__Persister__::doMapEntityToDataSource", 90U);
          if (flag)
            ManagedSessionState.LeavePublisherScope(name, 895972010, "Norrovia");
        }
      }

      private void mapFromDataSource_DS1([In] DataEntityDataSourceRuntimeContext _dataSourceCtx, [In] DWDeleteLogTable _dWDeleteLogTable, [In] DWDeleteLogTableEntity _dWDeleteLogTableEntity)
      {
        try
        {
          Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWDeleteLogTableEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogTableEntity+__Persister__::mapFromDataSource_DS1", 99U);
          this.mapDataSourceFieldToEntityField((Common) _dWDeleteLogTable, DWDeleteLogTable.__k_DWTableName_ID, (Common) _dWDeleteLogTableEntity, DWDeleteLogTableEntity.__k_DWTableName_ID, false);
          this.mapDataSourceFieldToEntityField((Common) _dWDeleteLogTable, DWDeleteLogTable.__k_TableName_ID, (Common) _dWDeleteLogTableEntity, DWDeleteLogTableEntity.__k_TableName_ID, false);
          this.mapDataSourceFieldToEntityField((Common) _dWDeleteLogTable, DWDeleteLogTable.__k_LogRecordDeletes_ID, (Common) _dWDeleteLogTableEntity, DWDeleteLogTableEntity.__k_LogRecordDeletes_ID, false);
          this.mapFromDataSourceExtensions(_dataSourceCtx, (Common) _dWDeleteLogTable, (Common) _dWDeleteLogTableEntity);
          _dWDeleteLogTableEntity.fromViewDataSource(_dataSourceCtx.id(), (Common) _dWDeleteLogTable);
        }
        finally
        {
          Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWDeleteLogTableEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogTableEntity+__Persister__::mapFromDataSource_DS1", 99U);
        }
      }

      protected override void doMapDataSourceToEntity([In] DataEntityRuntimeContext _entityCtx, [In] DataEntityDataSourceRuntimeContext _dataSourceCtx)
      {
        string name = "class:__Persister__.doMapDataSourceToEntity";
        bool flag = false;
        try
        {
          Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWDeleteLogTableEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogTableEntity+__Persister__::doMapDataSourceToEntity", 111U);
          flag = ManagedSessionState.EnterPublisherScope(name, 895972010, "Norrovia");
          if (_dataSourceCtx.id() == 1)
            this.mapFromDataSource_DS1(_dataSourceCtx, toDataSourceBuffer(_dataSourceCtx.getBuffer()), toEntityBuffer(_entityCtx.getEntityRecord()));
          else
            this.doMapDataSourceToEntityExtensions(_entityCtx, _dataSourceCtx);
        }
        finally
        {
          Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWDeleteLogTableEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogTableEntity+__Persister__::doMapDataSourceToEntity", 111U);
          if (flag)
            ManagedSessionState.LeavePublisherScope(name, 895972010, "Norrovia");
        }
      }

      protected override Common doFindDataSource([In] DataEntityRuntimeContext _entityCtx, [In] DataEntityDataSourceRuntimeContext _dataSourceCtx)
      {
        string name = "class:__Persister__.doFindDataSource";
        bool flag = false;
        try
        {
          Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWDeleteLogTableEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogTableEntity+__Persister__::doFindDataSource", 125U);
          flag = ManagedSessionState.EnterPublisherScope(name, 895972010, "Norrovia");
          Common common = new Common();
          common.SetNullCursor();
          if (_dataSourceCtx.id() == 1)
            common = (Common) this.LookForUniqueKeyMatch_DS1(toEntityBuffer(_entityCtx.getEntityRecord()), toDataSourceBuffer(_dataSourceCtx.getBuffer()));
          else
            common = this.doFindDataSourceExtensions(_entityCtx, _dataSourceCtx);
          return common;
        }
        finally
        {
          Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWDeleteLogTableEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogTableEntity+__Persister__::doFindDataSource", 125U);
          if (flag)
            ManagedSessionState.LeavePublisherScope(name, 895972010, "Norrovia");
        }
      }

      [EditorBrowsable(EditorBrowsableState.Never)]
      [OptionalParameterGeneratedMethod]
      protected virtual bool isAnyMappedDataSourceFieldSet_DS1([In] DWDeleteLogTableEntity _dWDeleteLogTableEntity, [In] string disabledConfigKey = null, [In] bool _enableDefaults = true)
      {
        string name = "class:__Persister__.isAnyMappedDataSourceFieldSet_DS1";
        bool flag = false;
        try
        {
          Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWDeleteLogTableEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogTableEntity+__Persister__::isAnyMappedDataSourceFieldSet_DS1", 143U);
          flag = ManagedSessionState.EnterPublisherScope(name, 895972010, "Norrovia");
          if (_enableDefaults)
            disabledConfigKey = null;
          if (_dWDeleteLogTableEntity.isFieldSet(DWDeleteLogTableEntity.__k_DWTableName_ID))
            return true;
          if (_dWDeleteLogTableEntity.isFieldSet(DWDeleteLogTableEntity.__k_TableName_ID))
            return true;
          if (_dWDeleteLogTableEntity.isFieldSet(DWDeleteLogTableEntity.__k_LogRecordDeletes_ID))
            return true;
          return this.isAnyMappedDataSourceFieldSetExtensions((Common) _dWDeleteLogTableEntity, disabledConfigKey);
        }
        finally
        {
          Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWDeleteLogTableEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogTableEntity+__Persister__::isAnyMappedDataSourceFieldSet_DS1", 143U);
          if (flag)
            ManagedSessionState.LeavePublisherScope(name, 895972010, "Norrovia");
        }
      }

      protected override bool isAnyMappedDataSourceFieldSet([In] DataEntityRuntimeContext _entityCtx, [In] DataEntityDataSourceRuntimeContext _dataSourceCtx)
      {
        string name = "class:__Persister__.isAnyMappedDataSourceFieldSet";
        bool flag = false;
        try
        {
          Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWDeleteLogTableEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogTableEntity+__Persister__::isAnyMappedDataSourceFieldSet", 157U);
          flag = ManagedSessionState.EnterPublisherScope(name, 895972010, "Norrovia");
          if (_dataSourceCtx.id() == 1)
            return this.isAnyMappedDataSourceFieldSet_DS1(toEntityBuffer(_entityCtx.getEntityRecord()));
          return this.isAnyMappedDataSourceFieldSet_DSExtensions(_entityCtx, _dataSourceCtx);
        }
        finally
        {
          Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWDeleteLogTableEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogTableEntity+__Persister__::isAnyMappedDataSourceFieldSet", 157U);
          if (flag)
            ManagedSessionState.LeavePublisherScope(name, 895972010, "Norrovia");
        }
      }

      private bool validateDataSource_DS1([In] DataEntityRuntimeContext _entityCtx, [In] DWDeleteLogTableEntity _dWDeleteLogTableEntity, [In] DataEntityDataSourceRuntimeContext _dataSourceCtx, [In] DWDeleteLogTable _dWDeleteLogTable)
      {
        try
        {
          Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWDeleteLogTableEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogTableEntity+__Persister__::validateDataSource_DS1", 166U);
          bool flag = true;
          flag = !this.validateMappedDataSourceField(_entityCtx, _dataSourceCtx, "", "", (object[]) ContainerHelper.connull, (Common) _dWDeleteLogTableEntity, DWDeleteLogTableEntity.__k_DWTableName_ID, "DWDeleteLogTableEntity.DWTableName", (Common) _dWDeleteLogTable, DWDeleteLogTable.__k_DWTableName_ID, false, false, true, 1) ? false : flag;
          flag = !this.validateMappedDataSourceField(_entityCtx, _dataSourceCtx, "", "", (object[]) ContainerHelper.connull, (Common) _dWDeleteLogTableEntity, DWDeleteLogTableEntity.__k_TableName_ID, "DWDeleteLogTableEntity.TableName", (Common) _dWDeleteLogTable, DWDeleteLogTable.__k_TableName_ID, false, false, true, 1) ? false : flag;
          flag = !this.validateMappedDataSourceField(_entityCtx, _dataSourceCtx, "", "", (object[]) ContainerHelper.connull, (Common) _dWDeleteLogTableEntity, DWDeleteLogTableEntity.__k_LogRecordDeletes_ID, "DWDeleteLogTableEntity.LogRecordDeletes", (Common) _dWDeleteLogTable, DWDeleteLogTable.__k_LogRecordDeletes_ID, false, false, true, 1) ? false : flag;
          flag = !this.validateDataSourceExtensions(_entityCtx, (Common) _dWDeleteLogTableEntity, _dataSourceCtx, (Common) _dWDeleteLogTable) ? false : flag;
          return flag;
        }
        finally
        {
          Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWDeleteLogTableEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogTableEntity+__Persister__::validateDataSource_DS1", 166U);
        }
      }

      protected override bool validateDataSource([In] DataEntityRuntimeContext _entityCtx, [In] DataEntityDataSourceRuntimeContext _dataSourceCtx)
      {
        string name = "class:__Persister__.validateDataSource";
        bool flag = false;
        try
        {
          Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWDeleteLogTableEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogTableEntity+__Persister__::validateDataSource", 180U);
          flag = ManagedSessionState.EnterPublisherScope(name, 895972010, "Norrovia");
          if (_dataSourceCtx.id() == 1)
            return this.validateDataSource_DS1(_entityCtx, toEntityBuffer(_entityCtx.getEntityRecord()), _dataSourceCtx, toDataSourceBuffer(_dataSourceCtx.getBuffer()));
          return this.validateDataSourceExtensions_DSExtensions(_entityCtx, _dataSourceCtx);
        }
        finally
        {
          Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWDeleteLogTableEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogTableEntity+__Persister__::validateDataSource", 180U);
          if (flag)
            ManagedSessionState.LeavePublisherScope(name, 895972010, "Norrovia");
        }
      }

      private void mapToMatchingRecord_DS1([In] DataEntityDataSourceRuntimeContext _dataSourceCtx, [In] DWDeleteLogTable _dWDeleteLogTable, [In] DWDeleteLogTable _matchingRecord)
      {
        try
        {
          Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWDeleteLogTableEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogTableEntity+__Persister__::mapToMatchingRecord_DS1", 188U);
          this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), (Common) _dWDeleteLogTable, DWDeleteLogTable.__k_DWTableName_ID, (Common) _matchingRecord, DWDeleteLogTable.__k_DWTableName_ID, 1);
          this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), (Common) _dWDeleteLogTable, DWDeleteLogTable.__k_TableName_ID, (Common) _matchingRecord, DWDeleteLogTable.__k_TableName_ID, 1);
          this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), (Common) _dWDeleteLogTable, DWDeleteLogTable.__k_LogRecordDeletes_ID, (Common) _matchingRecord, DWDeleteLogTable.__k_LogRecordDeletes_ID, 1);
          this.mapToMatchingRecordExtensions(_dataSourceCtx, "DWDeleteLogTableEntity", (Common) _dWDeleteLogTable, (Common) _matchingRecord);
        }
        finally
        {
          Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWDeleteLogTableEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogTableEntity+__Persister__::mapToMatchingRecord_DS1", 188U);
        }
      }

      protected override void mapDataSourceToMatchingRecord([In] DataEntityDataSourceRuntimeContext _dataSourceCtx, [In] Common _matchingRecord)
      {
        string name = "class:__Persister__.mapDataSourceToMatchingRecord";
        bool flag = false;
        try
        {
          Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWDeleteLogTableEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogTableEntity+__Persister__::mapDataSourceToMatchingRecord", 200U);
          flag = ManagedSessionState.EnterPublisherScope(name, 895972010, "Norrovia");
          if (_dataSourceCtx.id() == 1)
            this.mapToMatchingRecord_DS1(_dataSourceCtx, toDataSourceBuffer(_dataSourceCtx.getBuffer()), toDataSourceBuffer(_matchingRecord));
          else
            this.mapDataSourceToMatchingRecordExtensions(_dataSourceCtx, _matchingRecord);
        }
        finally
        {
          Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWDeleteLogTableEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogTableEntity+__Persister__::mapDataSourceToMatchingRecord", 200U);
          if (flag)
            ManagedSessionState.LeavePublisherScope(name, 895972010, "Norrovia");
        }
      }

      protected override void validateConfigurationKeys([In] DataEntityRuntimeContext _entityCtx)
      {
        string name = "class:__Persister__.validateConfigurationKeys";
        bool flag = false;
        try
        {
          Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWDeleteLogTableEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogTableEntity+__Persister__::validateConfigurationKeys", 203U);
          flag = ManagedSessionState.EnterPublisherScope(name, 895972010, "Norrovia");
        }
        finally
        {
          Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWDeleteLogTableEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogTableEntity+__Persister__::validateConfigurationKeys", 203U);
          if (flag)
            ManagedSessionState.LeavePublisherScope(name, 895972010, "Norrovia");
        }
      }

      protected override void initializeDataSources([In] DataEntityRuntimeContext _entityCtx)
      {
        string name = "class:__Persister__.initializeDataSources";
        bool flag = false;
        try
        {
          Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWDeleteLogTableEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogTableEntity+__Persister__::initializeDataSources", 208U);
          flag = ManagedSessionState.EnterPublisherScope(name, 895972010, "Norrovia");
          ((DataEntityPersister) this).initializeDataSource(_entityCtx, "DWDeleteLogTable", (Common) this.m_DWDeleteLogTable, this.getDataSourceId("DWDeleteLogTable"), this.getDataSourceId("DWDeleteLogTable"), false, false, false, false, false);
          this.initializeDataSourcesExtensions(_entityCtx);
        }
        finally
        {
          Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWDeleteLogTableEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogTableEntity+__Persister__::initializeDataSources", 208U);
          if (flag)
            ManagedSessionState.LeavePublisherScope(name, 895972010, "Norrovia");
        }
      }

      private DWDeleteLogTable LookForUniqueKeyMatch_DS1([In] DWDeleteLogTableEntity _dWDeleteLogTableEntity, [In] DWDeleteLogTable _dWDeleteLogTable)
      {
        try
        {
          Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWDeleteLogTableEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogTableEntity+__Persister__::LookForUniqueKeyMatch_DS1", 227U);
          DWDeleteLogTable buffer1 = new DWDeleteLogTable();
          buffer1.SetNullCursor();
          DWDeleteLogTable buffer2 = buffer1;
          buffer2.Find(buffer2.__tablehandle());
          buffer2.ForUpdate();
          buffer2.FirstOnly();
          DWDeleteLogTable src = buffer2;
          PredefinedFunctions.Where((exprNode) PredefinedFunctions.newBinNode((exprNode) PredefinedFunctions.newFieldExpr((Common) src, DWDeleteLogTable.__k_TableName_ID), (exprNode) new valueNode((object) _dWDeleteLogTable.TableName), 18), (Common) buffer2);
          buffer2.EndFind();
          return buffer2;
        }
        finally
        {
          Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWDeleteLogTableEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogTableEntity+__Persister__::LookForUniqueKeyMatch_DS1", 227U);
        }
      }

      [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
      internal object __Extensions
      {
        get
        {
          return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof (DWDeleteLogTableEntity.__Persister__), (object) this);
        }
      }
    }
  }
}
