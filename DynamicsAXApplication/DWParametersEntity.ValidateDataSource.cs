/*
 * Validates and maps the fields of the web shop parameter entity against its backing tables during
 * data entity persistence. validateDataSource is the override entry point: it reads the data
 * source context's id, and for id 1 it resolves typed buffers for the entity record and the
 * parameter table record, then hands them to validateDataSource_DS1, which checks thirteen mapped
 * fields one by one. Every other id goes to the extension hook. The five mapToMatchingRecord_DS
 * methods each copy fields from one data source buffer onto a matching record of the same table:
 * one handles the parameter table, one the category hierarchy and three the product relation
 * types. Every method writes an enter trace event and writes the matching exit event in a finally
 * block, so each entry is paired with an exit even when an exception escapes.
 */
using global::System;
using global::System.Runtime.InteropServices;
using global::Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
	public partial class DWParametersEntity : Common
	{
		private partial class __Persister__ : SysDataEntityPersister
		{
			/// <summary>
			/// Returns true only when every mapped field check and the extension check pass. It
			/// takes already-typed, non-null buffers, so validateDataSource must resolve null or
			/// plain Common records before calling it.
			/// </summary>
			private bool validateDataSource_DS1(
				[In] DataEntityRuntimeContext _entityCtx
				, [In] global::Dynamics.AX.Application.DWParametersEntity _dWParametersEntity
				, [In] DataEntityDataSourceRuntimeContext _dataSourceCtx
				, [In] global::Dynamics.AX.Application.DWParameters _dWParameters
				)
			{
				// Declared without a value; the try block assigns it on every path that completes
				// normally, and an exception skips the return entirely.
				bool result;
				try
				{
					global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWParametersEntity+__Persister__.xpp", @"Dynamics.AX.Application.DWParametersEntity+__Persister__::validateDataSource_DS1", 816);
					{
						// Starts true and is combined with each check below, so a single failing
						// check makes the final result false.
						bool ret = true;
						// Each call is placed before "&& ret", so it runs even after an earlier
						// check has failed; with the operands reversed, short-circuiting would
						// skip the later fields and only the first failure would be reported. Each
						// call pairs an entity field id with the parameter table field id of the
						// same name.
						ret = base.validateMappedDataSourceField(_entityCtx, _dataSourceCtx, @"", @"", ContainerHelper.connull, _dWParametersEntity, DWParametersEntity.__k_AnonymousUserSharedAcct_ID, @"DWParametersEntity.AnonymousUserSharedAcct", _dWParameters, DWParameters.__k_AnonymousUserSharedAcct_ID, false, false, true, 1) && ret;
						ret = base.validateMappedDataSourceField(_entityCtx, _dataSourceCtx, @"", @"", ContainerHelper.connull, _dWParametersEntity, DWParametersEntity.__k_DefaultLanguageCountryCode_ID, @"DWParametersEntity.DefaultLanguageCountryCode", _dWParameters, DWParameters.__k_DefaultLanguageCountryCode_ID, false, false, true, 1) && ret;
						ret = base.validateMappedDataSourceField(_entityCtx, _dataSourceCtx, @"", @"", ContainerHelper.connull, _dWParametersEntity, DWParametersEntity.__k_DefaultLanguageId_ID, @"DWParametersEntity.DefaultLanguageId", _dWParameters, DWParameters.__k_DefaultLanguageId_ID, false, false, true, 1) && ret;
						ret = base.validateMappedDataSourceField(_entityCtx, _dataSourceCtx, @"", @"", ContainerHelper.connull, _dWParametersEntity, DWParametersEntity.__k_DefaultMarkupCode_ID, @"DWParametersEntity.DefaultMarkupCode", _dWParameters, DWParameters.__k_DefaultMarkupCode_ID, false, false, true, 1) && ret;
						ret = base.validateMappedDataSourceField(_entityCtx, _dataSourceCtx, @"", @"", ContainerHelper.connull, _dWParametersEntity, DWParametersEntity.__k_DWOrderSourceCodeNonWeb_ID, @"DWParametersEntity.DWOrderSourceCodeNonWeb", _dWParameters, DWParameters.__k_DWOrderSourceCodeNonWeb_ID, false, false, true, 1) && ret;
						ret = base.validateMappedDataSourceField(_entityCtx, _dataSourceCtx, @"", @"", ContainerHelper.connull, _dWParametersEntity, DWParametersEntity.__k_DWOrderSourceCodeWeb_ID, @"DWParametersEntity.DWOrderSourceCodeWeb", _dWParameters, DWParameters.__k_DWOrderSourceCodeWeb_ID, false, false, true, 1) && ret;
						ret = base.validateMappedDataSourceField(_entityCtx, _dataSourceCtx, @"", @"", ContainerHelper.connull, _dWParametersEntity, DWParametersEntity.__k_InventSafetyStock_ID, @"DWParametersEntity.InventSafetyStock", _dWParameters, DWParameters.__k_InventSafetyStock_ID, false, false, true, 1) && ret;
						// The key field is the only one here that passes true in the first two
						// flag arguments; every other field passes false, false.
						ret = base.validateMappedDataSourceField(_entityCtx, _dataSourceCtx, @"", @"", ContainerHelper.connull, _dWParametersEntity, DWParametersEntity.__k_key_ID, @"DWParametersEntity.key", _dWParameters, DWParameters.__k_key_ID, true, true, true, 1) && ret;
						ret = base.validateMappedDataSourceField(_entityCtx, _dataSourceCtx, @"", @"", ContainerHelper.connull, _dWParametersEntity, DWParametersEntity.__k_DefaultLanguageDescription_ID, @"DWParametersEntity.DefaultLanguageDescription", _dWParameters, DWParameters.__k_DefaultLanguageDescription_ID, false, false, true, 1) && ret;
						ret = base.validateMappedDataSourceField(_entityCtx, _dataSourceCtx, @"", @"", ContainerHelper.connull, _dWParametersEntity, DWParametersEntity.__k_ProductRelationType1Code_ID, @"DWParametersEntity.ProductRelationType1Code", _dWParameters, DWParameters.__k_ProductRelationType1Code_ID, false, false, true, 1) && ret;
						ret = base.validateMappedDataSourceField(_entityCtx, _dataSourceCtx, @"", @"", ContainerHelper.connull, _dWParametersEntity, DWParametersEntity.__k_ProductRelationType2Code_ID, @"DWParametersEntity.ProductRelationType2Code", _dWParameters, DWParameters.__k_ProductRelationType2Code_ID, false, false, true, 1) && ret;
						ret = base.validateMappedDataSourceField(_entityCtx, _dataSourceCtx, @"", @"", ContainerHelper.connull, _dWParametersEntity, DWParametersEntity.__k_ProductRelationType3Code_ID, @"DWParametersEntity.ProductRelationType3Code", _dWParameters, DWParameters.__k_ProductRelationType3Code_ID, false, false, true, 1) && ret;
						// This is the last of thirteen field checks. EcomGroupHierarchy and the
						// three ProductRelationType fields without the Code suffix, which
						// mapToMatchingRecord_DS1 copies, are not among them.
						ret = base.validateMappedDataSourceField(_entityCtx, _dataSourceCtx, @"", @"", ContainerHelper.connull, _dWParametersEntity, DWParametersEntity.__k_UserDefaultCountry_ID, @"DWParametersEntity.UserDefaultCountry", _dWParameters, DWParameters.__k_UserDefaultCountry_ID, false, false, true, 1) && ret;
						// Extension validation comes after the field checks and uses the same
						// combining pattern, so it still runs when a field has already failed.
						ret = base.validateDataSourceExtensions(_entityCtx, _dWParametersEntity, _dataSourceCtx, _dWParameters) && ret;
						result = ret;
					}
				}
				finally
				{
					// Placed in finally so the exit trace is written whether validation returns or
					// throws; its identifier and number match the enter call above.
					global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWParametersEntity+__Persister__.xpp", @"Dynamics.AX.Application.DWParametersEntity+__Persister__::validateDataSource_DS1", 816);
				}
				// Reached only when the try block finished normally, so result has always been
				// assigned here.
				return result;
			}
			
			/// <summary>
			/// Framework override called per data source. It dispatches on the data source id,
			/// sending id 1 to the parameter table checks and any other id to the extension hook.
			/// </summary>
			protected override bool validateDataSource(
				[In] DataEntityRuntimeContext _entityCtx
				, [In] DataEntityDataSourceRuntimeContext _dataSourceCtx
				)
			{
				// Records whether this call entered the publisher scope, so the finally block
				// leaves it only in that case.
				bool wasPublisherScope = false;
				bool result;
				try
				{
					global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWParametersEntity+__Persister__.xpp", @"Dynamics.AX.Application.DWParametersEntity+__Persister__::validateDataSource", 830);
					// Entered inside the try block so that the finally block can leave it; if
					// entering throws, the flag stays false and no leave is attempted.
					wasPublisherScope = ManagedSessionState.EnterPublisherScope(@"class:__Persister__.validateDataSource", 895972010, @"Dynamicweb");
					bool ret = true;
					int entry = _dataSourceCtx.id();
					// Only id 1 gets the per-field checks; any other id goes straight to the
					// extension hook, and no typed buffers are built for it.
					if (EqualHelper.Equal(entry, 1))
					{
						Common entityRecord = _entityCtx.getEntityRecord();
						// A missing entity record is replaced by an empty Common with a null
						// cursor, so the type test and cast below never see null.
						if (entityRecord == null)
						{
							entityRecord = new global::Microsoft.Dynamics.Ax.Xpp.Common();
							entityRecord.SetNullCursor();
						}
						global::Dynamics.AX.Application.DWParametersEntity dWParametersEntity;
						// Only a record whose runtime type is more specific than Common is cast to
						// the entity type through GetMapTable. A plain Common, such as the
						// placeholder just created, gets a fresh entity buffer with a null cursor
						// instead.
						if (!(entityRecord.GetType() == typeof(global::Microsoft.Dynamics.Ax.Xpp.Common)))
						{
							dWParametersEntity = (global::Dynamics.AX.Application.DWParametersEntity)entityRecord.GetMapTable();
						}
						else
						{
							dWParametersEntity = new global::Dynamics.AX.Application.DWParametersEntity();
							dWParametersEntity.SetNullCursor();
						}
						// The data source buffer goes through the same null and type handling as
						// the entity record, which yields a typed parameter table buffer.
						Common buffer = _dataSourceCtx.getBuffer();
						if (buffer == null)
						{
							buffer = new global::Microsoft.Dynamics.Ax.Xpp.Common();
							buffer.SetNullCursor();
						}
						global::Dynamics.AX.Application.DWParameters dWParameters;
						if (!(buffer.GetType() == typeof(global::Microsoft.Dynamics.Ax.Xpp.Common)))
						{
							dWParameters = (global::Dynamics.AX.Application.DWParameters)buffer.GetMapTable();
						}
						else
						{
							dWParameters = new global::Dynamics.AX.Application.DWParameters();
							dWParameters.SetNullCursor();
						}
						// Both buffers are typed and non-null at this point, as
						// validateDataSource_DS1 requires.
						ret = this.validateDataSource_DS1(_entityCtx
							, dWParametersEntity
							, _dataSourceCtx
							, dWParameters
						);
					}
					else
					{
						// Only the two contexts are passed here; this path does no resolving of
						// entity or data source records.
						ret = validateDataSourceExtensions_DSExtensions(_entityCtx, _dataSourceCtx);
					}
					result = ret;
				}
				finally
				{
					global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWParametersEntity+__Persister__.xpp", @"Dynamics.AX.Application.DWParametersEntity+__Persister__::validateDataSource", 830);
					// Leaves the scope only if this call entered it, which keeps every enter
					// paired with one leave.
					if (wasPublisherScope)
					{
						ManagedSessionState.LeavePublisherScope(@"class:__Persister__.validateDataSource", 895972010, @"Dynamicweb");
					}
				}
				return result;
			}
			
			/// <summary>
			/// Copies the parameter table's fields from the source buffer onto the matching record,
			/// using the same field id on both sides, then lets extensions map further fields. The
			/// database operation is read from the context again on each copy call and passed
			/// along.
			/// </summary>
			private void mapToMatchingRecord_DS1(
				[In] DataEntityDataSourceRuntimeContext _dataSourceCtx
				, [In] global::Dynamics.AX.Application.DWParameters _dWParameters
				, [In] global::Dynamics.AX.Application.DWParameters _matchingRecord
				)
			{
				try
				{
					global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWParametersEntity+__Persister__.xpp", @"Dynamics.AX.Application.DWParametersEntity+__Persister__::mapToMatchingRecord_DS1", 852);
					{
						// Seventeen fields are copied, four more than validateDataSource_DS1
						// checks.
						base.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _dWParameters, DWParameters.__k_AnonymousUserSharedAcct_ID, _matchingRecord, DWParameters.__k_AnonymousUserSharedAcct_ID, (int)(1));
						base.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _dWParameters, DWParameters.__k_DefaultLanguageCountryCode_ID, _matchingRecord, DWParameters.__k_DefaultLanguageCountryCode_ID, (int)(1));
						base.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _dWParameters, DWParameters.__k_DefaultLanguageId_ID, _matchingRecord, DWParameters.__k_DefaultLanguageId_ID, (int)(1));
						base.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _dWParameters, DWParameters.__k_DefaultMarkupCode_ID, _matchingRecord, DWParameters.__k_DefaultMarkupCode_ID, (int)(1));
						base.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _dWParameters, DWParameters.__k_DWOrderSourceCodeNonWeb_ID, _matchingRecord, DWParameters.__k_DWOrderSourceCodeNonWeb_ID, (int)(1));
						base.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _dWParameters, DWParameters.__k_DWOrderSourceCodeWeb_ID, _matchingRecord, DWParameters.__k_DWOrderSourceCodeWeb_ID, (int)(1));
						// The hierarchy field and each relation type field are copied alongside
						// the code fields. For example, ProductRelationType1 and
						// ProductRelationType1Code both move across as separate calls.
						base.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _dWParameters, DWParameters.__k_EcomGroupHierarchy_ID, _matchingRecord, DWParameters.__k_EcomGroupHierarchy_ID, (int)(1));
						base.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _dWParameters, DWParameters.__k_InventSafetyStock_ID, _matchingRecord, DWParameters.__k_InventSafetyStock_ID, (int)(1));
						// The key field is copied the same way as the others, with the same
						// trailing argument 1.
						base.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _dWParameters, DWParameters.__k_key_ID, _matchingRecord, DWParameters.__k_key_ID, (int)(1));
						base.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _dWParameters, DWParameters.__k_DefaultLanguageDescription_ID, _matchingRecord, DWParameters.__k_DefaultLanguageDescription_ID, (int)(1));
						base.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _dWParameters, DWParameters.__k_ProductRelationType1_ID, _matchingRecord, DWParameters.__k_ProductRelationType1_ID, (int)(1));
						base.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _dWParameters, DWParameters.__k_ProductRelationType1Code_ID, _matchingRecord, DWParameters.__k_ProductRelationType1Code_ID, (int)(1));
						base.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _dWParameters, DWParameters.__k_ProductRelationType2_ID, _matchingRecord, DWParameters.__k_ProductRelationType2_ID, (int)(1));
						base.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _dWParameters, DWParameters.__k_ProductRelationType2Code_ID, _matchingRecord, DWParameters.__k_ProductRelationType2Code_ID, (int)(1));
						base.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _dWParameters, DWParameters.__k_ProductRelationType3_ID, _matchingRecord, DWParameters.__k_ProductRelationType3_ID, (int)(1));
						base.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _dWParameters, DWParameters.__k_ProductRelationType3Code_ID, _matchingRecord, DWParameters.__k_ProductRelationType3Code_ID, (int)(1));
						base.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _dWParameters, DWParameters.__k_UserDefaultCountry_ID, _matchingRecord, DWParameters.__k_UserDefaultCountry_ID, (int)(1));
						// Extensions run after all the standard fields have been copied, so they
						// see a matching record with those fields already set.
						base.mapToMatchingRecordExtensions(_dataSourceCtx
							, @"DWParametersEntity"
							, _dWParameters
							, _matchingRecord
						);
					}
				}
				finally
				{
					global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWParametersEntity+__Persister__.xpp", @"Dynamics.AX.Application.DWParametersEntity+__Persister__::mapToMatchingRecord_DS1", 852);
				}
			}
			
			/// <summary>
			/// Copies only the Name field of a category hierarchy buffer onto its matching record,
			/// then runs the extension mapping under the same entity name.
			/// </summary>
			private void mapToMatchingRecord_DS2(
				[In] DataEntityDataSourceRuntimeContext _dataSourceCtx
				, [In] global::Dynamics.AX.Application.EcoResCategoryHierarchy _ecomGroupDefault
				, [In] global::Dynamics.AX.Application.EcoResCategoryHierarchy _matchingRecord
				)
			{
				try
				{
					global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWParametersEntity+__Persister__.xpp", @"Dynamics.AX.Application.DWParametersEntity+__Persister__::mapToMatchingRecord_DS2", 858);
					{
						base.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _ecomGroupDefault, EcoResCategoryHierarchy.__k_Name_ID, _matchingRecord, EcoResCategoryHierarchy.__k_Name_ID, (int)(1));
						// Extension mapping receives the literal entity name, as in every map
						// method of this class.
						base.mapToMatchingRecordExtensions(_dataSourceCtx
							, @"DWParametersEntity"
							, _ecomGroupDefault
							, _matchingRecord
						);
					}
				}
				finally
				{
					global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWParametersEntity+__Persister__.xpp", @"Dynamics.AX.Application.DWParametersEntity+__Persister__::mapToMatchingRecord_DS2", 858);
				}
			}
			
			/// <summary>
			/// Copies only the Name field of the first product relation type buffer. DS4 and DS5
			/// repeat this for the second and third buffers and differ only in the buffer passed in
			/// and the trace identifier.
			/// </summary>
			private void mapToMatchingRecord_DS3(
				[In] DataEntityDataSourceRuntimeContext _dataSourceCtx
				, [In] global::Dynamics.AX.Application.EcoResProductRelationType _ecoResProductRelationType1
				, [In] global::Dynamics.AX.Application.EcoResProductRelationType _matchingRecord
				)
			{
				try
				{
					global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWParametersEntity+__Persister__.xpp", @"Dynamics.AX.Application.DWParametersEntity+__Persister__::mapToMatchingRecord_DS3", 864);
					{
						base.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _ecoResProductRelationType1, EcoResProductRelationType.__k_Name_ID, _matchingRecord, EcoResProductRelationType.__k_Name_ID, (int)(1));
						base.mapToMatchingRecordExtensions(_dataSourceCtx
							, @"DWParametersEntity"
							, _ecoResProductRelationType1
							, _matchingRecord
						);
					}
				}
				finally
				{
					global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWParametersEntity+__Persister__.xpp", @"Dynamics.AX.Application.DWParametersEntity+__Persister__::mapToMatchingRecord_DS3", 864);
				}
			}
			
			/// <summary>
			/// Does the same as mapToMatchingRecord_DS3 for the second product relation type
			/// buffer: it copies Name, then runs extensions.
			/// </summary>
			private void mapToMatchingRecord_DS4(
				[In] DataEntityDataSourceRuntimeContext _dataSourceCtx
				, [In] global::Dynamics.AX.Application.EcoResProductRelationType _ecoResProductRelationType2
				, [In] global::Dynamics.AX.Application.EcoResProductRelationType _matchingRecord
				)
			{
				try
				{
					global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWParametersEntity+__Persister__.xpp", @"Dynamics.AX.Application.DWParametersEntity+__Persister__::mapToMatchingRecord_DS4", 870);
					{
						base.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _ecoResProductRelationType2, EcoResProductRelationType.__k_Name_ID, _matchingRecord, EcoResProductRelationType.__k_Name_ID, (int)(1));
						base.mapToMatchingRecordExtensions(_dataSourceCtx
							, @"DWParametersEntity"
							, _ecoResProductRelationType2
							, _matchingRecord
						);
					}
				}
				finally
				{
					global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWParametersEntity+__Persister__.xpp", @"Dynamics.AX.Application.DWParametersEntity+__Persister__::mapToMatchingRecord_DS4", 870);
				}
			}
			
			/// <summary>
			/// Does the same for the third product relation type buffer; as in the other map
			/// methods, the exit trace sits in finally so it is written on both normal and
			/// exceptional exit.
			/// </summary>
			private void mapToMatchingRecord_DS5(
				[In] DataEntityDataSourceRuntimeContext _dataSourceCtx
				, [In] global::Dynamics.AX.Application.EcoResProductRelationType _ecoResProductRelationType3
				, [In] global::Dynamics.AX.Application.EcoResProductRelationType _matchingRecord
				)
			{
				try
				{
					global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWParametersEntity+__Persister__.xpp", @"Dynamics.AX.Application.DWParametersEntity+__Persister__::mapToMatchingRecord_DS5", 876);
					{
						base.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _ecoResProductRelationType3, EcoResProductRelationType.__k_Name_ID, _matchingRecord, EcoResProductRelationType.__k_Name_ID, (int)(1));
						base.mapToMatchingRecordExtensions(_dataSourceCtx
							, @"DWParametersEntity"
							, _ecoResProductRelationType3
							, _matchingRecord
						);
					}
				}
				finally
				{
					global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWParametersEntity+__Persister__.xpp", @"Dynamics.AX.Application.DWParametersEntity+__Persister__::mapToMatchingRecord_DS5", 876);
				}
			}
		}
	}
}
