/*
 * Copies values from the data sources behind the parameters entity into one entity record, one
 * data source per call. doMapDataSourceToEntity reads the data source id from the runtime context
 * and uses toTableBuffer to turn that source's buffer and the entity record into typed buffers. It
 * then calls the matching mapFromDataSource method, and it sends ids it does not know to
 * doMapDataSourceToEntityExtensions. Each mapping method runs the same three steps in order: copy
 * its own fields, let extensions copy theirs, then hand the source buffer to the entity through
 * fromViewDataSource. Every method is wrapped in enter and exit trace events, and the finally
 * blocks write the exit event even when mapping throws.
 */
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;


using  Microsoft.Dynamics.AX.XppExecutionTraces;
using  Microsoft.Dynamics.Ax.Xpp;
using  Dynamics.AX.Application;
using  Microsoft.Dynamics.Ax.Xpp;
using  Microsoft.Dynamics.Ax.Xpp;
namespace Dynamics.AX.Application
{
    public partial class DWParametersEntity : Microsoft.Dynamics.Ax.Xpp.Common
    {
        private partial class __Persister__:
            Dynamics.AX.Application.SysDataEntityPersister
        {
            /// <summary>
            /// Maps the parameter record, data source id 1, onto the entity. This is the only
            /// mapper that copies more than one field: seventeen in all, each from the parameter
            /// column with the same name as the entity field.
            /// </summary>
            private void mapFromDataSource_DS1([In] DataEntityDataSourceRuntimeContext _dataSourceCtx, [In] DWParameters _dWParameters, [In] DWParametersEntity _dWParametersEntity)
            {
                try
                {
                    // The enter and exit events carry the same method name and number, so a trace
                    // reader can pair them. The finally block keeps the pair complete when a
                    // mapping call fails.
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersEntity+__Persister__.xpp", @"Dynamics.AX.Application.DWParametersEntity+__Persister__::mapFromDataSource_DS1", 579u);
                    // Each call names a source field id and the entity field id that receives its
                    // value. The final argument is false for every field mapped in this class.
                    mapDataSourceFieldToEntityField(_dWParameters, DWParameters.__k_AnonymousUserSharedAcct_ID, _dWParametersEntity, DWParametersEntity.__k_AnonymousUserSharedAcct_ID, false);
                    mapDataSourceFieldToEntityField(_dWParameters, DWParameters.__k_DefaultLanguageCountryCode_ID, _dWParametersEntity, DWParametersEntity.__k_DefaultLanguageCountryCode_ID, false);
                    mapDataSourceFieldToEntityField(_dWParameters, DWParameters.__k_DefaultLanguageId_ID, _dWParametersEntity, DWParametersEntity.__k_DefaultLanguageId_ID, false);
                    mapDataSourceFieldToEntityField(_dWParameters, DWParameters.__k_DefaultMarkupCode_ID, _dWParametersEntity, DWParametersEntity.__k_DefaultMarkupCode_ID, false);
                    mapDataSourceFieldToEntityField(_dWParameters, DWParameters.__k_DWOrderSourceCodeNonWeb_ID, _dWParametersEntity, DWParametersEntity.__k_DWOrderSourceCodeNonWeb_ID, false);
                    mapDataSourceFieldToEntityField(_dWParameters, DWParameters.__k_DWOrderSourceCodeWeb_ID, _dWParametersEntity, DWParametersEntity.__k_DWOrderSourceCodeWeb_ID, false);
                    mapDataSourceFieldToEntityField(_dWParameters, DWParameters.__k_EcomGroupHierarchy_ID, _dWParametersEntity, DWParametersEntity.__k_EcomGroupHierarchy_ID, false);
                    mapDataSourceFieldToEntityField(_dWParameters, DWParameters.__k_InventSafetyStock_ID, _dWParametersEntity, DWParametersEntity.__k_InventSafetyStock_ID, false);
                    // The key column is copied like any other field, so the entity record holds
                    // the same key value as the parameter row it came from.
                    mapDataSourceFieldToEntityField(_dWParameters, DWParameters.__k_key_ID, _dWParametersEntity, DWParametersEntity.__k_key_ID, false);
                    mapDataSourceFieldToEntityField(_dWParameters, DWParameters.__k_DefaultLanguageDescription_ID, _dWParametersEntity, DWParametersEntity.__k_DefaultLanguageDescription_ID, false);
                    mapDataSourceFieldToEntityField(_dWParameters, DWParameters.__k_ProductRelationType1_ID, _dWParametersEntity, DWParametersEntity.__k_ProductRelationType1_ID, false);
                    mapDataSourceFieldToEntityField(_dWParameters, DWParameters.__k_ProductRelationType1Code_ID, _dWParametersEntity, DWParametersEntity.__k_ProductRelationType1Code_ID, false);
                    mapDataSourceFieldToEntityField(_dWParameters, DWParameters.__k_ProductRelationType2_ID, _dWParametersEntity, DWParametersEntity.__k_ProductRelationType2_ID, false);
                    mapDataSourceFieldToEntityField(_dWParameters, DWParameters.__k_ProductRelationType2Code_ID, _dWParametersEntity, DWParametersEntity.__k_ProductRelationType2Code_ID, false);
                    mapDataSourceFieldToEntityField(_dWParameters, DWParameters.__k_ProductRelationType3_ID, _dWParametersEntity, DWParametersEntity.__k_ProductRelationType3_ID, false);
                    mapDataSourceFieldToEntityField(_dWParameters, DWParameters.__k_ProductRelationType3Code_ID, _dWParametersEntity, DWParametersEntity.__k_ProductRelationType3Code_ID, false);
                    mapDataSourceFieldToEntityField(_dWParameters, DWParameters.__k_UserDefaultCountry_ID, _dWParametersEntity, DWParametersEntity.__k_UserDefaultCountry_ID, false);
                    // Extension mappers run only after the standard fields are copied, so they
                    // receive an entity record that already holds those values.
                    mapFromDataSourceExtensions(_dataSourceCtx, _dWParameters, _dWParametersEntity);
                    // The context id goes in with the buffer. Ids 3, 4 and 5 share one table type,
                    // so only the id tells which of the entity's sources this buffer is.
                    _dWParametersEntity.fromViewDataSource(_dataSourceCtx.id(), _dWParameters);
                }
                finally
                {
                    // Written in finally, so a failed field copy or extension call still closes
                    // the trace event opened above.
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersEntity+__Persister__.xpp", @"Dynamics.AX.Application.DWParametersEntity+__Persister__::mapFromDataSource_DS1", 579u);
                }
            }

            /// <summary>
            /// Maps the default category hierarchy, data source id 2. Only its name is copied, into
            /// the entity field for the default group name.
            /// </summary>
            private void mapFromDataSource_DS2([In] DataEntityDataSourceRuntimeContext _dataSourceCtx, [In] EcoResCategoryHierarchy _ecomGroupDefault, [In] DWParametersEntity _dWParametersEntity)
            {
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersEntity+__Persister__.xpp", @"Dynamics.AX.Application.DWParametersEntity+__Persister__::mapFromDataSource_DS2", 586u);
                    mapDataSourceFieldToEntityField(_ecomGroupDefault, EcoResCategoryHierarchy.__k_Name_ID, _dWParametersEntity, DWParametersEntity.__k_EcomGroupDefault_Name_ID, false);
                    mapFromDataSourceExtensions(_dataSourceCtx, _ecomGroupDefault, _dWParametersEntity);
                    // Follows the same order as the parameter mapper: standard field, then
                    // extensions, then the buffer handed to the entity with its id.
                    _dWParametersEntity.fromViewDataSource(_dataSourceCtx.id(), _ecomGroupDefault);
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersEntity+__Persister__.xpp", @"Dynamics.AX.Application.DWParametersEntity+__Persister__::mapFromDataSource_DS2", 586u);
                }
            }

            /// <summary>
            /// Maps the first product relation type, data source id 3. It copies only the relation
            /// type's name, into the first relation type name field on the entity.
            /// </summary>
            private void mapFromDataSource_DS3([In] DataEntityDataSourceRuntimeContext _dataSourceCtx, [In] EcoResProductRelationType _ecoResProductRelationType1, [In] DWParametersEntity _dWParametersEntity)
            {
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersEntity+__Persister__.xpp", @"Dynamics.AX.Application.DWParametersEntity+__Persister__::mapFromDataSource_DS3", 593u);
                    mapDataSourceFieldToEntityField(_ecoResProductRelationType1, EcoResProductRelationType.__k_Name_ID, _dWParametersEntity, DWParametersEntity.__k_EcoResProductRelationType1_Name_ID, false);
                    mapFromDataSourceExtensions(_dataSourceCtx, _ecoResProductRelationType1, _dWParametersEntity);
                    _dWParametersEntity.fromViewDataSource(_dataSourceCtx.id(), _ecoResProductRelationType1);
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersEntity+__Persister__.xpp", @"Dynamics.AX.Application.DWParametersEntity+__Persister__::mapFromDataSource_DS3", 593u);
                }
            }

            /// <summary>
            /// Same steps as the mapper for id 3, for the second relation type, data source id 4.
            /// The buffer has the same table type, so only the target entity field and the id
            /// passed on differ.
            /// </summary>
            private void mapFromDataSource_DS4([In] DataEntityDataSourceRuntimeContext _dataSourceCtx, [In] EcoResProductRelationType _ecoResProductRelationType2, [In] DWParametersEntity _dWParametersEntity)
            {
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersEntity+__Persister__.xpp", @"Dynamics.AX.Application.DWParametersEntity+__Persister__::mapFromDataSource_DS4", 600u);
                    mapDataSourceFieldToEntityField(_ecoResProductRelationType2, EcoResProductRelationType.__k_Name_ID, _dWParametersEntity, DWParametersEntity.__k_EcoResProductRelationType2_Name_ID, false);
                    mapFromDataSourceExtensions(_dataSourceCtx, _ecoResProductRelationType2, _dWParametersEntity);
                    _dWParametersEntity.fromViewDataSource(_dataSourceCtx.id(), _ecoResProductRelationType2);
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersEntity+__Persister__.xpp", @"Dynamics.AX.Application.DWParametersEntity+__Persister__::mapFromDataSource_DS4", 600u);
                }
            }

            /// <summary>
            /// Same steps again for the third relation type, data source id 5. Its name goes into
            /// the third relation type name field on the entity.
            /// </summary>
            private void mapFromDataSource_DS5([In] DataEntityDataSourceRuntimeContext _dataSourceCtx, [In] EcoResProductRelationType _ecoResProductRelationType3, [In] DWParametersEntity _dWParametersEntity)
            {
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersEntity+__Persister__.xpp", @"Dynamics.AX.Application.DWParametersEntity+__Persister__::mapFromDataSource_DS5", 607u);
                    mapDataSourceFieldToEntityField(_ecoResProductRelationType3, EcoResProductRelationType.__k_Name_ID, _dWParametersEntity, DWParametersEntity.__k_EcoResProductRelationType3_Name_ID, false);
                    mapFromDataSourceExtensions(_dataSourceCtx, _ecoResProductRelationType3, _dWParametersEntity);
                    _dWParametersEntity.fromViewDataSource(_dataSourceCtx.id(), _ecoResProductRelationType3);
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersEntity+__Persister__.xpp", @"Dynamics.AX.Application.DWParametersEntity+__Persister__::mapFromDataSource_DS5", 607u);
                }
            }

            /// <summary>
            /// Converts a record taken from a runtime context into a buffer of table type T, so
            /// each mapper receives the concrete table it reads from.
            /// </summary>
            private static T toTableBuffer<T>(Microsoft.Dynamics.Ax.Xpp.Common _record) where T : Microsoft.Dynamics.Ax.Xpp.Common, new()
            {
                // A null record, or one whose runtime type is exactly the base Common class,
                // carries no table of its own. In that case the method builds a new T instead of
                // casting.
                if (_record == null || _record.GetType() == typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                {
                    T buffer = new T();
                    // The new buffer is set to a null cursor, so the mapper gets a typed buffer
                    // that stands for no row rather than a null reference.
                    buffer.SetNullCursor();
                    return buffer;
                }
                // Any other record is asked for its map table, and the result is cast to T. If
                // that object is not a T, the cast throws InvalidCastException. Each case in
                // doMapDataSourceToEntity must therefore name the table type that its data source
                // id really holds.
                return (T)(object)_record.GetMapTable();
            }

            /// <summary>
            /// Dispatches one data source to its mapper by id. Each case converts both the context
            /// buffer and the entity record with toTableBuffer before the call.
            /// </summary>
            protected override void doMapDataSourceToEntity([In] DataEntityRuntimeContext _entityCtx, [In] DataEntityDataSourceRuntimeContext _dataSourceCtx)
            {
                // Starts false, so the finally block leaves the publisher scope only if
                // EnterPublisherScope was reached and returned true. If the trace call throws
                // first, no leave is attempted.
                bool isPublisherScope = false;
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersEntity+__Persister__.xpp", @"Dynamics.AX.Application.DWParametersEntity+__Persister__::doMapDataSourceToEntity", 631u);
                    // The scope is entered with the same three arguments that the leave call in
                    // the finally block uses. Changing one call without the other would leave the
                    // two unmatched.
                    isPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:__Persister__.doMapDataSourceToEntity", 895972010, "Norrovia");
                    // Ids 1 to 5 are handled here. Ids 3, 4 and 5 all read
                    // EcoResProductRelationType and differ only in which entity field receives the
                    // name.
                    switch (_dataSourceCtx.id())
                    {
                        case 1:
                            // For id 1, the context buffer becomes a DWParameters buffer and the
                            // entity record becomes a DWParametersEntity buffer. If the context
                            // holds no buffer, the mapper still runs, against an empty
                            // DWParameters buffer with a null cursor.
                            mapFromDataSource_DS1(_dataSourceCtx, toTableBuffer<DWParameters>(_dataSourceCtx.getBuffer()), toTableBuffer<DWParametersEntity>(_entityCtx.getEntityRecord()));
                            break;
                        case 2:
                            mapFromDataSource_DS2(_dataSourceCtx, toTableBuffer<EcoResCategoryHierarchy>(_dataSourceCtx.getBuffer()), toTableBuffer<DWParametersEntity>(_entityCtx.getEntityRecord()));
                            break;
                        case 3:
                            // The type argument here must stay EcoResProductRelationType to match
                            // the mapper's parameter; the same holds for ids 4 and 5 below.
                            mapFromDataSource_DS3(_dataSourceCtx, toTableBuffer<EcoResProductRelationType>(_dataSourceCtx.getBuffer()), toTableBuffer<DWParametersEntity>(_entityCtx.getEntityRecord()));
                            break;
                        case 4:
                            mapFromDataSource_DS4(_dataSourceCtx, toTableBuffer<EcoResProductRelationType>(_dataSourceCtx.getBuffer()), toTableBuffer<DWParametersEntity>(_entityCtx.getEntityRecord()));
                            break;
                        case 5:
                            mapFromDataSource_DS5(_dataSourceCtx, toTableBuffer<EcoResProductRelationType>(_dataSourceCtx.getBuffer()), toTableBuffer<DWParametersEntity>(_entityCtx.getEntityRecord()));
                            break;
                        default:
                            // Any id outside 1 to 5, such as 0 or 6, goes straight to extension
                            // code, and nothing in this class maps it.
                            doMapDataSourceToEntityExtensions(_entityCtx, _dataSourceCtx);
                            break;
                    }
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersEntity+__Persister__.xpp", @"Dynamics.AX.Application.DWParametersEntity+__Persister__::doMapDataSourceToEntity", 631u);
                    // The guard ensures that a scope is left only when it was actually entered,
                    // matching the flag set after the enter call.
                    if (isPublisherScope)
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:__Persister__.doMapDataSourceToEntity", 895972010, "Norrovia");
                }
            }
        }
    }
}
