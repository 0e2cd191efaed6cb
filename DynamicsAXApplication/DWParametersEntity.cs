#pragma warning disable 108

namespace Dynamics.AX.Application
{
	using global::Dynamics.AX.Application;
	using System;
	
	[Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.DataEntityType)]
	[System.Diagnostics.DebuggerTypeProxy(typeof(DWParametersEntity.DWParametersEntityDebuggerProxy))]
	[System.Serializable()]
	public partial class DWParametersEntity : Microsoft.Dynamics.Ax.Xpp.Common
	{
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static readonly int __k_DWParametersEntityId;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static readonly int __k_AnonymousUserSharedAcct_ID;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static readonly int __k_DefaultLanguageCountryCode_ID;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static readonly int __k_DefaultLanguageId_ID;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static readonly int __k_DefaultMarkupCode_ID;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static readonly int __k_DWOrderSourceCodeNonWeb_ID;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static readonly int __k_DWOrderSourceCodeWeb_ID;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static readonly int __k_EcomGroupHierarchy_ID;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static readonly int __k_InventSafetyStock_ID;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static readonly int __k_key_ID;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static readonly int __k_DefaultLanguageDescription_ID;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static readonly int __k_ProductRelationType1_ID;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static readonly int __k_ProductRelationType1Code_ID;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static readonly int __k_ProductRelationType2_ID;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static readonly int __k_ProductRelationType2Code_ID;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static readonly int __k_ProductRelationType3_ID;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static readonly int __k_ProductRelationType3Code_ID;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static readonly int __k_UserDefaultCountry_ID;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static readonly int __k_EcomGroupDefault_Name_ID;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static readonly int __k_EcoResProductRelationType1_Name_ID;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static readonly int __k_EcoResProductRelationType2_Name_ID;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static readonly int __k_EcoResProductRelationType3_Name_ID;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static readonly int __k_EntityKey_Idx_ID;
		
		public DWParametersEntity()
			: base(__k_DWParametersEntityId)
		{
		}
		
		[System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
		static DWParametersEntity()
		{
			try
			{
				DWParametersEntity.__k_DWParametersEntityId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Tablename2id("DWParametersEntity");
				DWParametersEntity.__k_AnonymousUserSharedAcct_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(DWParametersEntity.__k_DWParametersEntityId, "AnonymousUserSharedAcct");
				DWParametersEntity.__k_DefaultLanguageCountryCode_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(DWParametersEntity.__k_DWParametersEntityId, "DefaultLanguageCountryCode");
				DWParametersEntity.__k_DefaultLanguageId_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(DWParametersEntity.__k_DWParametersEntityId, "DefaultLanguageId");
				DWParametersEntity.__k_DefaultMarkupCode_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(DWParametersEntity.__k_DWParametersEntityId, "DefaultMarkupCode");
				DWParametersEntity.__k_DWOrderSourceCodeNonWeb_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(DWParametersEntity.__k_DWParametersEntityId, "DWOrderSourceCodeNonWeb");
				DWParametersEntity.__k_DWOrderSourceCodeWeb_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(DWParametersEntity.__k_DWParametersEntityId, "DWOrderSourceCodeWeb");
				DWParametersEntity.__k_EcomGroupHierarchy_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(DWParametersEntity.__k_DWParametersEntityId, "EcomGroupHierarchy");
				DWParametersEntity.__k_InventSafetyStock_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(DWParametersEntity.__k_DWParametersEntityId, "InventSafetyStock");
				DWParametersEntity.__k_key_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(DWParametersEntity.__k_DWParametersEntityId, "key");
				DWParametersEntity.__k_DefaultLanguageDescription_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(DWParametersEntity.__k_DWParametersEntityId, "DefaultLanguageDescription");
				DWParametersEntity.__k_ProductRelationType1_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(DWParametersEntity.__k_DWParametersEntityId, "ProductRelationType1");
				DWParametersEntity.__k_ProductRelationType1Code_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(DWParametersEntity.__k_DWParametersEntityId, "ProductRelationType1Code");
				DWParametersEntity.__k_ProductRelationType2_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(DWParametersEntity.__k_DWParametersEntityId, "ProductRelationType2");
				DWParametersEntity.__k_ProductRelationType2Code_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(DWParametersEntity.__k_DWParametersEntityId, "ProductRelationType2Code");
				DWParametersEntity.__k_ProductRelationType3_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(DWParametersEntity.__k_DWParametersEntityId, "ProductRelationType3");
				DWParametersEntity.__k_ProductRelationType3Code_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(DWParametersEntity.__k_DWParametersEntityId, "ProductRelationType3Code");
				DWParametersEntity.__k_UserDefaultCountry_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(DWParametersEntity.__k_DWParametersEntityId, "UserDefaultCountry");
				DWParametersEntity.__k_EcomGroupDefault_Name_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(DWParametersEntity.__k_DWParametersEntityId, "EcomGroupDefault_Name");
				DWParametersEntity.__k_EcoResProductRelationType1_Name_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(DWParametersEntity.__k_DWParametersEntityId, "EcoResProductRelationType1_Name");
				DWParametersEntity.__k_EcoResProductRelationType2_Name_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(DWParametersEntity.__k_DWParametersEntityId, "EcoResProductRelationType2_Name");
				DWParametersEntity.__k_EcoResProductRelationType3_Name_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(DWParametersEntity.__k_DWParametersEntityId, "EcoResProductRelationType3_Name");
				DWParametersEntity.__k_EntityKey_Idx_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Indexname2id(DWParametersEntity.__k_DWParametersEntityId, "EntityKey");
			}
			catch (System.Exception ex)
			{
				throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
			}
		}
		
		public DWParametersEntity(System.Int32 _workspace)
			: base(_workspace)
		{
		}
		
		public DWParametersEntity(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor _source)
			: base(_source)
		{
		}
		
		public override Microsoft.Dynamics.Ax.Xpp.Common makeRecord()
		{
			return new DWParametersEntity();
		}
		
		public System.String AnonymousUserSharedAcct
		{
			get
			{
				return (string)base.Field(__k_AnonymousUserSharedAcct_ID);
			}
			set
			{
				base.FieldSet(value, __k_AnonymousUserSharedAcct_ID);
			}
		}
		
		public System.String DefaultLanguageCountryCode
		{
			get
			{
				return (string)base.Field(__k_DefaultLanguageCountryCode_ID);
			}
			set
			{
				base.FieldSet(value, __k_DefaultLanguageCountryCode_ID);
			}
		}
		
		public System.String DefaultLanguageId
		{
			get
			{
				return (string)base.Field(__k_DefaultLanguageId_ID);
			}
			set
			{
				base.FieldSet(value, __k_DefaultLanguageId_ID);
			}
		}
		
		public System.String DefaultMarkupCode
		{
			get
			{
				return (string)base.Field(__k_DefaultMarkupCode_ID);
			}
			set
			{
				base.FieldSet(value, __k_DefaultMarkupCode_ID);
			}
		}
		
		public System.String DWOrderSourceCodeNonWeb
		{
			get
			{
				return (string)base.Field(__k_DWOrderSourceCodeNonWeb_ID);
			}
			set
			{
				base.FieldSet(value, __k_DWOrderSourceCodeNonWeb_ID);
			}
		}
		
		public System.String DWOrderSourceCodeWeb
		{
			get
			{
				return (string)base.Field(__k_DWOrderSourceCodeWeb_ID);
			}
			set
			{
				base.FieldSet(value, __k_DWOrderSourceCodeWeb_ID);
			}
		}
		
		public System.Int64 EcomGroupHierarchy
		{
			get
			{
				return (long)base.Field(__k_EcomGroupHierarchy_ID);
			}
			set
			{
				base.FieldSet(value, __k_EcomGroupHierarchy_ID);
			}
		}
		
		public decimal InventSafetyStock
		{
			get
			{
				return (decimal)base.Field(__k_InventSafetyStock_ID);
			}
			set
			{
				base.FieldSet(value, __k_InventSafetyStock_ID);
			}
		}
		
		public int key
		{
			get
			{
				return (int)base.Field(__k_key_ID);
			}
			set
			{
				base.FieldSet(value, __k_key_ID);
			}
		}
		
		public System.String DefaultLanguageDescription
		{
			get
			{
				return (string)base.Field(__k_DefaultLanguageDescription_ID);
			}
			set
			{
				base.FieldSet(value, __k_DefaultLanguageDescription_ID);
			}
		}
		
		public System.Int64 ProductRelationType1
		{
			get
			{
				return (long)base.Field(__k_ProductRelationType1_ID);
			}
			set
			{
				base.FieldSet(value, __k_ProductRelationType1_ID);
			}
		}
		
		public System.String ProductRelationType1Code
		{
			get
			{
				return (string)base.Field(__k_ProductRelationType1Code_ID);
			}
			set
			{
				base.FieldSet(value, __k_ProductRelationType1Code_ID);
			}
		}
		
		public System.Int64 ProductRelationType2
		{
			get
			{
				return (long)base.Field(__k_ProductRelationType2_ID);
			}
			set
			{
				base.FieldSet(value, __k_ProductRelationType2_ID);
			}
		}
		
		public System.String ProductRelationType2Code
		{
			get
			{
				return (string)base.Field(__k_ProductRelationType2Code_ID);
			}
			set
			{
				base.FieldSet(value, __k_ProductRelationType2Code_ID);
			}
		}
		
		public System.Int64 ProductRelationType3
		{
			get
			{
				return (long)base.Field(__k_ProductRelationType3_ID);
			}
			set
			{
				base.FieldSet(value, __k_ProductRelationType3_ID);
			}
		}
		
		public System.String ProductRelationType3Code
		{
			get
			{
				return (string)base.Field(__k_ProductRelationType3Code_ID);
			}
			set
			{
				base.FieldSet(value, __k_ProductRelationType3Code_ID);
			}
		}
		
		public System.String UserDefaultCountry
		{
			get
			{
				return (string)base.Field(__k_UserDefaultCountry_ID);
			}
			set
			{
				base.FieldSet(value, __k_UserDefaultCountry_ID);
			}
		}
		
		public System.String EcomGroupDefault_Name
		{
			get
			{
				return (string)base.Field(__k_EcomGroupDefault_Name_ID);
			}
			set
			{
				base.FieldSet(value, __k_EcomGroupDefault_Name_ID);
			}
		}
		
		public System.String EcoResProductRelationType1_Name
		{
			get
			{
				return (string)base.Field(__k_EcoResProductRelationType1_Name_ID);
			}
			set
			{
				base.FieldSet(value, __k_EcoResProductRelationType1_Name_ID);
			}
		}
		
		public System.String EcoResProductRelationType2_Name
		{
			get
			{
				return (string)base.Field(__k_EcoResProductRelationType2_Name_ID);
			}
			set
			{
				base.FieldSet(value, __k_EcoResProductRelationType2_Name_ID);
			}
		}
		
		public System.String EcoResProductRelationType3_Name
		{
			get
			{
				return (string)base.Field(__k_EcoResProductRelationType3_Name_ID);
			}
			set
			{
				base.FieldSet(value, __k_EcoResProductRelationType3_Name_ID);
			}
		}
		
		public override int __tablehandle()
		{
			return __k_DWParametersEntityId;
		}
		
		public DWParametersEntity orig()
		{
			Microsoft.Dynamics.Ax.Xpp.Common common = base.orig();
			DWParametersEntity mapTable;
			if (((object)common).GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
			{
				mapTable = (DWParametersEntity)common.GetMapTable();
			}
			else
			{
				mapTable = new DWParametersEntity();
				mapTable.SetNullCursor();
			}
			return mapTable;
		}
		
		public DWParametersEntity data()
		{
			Microsoft.Dynamics.Ax.Xpp.Common common = base.data();
			DWParametersEntity mapTable;
			if (((object)common).GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
			{
				mapTable = (DWParametersEntity)common.GetMapTable();
			}
			else
			{
				mapTable = new DWParametersEntity();
				mapTable.SetNullCursor();
			}
			return mapTable;
		}
		
		public DWParametersEntity data(Microsoft.Dynamics.Ax.Xpp.Common _record)
		{
			Microsoft.Dynamics.Ax.Xpp.Common common = base.data(_record);
			DWParametersEntity mapTable;
			if (((object)common).GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
			{
				mapTable = (DWParametersEntity)common.GetMapTable();
			}
			else
			{
				mapTable = new DWParametersEntity();
				mapTable.SetNullCursor();
			}
			return mapTable;
		}
		
		public override void __doInsert()
		{
			bool ___scopeStarted = false;
			Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppPrePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Norrovia\\AxDataEntityView_DWParametersEntity.xpp", "Dynamics.AX.Application.DWParametersEntity::__doInsert", 13U);
				___scopeStarted = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"table:DWParametersEntity.__doInsert", 895972010, @"Norrovia");
				if ((((object)preInsertHandler != null) || ((object)postInsertHandler != null)))
				{
					xppPrePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
					if (((object)preInsertHandler != null))
					{
						preInsertHandler(xppPrePostArgs);
					}
				}
				trackFieldExternallySet(false);
				Microsoft.Dynamics.Ax.Xpp.XppObjectBase xppObjectBase = new DataEntityRuntimeContext(DataEntityDatabaseOperation.Insert, this, (DataEntityPersister)new DWParametersEntity.__Persister__().VerifyKernelClass());

				DataEntityRuntimeContext _entityCtx = (DataEntityRuntimeContext)xppObjectBase.VerifyKernelClass();

				_entityCtx.setCustomProperty("__HasDimensionDataSources__", false);
				_entityCtx.setCustomProperty("__NeedsCountryRegionCode__", true);

				persistEntity(_entityCtx);
				if (((object)postInsertHandler != null))
				{
					((Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs)xppPrePostArgs).setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
					postInsertHandler(xppPrePostArgs);
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Norrovia\\AxDataEntityView_DWParametersEntity.xpp", "Dynamics.AX.Application.DWParametersEntity::__doInsert", 13U);
				if (___scopeStarted)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"table:DWParametersEntity.__doInsert", 895972010, @"Norrovia");
				}
			}
			return;
		}
		
		public override void __doUpdate()
		{
			bool ___scopeStarted = false;
			Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppPrePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Norrovia\\AxDataEntityView_DWParametersEntity.xpp", "Dynamics.AX.Application.DWParametersEntity::__doUpdate", 26U);
				___scopeStarted = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"table:DWParametersEntity.__doUpdate", 895972010, @"Norrovia");
				if ((((object)preUpdateHandler != null) || ((object)postUpdateHandler != null)))
				{
					xppPrePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
					if (((object)preUpdateHandler != null))
					{
						preUpdateHandler(xppPrePostArgs);
					}
				}
				trackFieldExternallySet(false);
				Microsoft.Dynamics.Ax.Xpp.XppObjectBase xppObjectBase = new DataEntityRuntimeContext(DataEntityDatabaseOperation.Update, this, (DataEntityPersister)new DWParametersEntity.__Persister__().VerifyKernelClass());

				DataEntityRuntimeContext _entityCtx = (DataEntityRuntimeContext)xppObjectBase.VerifyKernelClass();

				_entityCtx.setCustomProperty("__HasDimensionDataSources__", false);
				_entityCtx.setCustomProperty("__NeedsCountryRegionCode__", true);

				persistEntity(_entityCtx);
				if (((object)postUpdateHandler != null))
				{
					((Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs)xppPrePostArgs).setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
					postUpdateHandler(xppPrePostArgs);
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Norrovia\\AxDataEntityView_DWParametersEntity.xpp", "Dynamics.AX.Application.DWParametersEntity::__doUpdate", 26U);
				if (___scopeStarted)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"table:DWParametersEntity.__doUpdate", 895972010, @"Norrovia");
				}
			}
			return;
		}
		
		public override void __doDelete()
		{
			bool ___scopeStarted = false;
			Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppPrePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Norrovia\\AxDataEntityView_DWParametersEntity.xpp", "Dynamics.AX.Application.DWParametersEntity::__doDelete", 36U);
				___scopeStarted = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"table:DWParametersEntity.__doDelete", 895972010, @"Norrovia");
				if ((((object)preDeleteHandler != null) || ((object)postDeleteHandler != null)))
				{
					xppPrePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
					if (((object)preDeleteHandler != null))
					{
						preDeleteHandler(xppPrePostArgs);
					}
				}
				Microsoft.Dynamics.Ax.Xpp.XppObjectBase xppObjectBase = new DataEntityRuntimeContext(DataEntityDatabaseOperation.Delete, this, (DataEntityPersister)new DWParametersEntity.__Persister__().VerifyKernelClass());

				DataEntityRuntimeContext _entityCtx = (DataEntityRuntimeContext)xppObjectBase.VerifyKernelClass();

				_entityCtx.setCustomProperty("__HasDimensionDataSources__", false);
				_entityCtx.setCustomProperty("__NeedsCountryRegionCode__", true);

				persistEntity(_entityCtx);
				if (((object)postDeleteHandler != null))
				{
					((Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs)xppPrePostArgs).setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
					postDeleteHandler(xppPrePostArgs);
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Norrovia\\AxDataEntityView_DWParametersEntity.xpp", "Dynamics.AX.Application.DWParametersEntity::__doDelete", 36U);
				if (___scopeStarted)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"table:DWParametersEntity.__doDelete", 895972010, @"Norrovia");
				}
			}
			return;
		}
		
		protected override string getDataEntityWritableDataSourceIds()
		{
			bool ___scopeStarted = false;
			string tempResult;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Norrovia\\AxDataEntityView_DWParametersEntity.xpp", "Dynamics.AX.Application.DWParametersEntity::getDataEntityWritableDataSourceIds", 41U);
				___scopeStarted = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"table:DWParametersEntity.getDataEntityWritableDataSourceIds", 895972010, @"Norrovia");
				
				tempResult = "1";
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Norrovia\\AxDataEntityView_DWParametersEntity.xpp", "Dynamics.AX.Application.DWParametersEntity::getDataEntityWritableDataSourceIds", 41U);
				if (___scopeStarted)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"table:DWParametersEntity.getDataEntityWritableDataSourceIds", 895972010, @"Norrovia");
				}
			}
			return tempResult;
		}
		
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
		internal object __Extensions
		{
			get
			{
				return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DWParametersEntity), this);
			}
		}
		
		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate preInsertHandler;
		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate postInsertHandler;
		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate preUpdateHandler;
		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate postUpdateHandler;
		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate preDeleteHandler;
		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate postDeleteHandler;
			private partial class __Persister__ : Dynamics.AX.Application.SysDataEntityPersister
			{
				[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
				public static readonly int __k___Persister__Id;
				public DWParameters m_DWParameters;
				public EcoResCategoryHierarchy m_EcomGroupDefault;
				public EcoResProductRelationType m_EcoResProductRelationType1;
				public EcoResProductRelationType m_EcoResProductRelationType2;
				public EcoResProductRelationType m_EcoResProductRelationType3;
				public __Persister__()
				{
					__InitFields();
				}
				
				private void __InitFields()
				{
					this.m_DWParameters = new Dynamics.AX.Application.DWParameters();
					this.m_EcomGroupDefault = new Dynamics.AX.Application.EcoResCategoryHierarchy();
					this.m_EcoResProductRelationType1 = new Dynamics.AX.Application.EcoResProductRelationType();
					this.m_EcoResProductRelationType2 = new Dynamics.AX.Application.EcoResProductRelationType();
					this.m_EcoResProductRelationType3 = new Dynamics.AX.Application.EcoResProductRelationType();
				}
				
				protected override void mapEntityToDataSources([System.Runtime.InteropServices.In()]Dynamics.AX.Application.DataEntityRuntimeContext _entityCtx)
				{
					bool ___scopeStarted = false;
					try
					{
						Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersEntity+__Persister__::mapEntityToDataSources", 31U);
						___scopeStarted = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:__Persister__.mapEntityToDataSources", 895972010, @"Norrovia");
						this.validateFieldFailed = false;
						this.mapEntityToDataSource(_entityCtx, _entityCtx.getRuntimeContextByName("DWParameters"));
						this.mapEntityToDataSource(_entityCtx, _entityCtx.getRuntimeContextByName("EcomGroupDefault"));
						this.mapEntityToDataSource(_entityCtx, _entityCtx.getRuntimeContextByName("EcoResProductRelationType1"));
						this.mapEntityToDataSource(_entityCtx, _entityCtx.getRuntimeContextByName("EcoResProductRelationType2"));
						this.mapEntityToDataSource(_entityCtx, _entityCtx.getRuntimeContextByName("EcoResProductRelationType3"));
						this.mapEntityToDataSourcesExtensions(_entityCtx);
						if (this.validateFieldFailed)
						{
							throw Microsoft.Dynamics.Ax.Xpp.XppExceptions.Throw(18);
						}
					}
					finally
					{
						Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersEntity+__Persister__::mapEntityToDataSources", 31U);
						if (___scopeStarted)
						{
							Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:__Persister__.mapEntityToDataSources", 895972010, @"Norrovia");
						}
					}
					return;
				}
				
				private bool isAnyFieldSet_DS2([System.Runtime.InteropServices.In()]Dynamics.AX.Application.EcoResCategoryHierarchy _ecomGroupDefault, [System.Runtime.InteropServices.In()]Dynamics.AX.Application.DataEntityDataSourceRuntimeContext _dataSourceCtx, [System.Runtime.InteropServices.In()]Dynamics.AX.Application.DataEntityRuntimeContext _entityCtx)
				{
					bool tempResult;
					try
					{
						Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersEntity+__Persister__::isAnyFieldSet_DS2", 41U);
						bool isFieldSet = false;
						
						if (_ecomGroupDefault.isFieldSet(Dynamics.AX.Application.EcoResCategoryHierarchy.__k_Name_ID))
						{
							tempResult = true;
						}
						else
						{
							isFieldSet = isAnyFieldSet_Extensions(_entityCtx, _dataSourceCtx, (_ecomGroupDefault));
							
							tempResult = isFieldSet;
						}
					}
					finally
					{
						Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersEntity+__Persister__::isAnyFieldSet_DS2", 41U);
					}
					return tempResult;
				}
			}
	}
}
#pragma warning restore 108
