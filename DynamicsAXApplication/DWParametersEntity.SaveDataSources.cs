/*
 * Saves and deletes one parameter record together with four read-only lookup data sources: a
 * category hierarchy and three product relation types. The persister handles each data source in
 * turn, calling preSaveDataSource, saveDataSource and postSaveDataSource in that order, and stops
 * with false as soon as a pre-save check fails. On save, each lookup is only checked: if any of
 * its fields is set, a matching record must already exist, or saving fails with an error. The
 * parameter record is written last. On delete, the parameter record is handled first, and the
 * lookups are marked as saved so that nothing is written to them.
 */
namespace Dynamics.AX.Application
{
	using System;

	[Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.DataEntityView)]
	[System.Diagnostics.DebuggerTypeProxy(typeof(Dynamics.AX.Application.DWParametersEntity.DWParametersEntityDebuggerProxy))]
	public partial class DWParametersEntity : Microsoft.Dynamics.Ax.Xpp.Common
	{
		private partial class __Persister__ : SysDataEntityPersister
		{
			/// <summary>
			/// Turns an untyped buffer into the table type T. A bare Common buffer has no table
			/// behind it, so it becomes a new, empty T with a null cursor. Any other buffer is cast
			/// through GetMapTable.
			/// </summary>
			private static T tableFromBuffer<T>(Microsoft.Dynamics.Ax.Xpp.Common _buffer) where T : Microsoft.Dynamics.Ax.Xpp.Common, new()
			{
				// Checks the exact runtime type rather than using "is", because every table type
				// derives from Common and would also match.
				if (_buffer.GetType() == typeof(Microsoft.Dynamics.Ax.Xpp.Common))
				{
					// Callers test the result for truth, so an empty record here reads as "no
					// record found" rather than as a null reference.
					T emptyTable = new T();
					emptyTable.SetNullCursor();
					return emptyTable;
				}
				return (T)(object)_buffer.GetMapTable();
			}

			/// <summary>
			/// Gets the typed buffer of a data source context. When the context holds no buffer, a
			/// bare Common with a null cursor is used instead, so tableFromBuffer returns an empty
			/// T rather than failing on null.
			/// </summary>
			private static T bufferOf<T>(DataEntityDataSourceRuntimeContext _dsCtx) where T : Microsoft.Dynamics.Ax.Xpp.Common, new()
			{
				Microsoft.Dynamics.Ax.Xpp.Common buffer = _dsCtx.getBuffer();
				if (buffer == null)
				{
					buffer = new Microsoft.Dynamics.Ax.Xpp.Common();
					buffer.SetNullCursor();
				}
				return tableFromBuffer<T>(buffer);
			}

			/// <summary>
			/// Wraps a single value in a one-element container. This lets one key field be passed
			/// where checkFailedReadonlyDataSourceKey expects parallel containers.
			/// </summary>
			private static object[] packValue(object _value)
			{
				object[] container = new object[1];
				Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer((object)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ContainerPack(_value), 0, container);
				return container;
			}

			/// <summary>
			/// The three containers run in parallel and are 1-based. The i-th entry of each belongs
			/// to the same key field, so all three need the same length.
			/// </summary>
			private static void checkFailedReadonlyDataSourceKey(DataEntityDataSourceRuntimeContext _dsCtx, object[] _fieldNames, object[] _existingValues, object[] _values)
			{
				string keyText = "";
				for (int i = 1; i <= Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qlen(_fieldNames); i++)
				{
					// A field is listed in the message only when its requested value in _values is
					// non-empty. The text shown for it also comes from _values.
					if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse((object)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qpeek((object)_values, i)))
					{
						object[] args = new object[2];
						args[0] = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qpeek((object)_fieldNames, i);
						args[1] = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qpeek((object)_values, i);
						keyText = Microsoft.Dynamics.Ax.Xpp.PlusHelper.Plus(keyText, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt("'%1': %2, ", args));
					}
				}
				// Removes the trailing ", " left by the loop. For "'Name': X, " (length 11),
				// delstr starts at position 10 and removes 2 characters, which leaves "'Name': X".
				keyText = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.delstr(keyText, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Strlen(keyText) - 1, 2);

				object[] messageArgs = new object[2];
				messageArgs[0] = _dsCtx.name();
				messageArgs[1] = keyText;
				// checkFailed only records the message, so the throw below is what actually stops
				// the save. The message names the data source and its key text.
				Global.checkFailed(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("ApplicationPlatform", "DataEntityReadonlyDataSourceNotFoundWithKey"), messageArgs));
				throw Microsoft.Dynamics.Ax.Xpp.XppExceptions.Throw(18);
			}

			/// <summary>
			/// Returns false when a pre-save or parameter-record save fails. The results of the
			/// lookup saves are not checked. The lookups are handled before DWParameters, so their
			/// buffers are settled by the time the parameter record is written.
			/// </summary>
			protected override bool saveDataSources(/*In*/ DataEntityRuntimeContext _entityCtx)
			{
				bool _enter = false;
				try
				{
					// The enter trace here and the exit trace in finally bracket the method.
					// _enter records whether the publisher scope was entered, so it is only left
					// when it was actually entered.
					Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersEntity+__Persister__::saveDataSources", 384u);
					_enter = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:__Persister__.saveDataSources", 895972010, "Norrovia");
					bool success = true;
					DataEntityDataSourceRuntimeContext dsCtx;
					if (!preSaveDataSource(_entityCtx, @"EcomGroupDefault"))
					{
						return false;
					}

					dsCtx = _entityCtx.getRuntimeContextByName(@"EcomGroupDefault");
					// Extension hook that runs for each data source before its field check,
					// including the parameter record.
					foreignKeyPropagationExtensions(_entityCtx, dsCtx);
					// The lookup is checked only if the caller set at least one of its fields. An
					// untouched lookup skips the existence check entirely.
					if (this.isAnyFieldSet_DS2(bufferOf<EcoResCategoryHierarchy>(dsCtx), dsCtx, _entityCtx))
					{
						// detectConflictForDataSource supplies the stored record for this lookup.
						// When it comes back empty, the record does not exist.
						EcoResCategoryHierarchy existingData = tableFromBuffer<EcoResCategoryHierarchy>(detectConflictForDataSource(_entityCtx, dsCtx));
						if (!Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(existingData))
						{
							EcoResCategoryHierarchy buffer = bufferOf<EcoResCategoryHierarchy>(dsCtx);
							// A missing record is accepted when the requested Name is empty. This
							// way, a blank lookup does not block saving the parameters.
							if (!string.IsNullOrEmpty(buffer.Name))
							{
								checkFailedReadonlyDataSourceKey(dsCtx, packValue(@"Name"), packValue(existingData.Name), packValue(buffer.Name));
							}
						}
						// Marked as saved whether or not a record was found, because a read-only
						// lookup is never written.
						dsCtx.setDataSaved(true);
					}
					else
					{
						// With no fields set, the lookup counts as saved only for a delete. For
						// other operations the flag is left as it was.
						if (dsCtx.getDatabaseOperation() == DataEntityDatabaseOperation.Delete)
						{
							dsCtx.setDataSaved(true);
						}
					}
					// Clearing the operation means the saveDataSource call below has nothing to
					// insert or update for this lookup.
					dsCtx.setDatabaseOperation(DataEntityDatabaseOperation.None);
					((DataEntityPersister)this).saveDataSource(_entityCtx, dsCtx);
					postSaveDataSource();
					// Applies the same check-then-skip steps as the category hierarchy to the
					// first product relation type, using its own field-set check.
					if (!preSaveDataSource(_entityCtx, @"EcoResProductRelationType1"))
					{
						return false;
					}

					dsCtx = _entityCtx.getRuntimeContextByName(@"EcoResProductRelationType1");
					foreignKeyPropagationExtensions(_entityCtx, dsCtx);
					if (this.isAnyFieldSet_DS3(bufferOf<EcoResProductRelationType>(dsCtx), dsCtx, _entityCtx))
					{
						EcoResProductRelationType existingData = tableFromBuffer<EcoResProductRelationType>(detectConflictForDataSource(_entityCtx, dsCtx));
						if (!Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(existingData))
						{
							EcoResProductRelationType buffer = bufferOf<EcoResProductRelationType>(dsCtx);
							if (!string.IsNullOrEmpty(buffer.Name))
							{
								checkFailedReadonlyDataSourceKey(dsCtx, packValue(@"Name"), packValue(existingData.Name), packValue(buffer.Name));
							}
						}
						dsCtx.setDataSaved(true);
					}
					else
					{
						if (dsCtx.getDatabaseOperation() == DataEntityDatabaseOperation.Delete)
						{
							dsCtx.setDataSaved(true);
						}
					}
					dsCtx.setDatabaseOperation(DataEntityDatabaseOperation.None);
					((DataEntityPersister)this).saveDataSource(_entityCtx, dsCtx);
					postSaveDataSource();
					// The second product relation type follows the same steps.
					if (!preSaveDataSource(_entityCtx, @"EcoResProductRelationType2"))
					{
						return false;
					}

					dsCtx = _entityCtx.getRuntimeContextByName(@"EcoResProductRelationType2");
					foreignKeyPropagationExtensions(_entityCtx, dsCtx);
					if (this.isAnyFieldSet_DS4(bufferOf<EcoResProductRelationType>(dsCtx), dsCtx, _entityCtx))
					{
						EcoResProductRelationType existingData = tableFromBuffer<EcoResProductRelationType>(detectConflictForDataSource(_entityCtx, dsCtx));
						if (!Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(existingData))
						{
							EcoResProductRelationType buffer = bufferOf<EcoResProductRelationType>(dsCtx);
							if (!string.IsNullOrEmpty(buffer.Name))
							{
								checkFailedReadonlyDataSourceKey(dsCtx, packValue(@"Name"), packValue(existingData.Name), packValue(buffer.Name));
							}
						}
						dsCtx.setDataSaved(true);
					}
					else
					{
						if (dsCtx.getDatabaseOperation() == DataEntityDatabaseOperation.Delete)
						{
							dsCtx.setDataSaved(true);
						}
					}
					dsCtx.setDatabaseOperation(DataEntityDatabaseOperation.None);
					((DataEntityPersister)this).saveDataSource(_entityCtx, dsCtx);
					postSaveDataSource();
					// The third product relation type follows the same steps.
					if (!preSaveDataSource(_entityCtx, @"EcoResProductRelationType3"))
					{
						return false;
					}

					dsCtx = _entityCtx.getRuntimeContextByName(@"EcoResProductRelationType3");
					foreignKeyPropagationExtensions(_entityCtx, dsCtx);
					if (this.isAnyFieldSet_DS5(bufferOf<EcoResProductRelationType>(dsCtx), dsCtx, _entityCtx))
					{
						EcoResProductRelationType existingData = tableFromBuffer<EcoResProductRelationType>(detectConflictForDataSource(_entityCtx, dsCtx));
						if (!Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(existingData))
						{
							EcoResProductRelationType buffer = bufferOf<EcoResProductRelationType>(dsCtx);
							if (!string.IsNullOrEmpty(buffer.Name))
							{
								checkFailedReadonlyDataSourceKey(dsCtx, packValue(@"Name"), packValue(existingData.Name), packValue(buffer.Name));
							}
						}
						dsCtx.setDataSaved(true);
					}
					else
					{
						if (dsCtx.getDatabaseOperation() == DataEntityDatabaseOperation.Delete)
						{
							dsCtx.setDataSaved(true);
						}
					}
					dsCtx.setDatabaseOperation(DataEntityDatabaseOperation.None);
					((DataEntityPersister)this).saveDataSource(_entityCtx, dsCtx);
					postSaveDataSource();
					// The parameter record is the only data source whose save result is checked.
					if (!preSaveDataSource(_entityCtx, @"DWParameters"))
					{
						return false;
					}

					dsCtx = _entityCtx.getRuntimeContextByName(@"DWParameters");
					foreignKeyPropagationExtensions(_entityCtx, dsCtx);
					// Runs only after all four lookup contexts have been processed, and receives
					// the DWParameters buffer.
					this.foreignKeyPropagation_DS1(_entityCtx, bufferOf<DWParameters>(dsCtx));
					if (!((DataEntityPersister)this).saveDataSource(_entityCtx, dsCtx))
					{
						return false;
					}

					postSaveDataSource();
					// An empty name follows the last data source, both here and in
					// deleteDataSources.
					preSaveDataSource(_entityCtx, "");
					return success;
				}
				finally
				{
					Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersEntity+__Persister__::saveDataSources", 384u);
					// Leaves the publisher scope only when it was entered. An early return or an
					// exception before or inside EnterPublisherScope therefore never leaves a
					// scope it did not enter.
					if (_enter)
						Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:__Persister__.saveDataSources", 895972010, "Norrovia");
				}
			}
			/// <summary>
			/// Deletes only the parameter record. The lookups go through the same pre/post
			/// sequence, but they are marked as saved with no operation, so they are never deleted.
			/// The order is the reverse of saveDataSources, with the parameter record first.
			/// </summary>
			protected override bool deleteDataSources(/*In*/ DataEntityRuntimeContext _entityCtx)
			{
				bool _enter = false;
				try
				{
					Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersEntity+__Persister__::deleteDataSources", 469u);
					_enter = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:__Persister__.deleteDataSources", 895972010, "Norrovia");
					bool success = true;
					DataEntityDataSourceRuntimeContext dsCtx;
					if (!preSaveDataSource(_entityCtx, @"DWParameters"))
					{
						return false;
					}

					dsCtx = _entityCtx.getRuntimeContextByName(@"DWParameters");
					// A failed delete of the parameter record returns false before any lookup
					// context is touched.
					if (!((DataEntityPersister)this).saveDataSource(_entityCtx, dsCtx))
					{
						return false;
					}

					postSaveDataSource();
					if (!preSaveDataSource(_entityCtx, @"EcomGroupDefault"))
					{
						return false;
					}

					dsCtx = _entityCtx.getRuntimeContextByName(@"EcomGroupDefault");
					// Unlike in saveDataSources, no field check is made here. Each lookup is
					// marked saved unconditionally.
					dsCtx.setDataSaved(true);
					dsCtx.setDatabaseOperation(DataEntityDatabaseOperation.None);
					((DataEntityPersister)this).saveDataSource(_entityCtx, dsCtx);
					postSaveDataSource();
					if (!preSaveDataSource(_entityCtx, @"EcoResProductRelationType1"))
					{
						return false;
					}

					dsCtx = _entityCtx.getRuntimeContextByName(@"EcoResProductRelationType1");
					dsCtx.setDataSaved(true);
					dsCtx.setDatabaseOperation(DataEntityDatabaseOperation.None);
					((DataEntityPersister)this).saveDataSource(_entityCtx, dsCtx);
					postSaveDataSource();
					if (!preSaveDataSource(_entityCtx, @"EcoResProductRelationType2"))
					{
						return false;
					}

					dsCtx = _entityCtx.getRuntimeContextByName(@"EcoResProductRelationType2");
					dsCtx.setDataSaved(true);
					dsCtx.setDatabaseOperation(DataEntityDatabaseOperation.None);
					((DataEntityPersister)this).saveDataSource(_entityCtx, dsCtx);
					postSaveDataSource();
					if (!preSaveDataSource(_entityCtx, @"EcoResProductRelationType3"))
					{
						return false;
					}

					dsCtx = _entityCtx.getRuntimeContextByName(@"EcoResProductRelationType3");
					dsCtx.setDataSaved(true);
					dsCtx.setDatabaseOperation(DataEntityDatabaseOperation.None);
					((DataEntityPersister)this).saveDataSource(_entityCtx, dsCtx);
					postSaveDataSource();
					preSaveDataSource(_entityCtx, "");
					return success;
				}
				finally
				{
					Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersEntity+__Persister__::deleteDataSources", 469u);
					if (_enter)
						Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:__Persister__.deleteDataSources", 895972010, "Norrovia");
				}
			}
		}
	}
}
