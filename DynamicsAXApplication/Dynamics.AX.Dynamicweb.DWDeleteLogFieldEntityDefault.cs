namespace Dynamics.AX.Application
{
	/// <summary>
	/// The <c>DWDeleteLogFieldEntity</c> contruction helper.
	/// </summary>
	[System.Serializable]
	[Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.DataEntityView)]
	[System.Diagnostics.DebuggerTypeProxy(typeof(DWDeleteLogFieldEntity.DWDeleteLogFieldEntityDebuggerProxy))]
	public class DWDeleteLogFieldEntity : Microsoft.Dynamics.Ax.Xpp.Common
	{
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static readonly int __k_DWDeleteLogFieldEntityId;

		/// <summary>
		/// The ID for field "TableName".
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static readonly int __k_TableName_ID;

		/// <summary>
		/// The ID for field "DynamicwebField".
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static readonly int __k_DynamicwebField_ID;

		/// <summary>
		/// The ID for field "AXField".
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static readonly int __k_AXField_ID;

		/// <summary>
		/// The ID for index "EntityKey".
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static readonly int __k_EntityKey_Idx_ID;

		public DWDeleteLogFieldEntity()
			: base(__k_DWDeleteLogFieldEntityId)
		{
		}

		[System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
		static DWDeleteLogFieldEntity()
		{
			try
			{
				__k_DWDeleteLogFieldEntityId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Tablename2id("DWDeleteLogFieldEntity");
				__k_TableName_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DWDeleteLogFieldEntityId, "TableName");
				__k_DynamicwebField_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DWDeleteLogFieldEntityId, "DynamicwebField");
				__k_AXField_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DWDeleteLogFieldEntityId, "AXField");
				__k_EntityKey_Idx_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Indexname2id(__k_DWDeleteLogFieldEntityId, "EntityKey");
			}
			catch (System.Exception ex)
			{
				throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
			}
		}

		/// <summary>
		/// Called before the insert method is carried out
		/// </summary>
		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate preInsertHandler;

		/// <summary>
		/// Called when the insert method has finished
		/// </summary>
		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate postInsertHandler;

		/// <summary>
		/// Called before the update method is carried out
		/// </summary>
		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate preUpdateHandler;

		/// <summary>
		/// Called when the update method has finished
		/// </summary>
		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate postUpdateHandler;

		/// <summary>
		/// Called before the delete method is carried out
		/// </summary>
		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate preDeleteHandler;

		/// <summary>
		/// Called when the delete method has finished
		/// </summary>
		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate postDeleteHandler;

		public DWDeleteLogFieldEntity(int _recordIndex)
			: base(_recordIndex)
		{
		}

		public DWDeleteLogFieldEntity(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor _cursor)
			: base(_cursor)
		{
		}

		/// <summary>
		/// Instantiates a new record.
		/// </summary>
		public override Microsoft.Dynamics.Ax.Xpp.Common makeRecord() => new DWDeleteLogFieldEntity();

		/// <summary>
		/// Gets or sets the value of field 'TableName'.
		/// </summary>
		public string TableName
		{
			get => (string)this.Field(__k_TableName_ID);

			set => this.FieldSet(value, __k_TableName_ID);
		}

		/// <summary>
		/// Gets or sets the value of field 'DynamicwebField'.
		/// </summary>
		public string DynamicwebField
		{
			get => (string)this.Field(__k_DynamicwebField_ID);

			set => this.FieldSet(value, __k_DynamicwebField_ID);
		}

		/// <summary>
		/// Gets or sets the value of field 'AXField'.
		/// </summary>
		public string AXField
		{
			get => (string)this.Field(__k_AXField_ID);

			set => this.FieldSet(value, __k_AXField_ID);
		}

		/// <summary>
		/// Returns the table handle.
		/// </summary>
		public override int __tablehandle() => __k_DWDeleteLogFieldEntityId;

		/// <summary>
		/// Gets the table buffer as it was before the last modification (as the calls <c>update()</c> or <c>delete()</c>).
		/// </summary>
		/// <returns>The buffer which contains the record before the last modification.</returns>
		public DWDeleteLogFieldEntity orig()
		{
			Microsoft.Dynamics.Ax.Xpp.Common _originalContents = base.orig();

			if (_originalContents.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
			{
				return (DWDeleteLogFieldEntity)_originalContents.GetMapTable();
			}
			DWDeleteLogFieldEntity _emptyRecord = new DWDeleteLogFieldEntity();
			_emptyRecord.SetNullCursor();
			return _emptyRecord;
		}

		/// <summary>
		/// Gets the table buffer which contains the current (last read) values of the record.
		/// </summary>
		/// <returns>The table buffer which contains the current (last read) values of the record.</returns>
		public DWDeleteLogFieldEntity data()
		{
			Microsoft.Dynamics.Ax.Xpp.Common _tableBuffer = base.data();

			if (_tableBuffer.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
			{
				return (DWDeleteLogFieldEntity)_tableBuffer.GetMapTable();
			}
			DWDeleteLogFieldEntity _emptyRecord = new DWDeleteLogFieldEntity();
			_emptyRecord.SetNullCursor();
			return _emptyRecord;
		}

		/// <summary>
		/// Sets the current buffer to the <paramref name="_recordToCopyFrom"/> instance; or sets instance to be empty if <paramref name="_recordToCopyFrom"/> is null.
		/// </summary>
		/// <param name="_recordToCopyFrom">The record to be set as the table buffer.</param>
		/// <returns>The table buffer after the record has been set.</returns>
		public DWDeleteLogFieldEntity data(Microsoft.Dynamics.Ax.Xpp.Common _recordToCopyFrom)
		{
			Microsoft.Dynamics.Ax.Xpp.Common _tableBuffer = base.data(_recordToCopyFrom);

			if (_tableBuffer.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
			{
				return (DWDeleteLogFieldEntity)_tableBuffer.GetMapTable();
			}
			DWDeleteLogFieldEntity _emptyRecord = new DWDeleteLogFieldEntity();
			_emptyRecord.SetNullCursor();
			return _emptyRecord;
		}

		/// <summary>
		/// doInsert method is generated per table table-based on tabledefinition.GenerateTableMethodDoInsert property.
		/// </summary>
		public override void __doInsert()
		{
			bool isMethodExecuted = false;

			Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs _xppPrePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);

			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Dynamicweb\AxDataEntityView_DWDeleteLogFieldEntity.xpp", "Dynamics.AX.Application.DWDeleteLogFieldEntity::__doInsert", 13);

				isMethodExecuted = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("table:DWDeleteLogFieldEntity.__doInsert", 895972010, @"Dynamicweb");

				if (!(preInsertHandler is null) || !(postInsertHandler is null))
				{
					_xppPrePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);

					if (!(preInsertHandler is null))
					{
						preInsertHandler(_xppPrePostArgs);
					}
				}
				this.trackFieldExternallySet(false);
				DataEntityRuntimeContext ctx = (DataEntityRuntimeContext)new DataEntityRuntimeContext(DataEntityDatabaseOperation.Insert, this, (DataEntityPersister)new DWDeleteLogFieldEntity.__Persister__().VerifyKernelClass()).VerifyKernelClass();
				ctx.setCustomProperty("__HasDimensionDataSources__", false);
				ctx.setCustomProperty("__NeedsCountryRegionCode__", true);

				this.persistEntity(ctx);

				if (!(postInsertHandler is null))
				{
					_xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);

					postInsertHandler(_xppPrePostArgs);
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Dynamicweb\AxDataEntityView_DWDeleteLogFieldEntity.xpp", "Dynamics.AX.Application.DWDeleteLogFieldEntity::__doInsert", 13);
				if (isMethodExecuted)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("table:DWDeleteLogFieldEntity.__doInsert", 895972010, @"Dynamicweb");
				}
			}
		}

		/// <summary>
		/// doUpdate method is generated per table table-based on tabledefinition.GenerateTableMethodDoUpdate property.
		/// </summary>
		public override void __doUpdate()
		{
			bool isMethodExecuted = false;

			Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs _xppPrePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);

			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Dynamicweb\AxDataEntityView_DWDeleteLogFieldEntity.xpp", "Dynamics.AX.Application.DWDeleteLogFieldEntity::__doUpdate", 26);

				isMethodExecuted = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("table:DWDeleteLogFieldEntity.__doUpdate", 895972010, @"Dynamicweb");

				if (!(preUpdateHandler is null) || !(postUpdateHandler is null))
				{
					_xppPrePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);

					if (!(preUpdateHandler is null))
					{
						preUpdateHandler(_xppPrePostArgs);
					}
				}
				this.trackFieldExternallySet(false);
				DataEntityRuntimeContext ctx = (DataEntityRuntimeContext)new DataEntityRuntimeContext(DataEntityDatabaseOperation.Update, this, (DataEntityPersister)new DWDeleteLogFieldEntity.__Persister__().VerifyKernelClass()).VerifyKernelClass();
				ctx.setCustomProperty("__HasDimensionDataSources__", false);
				ctx.setCustomProperty("__NeedsCountryRegionCode__", true);

				this.persistEntity(ctx);

				if (!(postUpdateHandler is null))
				{
					_xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);

					postUpdateHandler(_xppPrePostArgs);
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Dynamicweb\AxDataEntityView_DWDeleteLogFieldEntity.xpp", "Dynamics.AX.Application.DWDeleteLogFieldEntity::__doUpdate", 26);
				if (isMethodExecuted)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("table:DWDeleteLogFieldEntity.__doUpdate", 895972010, @"Dynamicweb");
				}
			}
		}

		/// <summary>
		/// doDelete method is generated per table table-based on tabledefinition.GenerateTableMethodDoDelete property.
		/// </summary>
		public override void __doDelete()
		{
			bool isMethodExecuted = false;

			Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs _xppPrePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);

			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Dynamicweb\AxDataEntityView_DWDeleteLogFieldEntity.xpp", "Dynamics.AX.Application.DWDeleteLogFieldEntity::__doDelete", 36);

				isMethodExecuted = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("table:DWDeleteLogFieldEntity.__doDelete", 895972010, @"Dynamicweb");

				if (!(preDeleteHandler is null) || !(postDeleteHandler is null))
				{
					_xppPrePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);

					if (!(preDeleteHandler is null))
					{
						preDeleteHandler(_xppPrePostArgs);
					}
				}
				DataEntityRuntimeContext ctx = (DataEntityRuntimeContext)new DataEntityRuntimeContext(DataEntityDatabaseOperation.Delete, this, (DataEntityPersister)new DWDeleteLogFieldEntity.__Persister__().VerifyKernelClass()).VerifyKernelClass();
				ctx.setCustomProperty("__HasDimensionDataSources__", false);
				ctx.setCustomProperty("__NeedsCountryRegionCode__", true);

				this.persistEntity(ctx);

				if (!(postDeleteHandler is null))
				{
					_xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);

					postDeleteHandler(_xppPrePostArgs);
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Dynamicweb\AxDataEntityView_DWDeleteLogFieldEntity.xpp", "Dynamics.AX.Application.DWDeleteLogFieldEntity::__doDelete", 36);
				if (isMethodExecuted)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("table:DWDeleteLogFieldEntity.__doDelete", 895972010, @"Dynamicweb");
				}
			}
		}

		/// <summary>
		/// Provides a string with a comma-separated list of data source names that are writable
		/// </summary>
		/// <returns>A comma-separated string of data source names that are writable.</returns>
		protected override string getDataEntityWritableDataSourceIds()
		{
			bool isMethodExecuted = false;

			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Dynamicweb\AxDataEntityView_DWDeleteLogFieldEntity.xpp", "Dynamics.AX.Application.DWDeleteLogFieldEntity::getDataEntityWritableDataSourceIds", 41);

				isMethodExecuted = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("table:DWDeleteLogFieldEntity.getDataEntityWritableDataSourceIds", 895972010, @"Dynamicweb");

				return @"1";
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Dynamicweb\AxDataEntityView_DWDeleteLogFieldEntity.xpp", "Dynamics.AX.Application.DWDeleteLogFieldEntity::getDataEntityWritableDataSourceIds", 41);
				if (isMethodExecuted)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("table:DWDeleteLogFieldEntity.getDataEntityWritableDataSourceIds", 895972010, @"Dynamicweb");
				}
			}
		}

		/// <summary>
		/// Extensions and features can use this method to extend/enhance the functionality with minimal changes to the main method.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
		internal object __Extensions => Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DWDeleteLogFieldEntity), this);

		/// <summary>
		/// Persists the entity to its underlying data source.
		/// </summary>
		private class __Persister__ : SysDataEntityPersister
		{
			/// <summary>
			/// The ID for the type named DWDeleteLogFieldEntity.__Persister__.
			/// </summary>
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
			public static readonly int __k___Persister__Id;

			/// <summary>
			/// Gets the buffer for the DWDeleteLogField data source.
			/// </summary>
			public DWDeleteLogField m_DWDeleteLogField;

			public __Persister__()
			{
				this.__InitFields();
			}

			private void __InitFields()
			{
				this.m_DWDeleteLogField = new DWDeleteLogField();
			}

			/// <summary>
			/// Returns the given buffer, or an empty buffer if none was given.
			/// </summary>
			private static Microsoft.Dynamics.Ax.Xpp.Common bufferOrEmpty(Microsoft.Dynamics.Ax.Xpp.Common _buffer)
			{
				if (_buffer == null)
				{
					_buffer = new Microsoft.Dynamics.Ax.Xpp.Common();
					_buffer.SetNullCursor();
				}
				return _buffer;
			}

			/// <summary>
			/// Returns the buffer as a 'DWDeleteLogField' record, or an empty record if it holds no table.
			/// </summary>
			private static DWDeleteLogField asDWDeleteLogField(Microsoft.Dynamics.Ax.Xpp.Common _buffer)
			{
				if (_buffer.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
				{
					return (DWDeleteLogField)_buffer.GetMapTable();
				}
				DWDeleteLogField _emptyRecord = new DWDeleteLogField();
				_emptyRecord.SetNullCursor();
				return _emptyRecord;
			}

			/// <summary>
			/// Returns the buffer as a 'DWDeleteLogFieldEntity' record, or an empty record if it holds no table.
			/// </summary>
			private static DWDeleteLogFieldEntity asDWDeleteLogFieldEntity(Microsoft.Dynamics.Ax.Xpp.Common _buffer)
			{
				if (_buffer.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
				{
					return (DWDeleteLogFieldEntity)_buffer.GetMapTable();
				}
				DWDeleteLogFieldEntity _emptyRecord = new DWDeleteLogFieldEntity();
				_emptyRecord.SetNullCursor();
				return _emptyRecord;
			}

			/// <summary>
			/// Maps all entity data source data to their corresponding data sources.
			/// </summary>
			protected override void mapEntityToDataSources([System.Runtime.InteropServices.In] DataEntityRuntimeContext _entityCtx)
			{
				bool isMethodExecuted = false;

				try
				{
					Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWDeleteLogFieldEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogFieldEntity+__Persister__::mapEntityToDataSources", 19);

					isMethodExecuted = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:__Persister__.mapEntityToDataSources", 895972010, @"Dynamicweb");

					this.validateFieldFailed = false;

					this.mapEntityToDataSource(_entityCtx, _entityCtx.getRuntimeContextByName(@"DWDeleteLogField"));

					this.mapEntityToDataSourcesExtensions(_entityCtx);

					if (this.validateFieldFailed)
					{
						throw Microsoft.Dynamics.Ax.Xpp.XppExceptions.Throw(18);
					}
				}
				finally
				{
					Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWDeleteLogFieldEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogFieldEntity+__Persister__::mapEntityToDataSources", 19);
					if (isMethodExecuted)
					{
						Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:__Persister__.mapEntityToDataSources", 895972010, @"Dynamicweb");
					}
				}
			}

			/// <summary>
			/// Creates data sources for saving new records, updating modified records and deleting records marked for deletion.
			/// </summary>
			protected override bool saveDataSources([System.Runtime.InteropServices.In] DataEntityRuntimeContext _entityCtx)
			{
				bool isMethodExecuted = false;

				try
				{
					Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWDeleteLogFieldEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogFieldEntity+__Persister__::saveDataSources", 45);

					isMethodExecuted = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:__Persister__.saveDataSources", 895972010, @"Dynamicweb");

					bool isOk = true;
					DataEntityDataSourceRuntimeContext _dataSourceCtx = null;
					if (!this.preSaveDataSource(_entityCtx, @"DWDeleteLogField"))
					{
						return false;
					}
					_dataSourceCtx = _entityCtx.getRuntimeContextByName(@"DWDeleteLogField");
					this.foreignKeyPropagationExtensions(_entityCtx, _dataSourceCtx);
					if (!this.saveDataSource(_entityCtx, _dataSourceCtx))
					{
						return false;
					}
					this.postSaveDataSource();

					this.preSaveDataSource(_entityCtx, "");
					return isOk;
				}
				finally
				{
					Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWDeleteLogFieldEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogFieldEntity+__Persister__::saveDataSources", 45);
					if (isMethodExecuted)
					{
						Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:__Persister__.saveDataSources", 895972010, @"Dynamicweb");
					}
				}
			}

			/// <summary>
			/// Creates data sources used for deleting records marked for deletion.
			/// </summary>
			protected override bool deleteDataSources([System.Runtime.InteropServices.In] DataEntityRuntimeContext _entityCtx)
			{
				bool isMethodExecuted = false;

				try
				{
					Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWDeleteLogFieldEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogFieldEntity+__Persister__::deleteDataSources", 69);

					isMethodExecuted = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:__Persister__.deleteDataSources", 895972010, @"Dynamicweb");

					bool isOk = true;
					DataEntityDataSourceRuntimeContext _dataSourceCtx = null;
					if (!this.preSaveDataSource(_entityCtx, @"DWDeleteLogField"))
					{
						return false;
					}
					_dataSourceCtx = _entityCtx.getRuntimeContextByName(@"DWDeleteLogField");
					if (!this.saveDataSource(_entityCtx, _dataSourceCtx))
					{
						return false;
					}
					this.postSaveDataSource();

					this.preSaveDataSource(_entityCtx, "");
					return isOk;
				}
				finally
				{
					Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWDeleteLogFieldEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogFieldEntity+__Persister__::deleteDataSources", 69);
					if (isMethodExecuted)
					{
						Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:__Persister__.deleteDataSources", 895972010, @"Dynamicweb");
					}
				}
			}

			/// <summary>
			/// Maps the entity data to the 'DWDeleteLogField' data source.
			/// </summary>
			private void mapToDataSource_DS1([System.Runtime.InteropServices.In] DataEntityRuntimeContext _entityCtx, [System.Runtime.InteropServices.In] DataEntityDataSourceRuntimeContext _dataSourceCtx, [System.Runtime.InteropServices.In] DWDeleteLogField _dWDeleteLogField, [System.Runtime.InteropServices.In] DWDeleteLogFieldEntity _dWDeleteLogFieldEntity)
			{
				try
				{
					Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWDeleteLogFieldEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogFieldEntity+__Persister__::mapToDataSource_DS1", 78);

					this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _dWDeleteLogFieldEntity, DWDeleteLogFieldEntity.__k_TableName_ID, _dWDeleteLogField, DWDeleteLogField.__k_TableName_ID, 1);
					this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _dWDeleteLogFieldEntity, DWDeleteLogFieldEntity.__k_DynamicwebField_ID, _dWDeleteLogField, DWDeleteLogField.__k_DWFieldName_ID, 1);
					this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _dWDeleteLogFieldEntity, DWDeleteLogFieldEntity.__k_AXField_ID, _dWDeleteLogField, DWDeleteLogField.__k_FieldName_ID, 1);

					this.mapToDataSourceExtensions(_dataSourceCtx, _dWDeleteLogField, _dWDeleteLogFieldEntity);

					_dWDeleteLogField.trackFieldExternallySet(false);
				}
				finally
				{
					Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWDeleteLogFieldEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogFieldEntity+__Persister__::mapToDataSource_DS1", 78);
				}
			}
			/// <summary>
			/// Maps the entity data to an individual data source.
			/// </summary>
			protected override void doMapEntityToDataSource([System.Runtime.InteropServices.In] DataEntityRuntimeContext _entityCtx, [System.Runtime.InteropServices.In] DataEntityDataSourceRuntimeContext _dataSourceCtx)
			{
				bool isMethodExecuted = false;

				try
				{
					Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWDeleteLogFieldEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogFieldEntity+__Persister__::doMapEntityToDataSource", 90);

					isMethodExecuted = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:__Persister__.doMapEntityToDataSource", 895972010, @"Dynamicweb");

					switch (_dataSourceCtx.id())
					{
						case (1):
							{
								this.mapToDataSource_DS1(_entityCtx, _dataSourceCtx, asDWDeleteLogField(bufferOrEmpty(_dataSourceCtx.getBuffer()))
								, asDWDeleteLogFieldEntity(bufferOrEmpty(_entityCtx.getEntityRecord()))
								);
								break;
							}

						default:
							{
								this.doMapEntityToDataSourceExtensions(_entityCtx, _dataSourceCtx);
								break;
							}
					}
				}
				finally
				{
					Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWDeleteLogFieldEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogFieldEntity+__Persister__::doMapEntityToDataSource", 90);
					if (isMethodExecuted)
					{
						Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:__Persister__.doMapEntityToDataSource", 895972010, @"Dynamicweb");
					}
				}
			}

			/// <summary>
			/// Maps the data in the 'DWDeleteLogField' data source to the entity.
			/// </summary>
			private void mapFromDataSource_DS1([System.Runtime.InteropServices.In] DataEntityDataSourceRuntimeContext _dataSourceCtx, [System.Runtime.InteropServices.In] DWDeleteLogField _dWDeleteLogField, [System.Runtime.InteropServices.In] DWDeleteLogFieldEntity _dWDeleteLogFieldEntity)
			{
				try
				{
					Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWDeleteLogFieldEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogFieldEntity+__Persister__::mapFromDataSource_DS1", 99);

					this.mapDataSourceFieldToEntityField(_dWDeleteLogField, DWDeleteLogField.__k_TableName_ID, _dWDeleteLogFieldEntity, DWDeleteLogFieldEntity.__k_TableName_ID, false);
					this.mapDataSourceFieldToEntityField(_dWDeleteLogField, DWDeleteLogField.__k_DWFieldName_ID, _dWDeleteLogFieldEntity, DWDeleteLogFieldEntity.__k_DynamicwebField_ID, false);
					this.mapDataSourceFieldToEntityField(_dWDeleteLogField, DWDeleteLogField.__k_FieldName_ID, _dWDeleteLogFieldEntity, DWDeleteLogFieldEntity.__k_AXField_ID, false);

					this.mapFromDataSourceExtensions(_dataSourceCtx, _dWDeleteLogField, _dWDeleteLogFieldEntity);

					_dWDeleteLogFieldEntity.fromViewDataSource(_dataSourceCtx.id(), _dWDeleteLogField);
				}
				finally
				{
					Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWDeleteLogFieldEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogFieldEntity+__Persister__::mapFromDataSource_DS1", 99);
				}
			}
			/// <summary>
			/// Maps data in the given data source to its corresponding entity.
			/// </summary>
			protected override void doMapDataSourceToEntity([System.Runtime.InteropServices.In] DataEntityRuntimeContext _entityCtx, [System.Runtime.InteropServices.In] DataEntityDataSourceRuntimeContext _dataSourceCtx)
			{
				bool isMethodExecuted = false;

				try
				{
					Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWDeleteLogFieldEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogFieldEntity+__Persister__::doMapDataSourceToEntity", 111);

					isMethodExecuted = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:__Persister__.doMapDataSourceToEntity", 895972010, @"Dynamicweb");

					switch (_dataSourceCtx.id())
					{
						case (1):
							{
								this.mapFromDataSource_DS1(_dataSourceCtx, asDWDeleteLogField(bufferOrEmpty(_dataSourceCtx.getBuffer()))
								, asDWDeleteLogFieldEntity(bufferOrEmpty(_entityCtx.getEntityRecord()))
								);
								break;
							}

						default:
							{
								this.doMapDataSourceToEntityExtensions(_entityCtx, _dataSourceCtx);
								break;
							}
					}
				}
				finally
				{
					Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWDeleteLogFieldEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogFieldEntity+__Persister__::doMapDataSourceToEntity", 111);
					if (isMethodExecuted)
					{
						Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:__Persister__.doMapDataSourceToEntity", 895972010, @"Dynamicweb");
					}
				}
			}

			/// <summary>
			/// Looks for a matching data source record to update based on the entity primary keys.
			/// </summary>
			/// <returns>A matching record for the data source or an empty record if nothing was found.</returns>
			protected override Microsoft.Dynamics.Ax.Xpp.Common doFindDataSource([System.Runtime.InteropServices.In] DataEntityRuntimeContext _entityCtx, [System.Runtime.InteropServices.In] DataEntityDataSourceRuntimeContext _dataSourceCtx)
			{
				bool isMethodExecuted = false;

				try
				{
					Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWDeleteLogFieldEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogFieldEntity+__Persister__::doFindDataSource", 125);

					isMethodExecuted = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:__Persister__.doFindDataSource", 895972010, @"Dynamicweb");

					Microsoft.Dynamics.Ax.Xpp.Common _matchingRecord = new Microsoft.Dynamics.Ax.Xpp.Common();
					_matchingRecord.SetNullCursor();
					switch (_dataSourceCtx.id())
					{
						case (1):
							{
								_matchingRecord = this.LookForUniqueKeyMatch_DS1(asDWDeleteLogFieldEntity(bufferOrEmpty(_entityCtx.getEntityRecord()))
								, asDWDeleteLogField(bufferOrEmpty(_dataSourceCtx.getBuffer()))
								);
								break;
							}

						default:
							{
								_matchingRecord = this.doFindDataSourceExtensions(_entityCtx, _dataSourceCtx);
								break;
							}
					}
					return _matchingRecord;
				}
				finally
				{
					Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWDeleteLogFieldEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogFieldEntity+__Persister__::doFindDataSource", 125);
					if (isMethodExecuted)
					{
						Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:__Persister__.doFindDataSource", 895972010, @"Dynamicweb");
					}
				}
			}

			/// <summary>
			/// Checks if any mapped data source field was set.
			/// </summary>
			/// <returns>true if (at least) one of the entity fields has been set; false otherwise.</returns>
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			[Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
			protected virtual bool isAnyMappedDataSourceFieldSet_DS1([System.Runtime.InteropServices.In] DWDeleteLogFieldEntity _dWDeleteLogFieldEntity, [System.Runtime.InteropServices.In] string disabledConfigKey = "", [System.Runtime.InteropServices.In] bool _isNonOverwrite = true)
			{
				bool isMethodExecuted = false;

				try
				{
					Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWDeleteLogFieldEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogFieldEntity+__Persister__::isAnyMappedDataSourceFieldSet_DS1", 143);

					isMethodExecuted = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:__Persister__.isAnyMappedDataSourceFieldSet_DS1", 895972010, @"Dynamicweb");

										if (_isNonOverwrite)
					{
						disabledConfigKey = null;
					}
					bool defaultSetting = false;
					if (_dWDeleteLogFieldEntity.isFieldSet(DWDeleteLogFieldEntity.__k_TableName_ID))
					{
						return true;
					}
					if (_dWDeleteLogFieldEntity.isFieldSet(DWDeleteLogFieldEntity.__k_DynamicwebField_ID))
					{
						return true;
					}
					if (_dWDeleteLogFieldEntity.isFieldSet(DWDeleteLogFieldEntity.__k_AXField_ID))
					{
						return true;
					}

					defaultSetting =  isAnyMappedDataSourceFieldSetExtensions(_dWDeleteLogFieldEntity, disabledConfigKey);
					return defaultSetting;
				}
				finally
				{
					Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWDeleteLogFieldEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogFieldEntity+__Persister__::isAnyMappedDataSourceFieldSet_DS1", 143);
					if (isMethodExecuted)
					{
						Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:__Persister__.isAnyMappedDataSourceFieldSet_DS1", 895972010, @"Dynamicweb");
					}
				}
			}
			/// <summary>
			/// Checks if any field in the 'DWDeleteLogField' data source was set.
			/// </summary>
			/// <returns>true if a field has been set; false if the fields are the same.</returns>
			protected override bool isAnyMappedDataSourceFieldSet([System.Runtime.InteropServices.In] DataEntityRuntimeContext _entityCtx, [System.Runtime.InteropServices.In] DataEntityDataSourceRuntimeContext _dataSourceCtx)
			{
				bool isMethodExecuted = false;

				try
				{
					Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWDeleteLogFieldEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogFieldEntity+__Persister__::isAnyMappedDataSourceFieldSet", 157);

					isMethodExecuted = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:__Persister__.isAnyMappedDataSourceFieldSet", 895972010, @"Dynamicweb");

					switch (_dataSourceCtx.id())
					{
						case (1):
							{
							bool defaultSetting = false;
							defaultSetting = this.isAnyMappedDataSourceFieldSet_DS1(asDWDeleteLogFieldEntity(bufferOrEmpty(_entityCtx.getEntityRecord()))
							);

							return defaultSetting;
							}

						default:
							{
							bool defaultSetting = false;
							defaultSetting = this.isAnyMappedDataSourceFieldSet_DSExtensions(_entityCtx, _dataSourceCtx);

							return defaultSetting;
							}
					}
				}
				finally
				{
					Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWDeleteLogFieldEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogFieldEntity+__Persister__::isAnyMappedDataSourceFieldSet", 157);
					if (isMethodExecuted)
					{
						Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:__Persister__.isAnyMappedDataSourceFieldSet", 895972010, @"Dynamicweb");
					}
				}
			}

			/// <summary>
			/// Validates all mapped data source fields in 'DWDeleteLogField' data source.
			/// </summary>
			/// <returns>true if all the fields in the data source contain valid data; false otherwise.</returns>
			private bool validateDataSource_DS1([System.Runtime.InteropServices.In] DataEntityRuntimeContext _entityCtx, [System.Runtime.InteropServices.In] DWDeleteLogFieldEntity _dWDeleteLogFieldEntity, [System.Runtime.InteropServices.In] DataEntityDataSourceRuntimeContext _dataSourceCtx, [System.Runtime.InteropServices.In] DWDeleteLogField _dWDeleteLogField)
			{
				try
				{
					Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWDeleteLogFieldEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogFieldEntity+__Persister__::validateDataSource_DS1", 166);

					bool isOk = true;
						isOk = this.validateMappedDataSourceField(_entityCtx, _dataSourceCtx, "", "", (object[])Microsoft.Dynamics.Ax.Xpp.ContainerHelper.connull, _dWDeleteLogFieldEntity, DWDeleteLogFieldEntity.__k_TableName_ID, "DWDeleteLogFieldEntity.TableName", _dWDeleteLogField, DWDeleteLogField.__k_TableName_ID, false, false, true, 1) && isOk;
						isOk = this.validateMappedDataSourceField(_entityCtx, _dataSourceCtx, "", "", (object[])Microsoft.Dynamics.Ax.Xpp.ContainerHelper.connull, _dWDeleteLogFieldEntity, DWDeleteLogFieldEntity.__k_DynamicwebField_ID, "DWDeleteLogFieldEntity.DynamicwebField", _dWDeleteLogField, DWDeleteLogField.__k_DWFieldName_ID, false, false, true, 1) && isOk;
						isOk = this.validateMappedDataSourceField(_entityCtx, _dataSourceCtx, "", "", (object[])Microsoft.Dynamics.Ax.Xpp.ContainerHelper.connull, _dWDeleteLogFieldEntity, DWDeleteLogFieldEntity.__k_AXField_ID, "DWDeleteLogFieldEntity.AXField", _dWDeleteLogField, DWDeleteLogField.__k_FieldName_ID, false, false, true, 1) && isOk;

						isOk = this.validateDataSourceExtensions(_entityCtx, _dWDeleteLogFieldEntity, _dataSourceCtx, _dWDeleteLogField) && isOk;

					return isOk;
				}
				finally
				{
					Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWDeleteLogFieldEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogFieldEntity+__Persister__::validateDataSource_DS1", 166);
				}
			}
			/// <summary>
			/// Indicates whether the data is valid.
			/// </summary>
			/// <returns>true if all data in the datasource is valid; otherwise false.</returns>
			protected override bool validateDataSource([System.Runtime.InteropServices.In] DataEntityRuntimeContext _entityCtx, [System.Runtime.InteropServices.In] DataEntityDataSourceRuntimeContext _dataSourceCtx)
			{
				bool isMethodExecuted = false;

				try
				{
					Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWDeleteLogFieldEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogFieldEntity+__Persister__::validateDataSource", 180);

					isMethodExecuted = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:__Persister__.validateDataSource", 895972010, @"Dynamicweb");

					bool isOk = true;
					switch (_dataSourceCtx.id())
					{
						case (1):
							{
							bool defaultSetting = false;
							defaultSetting = this.validateDataSource_DS1(_entityCtx, asDWDeleteLogFieldEntity(bufferOrEmpty(_entityCtx.getEntityRecord()))
							, _dataSourceCtx, asDWDeleteLogField(bufferOrEmpty(_dataSourceCtx.getBuffer()))
							);

							return defaultSetting;
							}

						default:
							{
							bool defaultSetting = false;
							defaultSetting = this.validateDataSourceExtensions_DSExtensions(_entityCtx, _dataSourceCtx);

							return defaultSetting;
							}
					}
				}
				finally
				{
					Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWDeleteLogFieldEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogFieldEntity+__Persister__::validateDataSource", 180);
					if (isMethodExecuted)
					{
						Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:__Persister__.validateDataSource", 895972010, @"Dynamicweb");
					}
				}
			}
			/// <summary>
			/// Maps the entity data to the matching record in the 'DWDeleteLogField' data source.
			/// </summary>
			private void mapToMatchingRecord_DS1([System.Runtime.InteropServices.In] DataEntityDataSourceRuntimeContext _dataSourceCtx, [System.Runtime.InteropServices.In] DWDeleteLogField _dWDeleteLogField, [System.Runtime.InteropServices.In] DWDeleteLogField _matchingRecord)
			{
				try
				{
					Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWDeleteLogFieldEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogFieldEntity+__Persister__::mapToMatchingRecord_DS1", 188);

					this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _dWDeleteLogField, DWDeleteLogField.__k_TableName_ID, _matchingRecord, DWDeleteLogField.__k_TableName_ID, 1);
					this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _dWDeleteLogField, DWDeleteLogField.__k_DWFieldName_ID, _matchingRecord, DWDeleteLogField.__k_DWFieldName_ID, 1);
					this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _dWDeleteLogField, DWDeleteLogField.__k_FieldName_ID, _matchingRecord, DWDeleteLogField.__k_FieldName_ID, 1);
					
					this.mapToMatchingRecordExtensions(_dataSourceCtx, @"DWDeleteLogFieldEntity", _dWDeleteLogField, _matchingRecord);
				}
				finally
				{
					Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWDeleteLogFieldEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogFieldEntity+__Persister__::mapToMatchingRecord_DS1", 188);
				}
			}
			/// <summary>
			/// Maps the data source fields to the matching data source record.
			/// </summary>
			protected override void mapDataSourceToMatchingRecord([System.Runtime.InteropServices.In] DataEntityDataSourceRuntimeContext _dataSourceCtx, [System.Runtime.InteropServices.In] Microsoft.Dynamics.Ax.Xpp.Common _matchingRecord)
			{
				bool isMethodExecuted = false;

				try
				{
					Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWDeleteLogFieldEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogFieldEntity+__Persister__::mapDataSourceToMatchingRecord", 200);

					isMethodExecuted = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:__Persister__.mapDataSourceToMatchingRecord", 895972010, @"Dynamicweb");

					switch (_dataSourceCtx.id())
					{
						case (1):
							{
								this.mapToMatchingRecord_DS1(_dataSourceCtx, asDWDeleteLogField(bufferOrEmpty(_dataSourceCtx.getBuffer()))
								, asDWDeleteLogField(_matchingRecord)
								);
								break;
							}

						default:
							{
								this.mapDataSourceToMatchingRecordExtensions(_dataSourceCtx, _matchingRecord);
								break;
							}
					}
				}
				finally
				{
					Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWDeleteLogFieldEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogFieldEntity+__Persister__::mapDataSourceToMatchingRecord", 200);
					if (isMethodExecuted)
					{
						Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:__Persister__.mapDataSourceToMatchingRecord", 895972010, @"Dynamicweb");
					}
				}
			}

			/// <summary>
			/// Validates the configuration keys are enabled.
			/// </summary>
			protected override void validateConfigurationKeys([System.Runtime.InteropServices.In] DataEntityRuntimeContext _entityCtx)
			{
				bool isMethodExecuted = false;

				try
				{
					Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWDeleteLogFieldEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogFieldEntity+__Persister__::validateConfigurationKeys", 203);

					isMethodExecuted = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:__Persister__.validateConfigurationKeys", 895972010, @"Dynamicweb");

				}
				finally
				{
					Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWDeleteLogFieldEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogFieldEntity+__Persister__::validateConfigurationKeys", 203);
					if (isMethodExecuted)
					{
						Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:__Persister__.validateConfigurationKeys", 895972010, @"Dynamicweb");
					}
				}
			}

			/// <summary>
			/// Initializes the data sources of the entity.
			/// </summary>
			protected override void initializeDataSources([System.Runtime.InteropServices.In] DataEntityRuntimeContext _entityCtx)
			{
				bool isMethodExecuted = false;

				try
				{
					Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWDeleteLogFieldEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogFieldEntity+__Persister__::initializeDataSources", 208);

					isMethodExecuted = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:__Persister__.initializeDataSources", 895972010, @"Dynamicweb");

					this.initializeDataSource(_entityCtx, "DWDeleteLogField", this.m_DWDeleteLogField, this.getDataSourceId("DWDeleteLogField"), this.getDataSourceId("DWDeleteLogField"), false, false, false, false, false);

					this.initializeDataSourcesExtensions(_entityCtx);
				}
				finally
				{
					Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWDeleteLogFieldEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogFieldEntity+__Persister__::initializeDataSources", 208);
					if (isMethodExecuted)
					{
						Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:__Persister__.initializeDataSources", 895972010, @"Dynamicweb");
					}
				}
			}

			/// <summary>
			/// Finds the corresponding record based on the unique keys in DS1 table using the specified instances of the given tables.
			/// </summary>
			/// <param name="_dWDeleteLogFieldEntity">The record used as the search criteria.</param>
			/// <param name="_dWDeleteLogField">The record used as the search target.</param>
			/// <returns>The matching record, or an empty buffer if none was found.</returns>
			private DWDeleteLogField LookForUniqueKeyMatch_DS1([System.Runtime.InteropServices.In] DWDeleteLogFieldEntity _dWDeleteLogFieldEntity, [System.Runtime.InteropServices.In] DWDeleteLogField _dWDeleteLogField)
			{
				try
				{
					Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWDeleteLogFieldEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogFieldEntity+__Persister__::LookForUniqueKeyMatch_DS1", 227);

					DWDeleteLogField _matchingRecord = new DWDeleteLogField();
					_matchingRecord.SetNullCursor();
					_matchingRecord.Find(_matchingRecord.__tablehandle());
					_matchingRecord.ForUpdate();
					_matchingRecord.FirstOnly();
					Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(_matchingRecord
					, DWDeleteLogField.__k_TableName_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(_dWDeleteLogField.TableName), 18), Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(_matchingRecord
					, DWDeleteLogField.__k_DWFieldName_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(_dWDeleteLogField.DWFieldName), 18), 13), _matchingRecord);
					_matchingRecord.EndFind();
					if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(_matchingRecord))
					{
						return _matchingRecord;
					}
					return _matchingRecord;
				}
				finally
				{
					Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWDeleteLogFieldEntity+__Persister__.xpp", "Dynamics.AX.Application.DWDeleteLogFieldEntity+__Persister__::LookForUniqueKeyMatch_DS1", 227);
				}
			}
			/// <summary>
			/// Extensions and features can use this method to extend/enhance the functionality with minimal changes to the main method.
			/// </summary>
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
			internal object __Extensions => Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DWDeleteLogFieldEntity.__Persister__), this);

		}
		public class DWDeleteLogFieldEntityCoCHelper
		{
			static DWDeleteLogFieldEntityCoCHelper()
			{}
		}

		public class DWDeleteLogFieldEntityDebuggerProxy
		{
			private DWDeleteLogFieldEntity debuggedObject;

			public DWDeleteLogFieldEntityDebuggerProxy(DWDeleteLogFieldEntity debuggedObject)
			{
				this.debuggedObject = debuggedObject;
			}

			public string TableName
            {
				get => (string)this.debuggedObject.GetDebuggerDisplay("TableName");

				set => this.debuggedObject.SetNullableFieldValue("TableName", value);
			}

			public string DynamicwebField
            {
				get => (string)this.debuggedObject.GetDebuggerDisplay("DynamicwebField");

				set => this.debuggedObject.SetNullableFieldValue("DynamicwebField", value);
			}

			public string AXField
            {
				get => (string)this.debuggedObject.GetDebuggerDisplay("AXField");

				set => this.debuggedObject.SetNullableFieldValue("AXField", value);
			}

			public object Base_Fields => new Microsoft.Dynamics.Ax.Xpp.TableSystemFields(this.debuggedObject);

			public object Extension_Fields => new Microsoft.Dynamics.Ax.Xpp.TableExtensionFields(this.debuggedObject);
		}
	}
}
