/*
 * Copies values from a parameters entity record into the tables behind it, one data source per
 * call. doMapEntityToDataSource reads the data source id, turns the source buffer and the entity
 * record into typed records through resolveBuffer, and passes both to the matching
 * mapToDataSource_DS method. Source 1 receives 17 fields, copied by matching field ids into the
 * parameters table. Sources 2 to 5 each receive one name field, and only while the LogisticsBasic
 * configuration key is enabled. Any other id goes to the extension hook. Every method here
 * brackets its work with enter and exit trace events, and the dispatcher also enters and leaves a
 * publisher scope around its switch.
 */
using Dynamics.AX.Application;
using Dynamics.AX.Directory;
using Dynamics.AX.UnitOfMeasure;
using Microsoft.Dynamics.Ax.Xpp;
using System.Runtime.InteropServices;

namespace Dynamics.AX.Application
{
    public partial class DWParametersEntity : Common
    {
        private partial class __Persister__ : SysDataEntityPersister
        {
            /// <param name="_entityCtx">
            /// The data runtime context
            /// </param>
            /// <param name="_dataSourceCtx">
            /// The data runtime context
            /// </param>
            private void mapToDataSource_DS1(
                    [In] DataEntityRuntimeContext _entityCtx,
                    [In] DataEntityDataSourceRuntimeContext _dataSourceCtx,
                    [In] DWParameters _dWParameters,
                    [In] DWParametersEntity _dWParametersEntity)
            {
                // The finally block pairs the exit trace with the enter trace below, so a mapping
                // call that throws still produces a matching exit event.
                try
                {
                    // Writes the method-entry trace event; the path, method name and number passed
                    // here are repeated in the exit call and must be kept identical to it.
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWParametersEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersEntity+__Persister__::mapToDataSource_DS1", 492u);

                    // Each call passes the current database operation, the source field id on the
                    // entity, the target buffer and the target field id, plus the same flag of 1
                    // used throughout. Every pair in this list uses the same field name on both
                    // sides, so renaming a field on one table also means changing its id here.
                    mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _dWParametersEntity, DWParametersEntity.__k_AnonymousUserSharedAcct_ID, _dWParameters, DWParameters.__k_AnonymousUserSharedAcct_ID, (int)1);
                    mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _dWParametersEntity, DWParametersEntity.__k_DefaultLanguageCountryCode_ID, _dWParameters, DWParameters.__k_DefaultLanguageCountryCode_ID, (int)1);
                    mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _dWParametersEntity, DWParametersEntity.__k_DefaultLanguageId_ID, _dWParameters, DWParameters.__k_DefaultLanguageId_ID, (int)1);
                    mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _dWParametersEntity, DWParametersEntity.__k_DefaultMarkupCode_ID, _dWParameters, DWParameters.__k_DefaultMarkupCode_ID, (int)1);
                    mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _dWParametersEntity, DWParametersEntity.__k_DWOrderSourceCodeNonWeb_ID, _dWParameters, DWParameters.__k_DWOrderSourceCodeNonWeb_ID, (int)1);
                    mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _dWParametersEntity, DWParametersEntity.__k_DWOrderSourceCodeWeb_ID, _dWParameters, DWParameters.__k_DWOrderSourceCodeWeb_ID, (int)1);
                    // EcomGroupHierarchy is copied as an ordinary field of the parameters table;
                    // the default group's name goes to a different table, through
                    // mapToDataSource_DS2.
                    mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _dWParametersEntity, DWParametersEntity.__k_EcomGroupHierarchy_ID, _dWParameters, DWParameters.__k_EcomGroupHierarchy_ID, (int)1);
                    mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _dWParametersEntity, DWParametersEntity.__k_InventSafetyStock_ID, _dWParameters, DWParameters.__k_InventSafetyStock_ID, (int)1);
                    // The key field is mapped in the same way and with the same flag as the value
                    // fields around it.
                    mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _dWParametersEntity, DWParametersEntity.__k_key_ID, _dWParameters, DWParameters.__k_key_ID, (int)1);
                    mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _dWParametersEntity, DWParametersEntity.__k_DefaultLanguageDescription_ID, _dWParameters, DWParameters.__k_DefaultLanguageDescription_ID, (int)1);
                    // Each of the three relation types is stored here as two fields, the type and
                    // its code; the name of each relation type is written separately, by
                    // mapToDataSource_DS3, DS4 and DS5.
                    mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _dWParametersEntity, DWParametersEntity.__k_ProductRelationType1_ID, _dWParameters, DWParameters.__k_ProductRelationType1_ID, (int)1);
                    mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _dWParametersEntity, DWParametersEntity.__k_ProductRelationType1Code_ID, _dWParameters, DWParameters.__k_ProductRelationType1Code_ID, (int)1);
                    mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _dWParametersEntity, DWParametersEntity.__k_ProductRelationType2_ID, _dWParameters, DWParameters.__k_ProductRelationType2_ID, (int)1);
                    mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _dWParametersEntity, DWParametersEntity.__k_ProductRelationType2Code_ID, _dWParameters, DWParameters.__k_ProductRelationType2Code_ID, (int)1);
                    mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _dWParametersEntity, DWParametersEntity.__k_ProductRelationType3_ID, _dWParameters, DWParameters.__k_ProductRelationType3_ID, (int)1);
                    mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _dWParametersEntity, DWParametersEntity.__k_ProductRelationType3Code_ID, _dWParameters, DWParameters.__k_ProductRelationType3Code_ID, (int)1);
                    // UserDefaultCountry is the last of the 17 built-in mappings. A new entity
                    // field bound to this table needs its own call in this list or must be handled
                    // by the extension hook below.
                    mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _dWParametersEntity, DWParametersEntity.__k_UserDefaultCountry_ID, _dWParameters, DWParameters.__k_UserDefaultCountry_ID, (int)1);
                    // Extension mapping runs after all built-in fields, so any value an extension
                    // sets on the buffer is written after the values above.
                    mapToDataSourceExtensions(_dataSourceCtx, _dWParameters, _dWParametersEntity);
                    // Called with false once per invocation, after the built-in mappings and the
                    // extensions for this table have run.
                    _dWParameters.trackFieldExternallySet((bool)false);
                }
                finally
                {
                    // Sits in the finally block, so it runs on both a normal return and an
                    // exception, matching the enter event above.
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWParametersEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersEntity+__Persister__::mapToDataSource_DS1", 492u);
                }
            }

            /// <param name="_entityCtx">
            /// The data runtime context
            /// </param>
            /// <param name="_dataSourceCtx">
            /// The data runtime context
            /// </param>
            private void mapToDataSource_DS2(
                    [In] DataEntityRuntimeContext _entityCtx,
                    [In] DataEntityDataSourceRuntimeContext _dataSourceCtx,
                    [In] EcoResCategoryHierarchy _ecomGroupDefault,
                    [In] DWParametersEntity _dWParametersEntity)
            {
                try
                {
                    // Entry trace for this method; the number given here is the one the exit call
                    // below must repeat.
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWParametersEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersEntity+__Persister__::mapToDataSource_DS2", 502u);

                    // With the LogisticsBasic configuration key disabled, this method does nothing
                    // between the two trace events: no field is mapped, the extensions are not
                    // called and the buffer's tracking is not changed.
                    if (Global.isConfigurationkeyEnabled(Global.configurationKeyName2Id("LogisticsBasic")))
                    {
                        // Only the Name field of the category hierarchy buffer is set, taken from
                        // the entity's EcomGroupDefault_Name field.
                        mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _dWParametersEntity, DWParametersEntity.__k_EcomGroupDefault_Name_ID, _ecomGroupDefault, EcoResCategoryHierarchy.__k_Name_ID, (int)1);
                        // The extensions run inside the configuration-key check, so they are
                        // skipped together with the field mapping when the key is off.
                        mapToDataSourceExtensions(_dataSourceCtx, _ecomGroupDefault, _dWParametersEntity);
                        // Called with false only on the enabled path, after the name and the
                        // extensions have been mapped.
                        _ecomGroupDefault.trackFieldExternallySet((bool)false);
                    }
                }
                finally
                {
                    // Exit trace, written whether or not the configuration key was enabled.
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWParametersEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersEntity+__Persister__::mapToDataSource_DS2", 502u);
                }
            }

            /// <param name="_entityCtx">
            /// The data runtime context
            /// </param>
            /// <param name="_dataSourceCtx">
            /// The data runtime context
            /// </param>
            private void mapToDataSource_DS3(
                    [In] DataEntityRuntimeContext _entityCtx,
                    [In] DataEntityDataSourceRuntimeContext _dataSourceCtx,
                    [In] EcoResProductRelationType _ecoResProductRelationType1,
                    [In] DWParametersEntity _dWParametersEntity)
            {
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWParametersEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersEntity+__Persister__::mapToDataSource_DS3", 512u);

                    // Same LogisticsBasic check as data source 2; with the key off, relation type
                    // 1's buffer is left untouched.
                    if (Global.isConfigurationkeyEnabled(Global.configurationKeyName2Id("LogisticsBasic")))
                    {
                        // Relation type 1's name goes into the Name field of this method's
                        // EcoResProductRelationType buffer. DS4 and DS5 do the same for relation
                        // types 2 and 3, each through its own buffer parameter.
                        mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _dWParametersEntity, DWParametersEntity.__k_EcoResProductRelationType1_Name_ID, _ecoResProductRelationType1, EcoResProductRelationType.__k_Name_ID, (int)1);
                        mapToDataSourceExtensions(_dataSourceCtx, _ecoResProductRelationType1, _dWParametersEntity);
                        // Called with false only after the name and the extensions have been
                        // mapped, as in the other data sources.
                        _ecoResProductRelationType1.trackFieldExternallySet((bool)false);
                    }
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWParametersEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersEntity+__Persister__::mapToDataSource_DS3", 512u);
                }
            }

            /// <param name="_entityCtx">
            /// The data runtime context
            /// </param>
            /// <param name="_dataSourceCtx">
            /// The data runtime context
            /// </param>
            private void mapToDataSource_DS4(
                    [In] DataEntityRuntimeContext _entityCtx,
                    [In] DataEntityDataSourceRuntimeContext _dataSourceCtx,
                    [In] EcoResProductRelationType _ecoResProductRelationType2,
                    [In] DWParametersEntity _dWParametersEntity)
            {
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWParametersEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersEntity+__Persister__::mapToDataSource_DS4", 522u);

                    // Same configuration-key check as DS2 and DS3; when it fails, relation type 2
                    // gets no mapping.
                    if (Global.isConfigurationkeyEnabled(Global.configurationKeyName2Id("LogisticsBasic")))
                    {
                        // Reads EcoResProductRelationType2_Name from the entity into the Name
                        // field of the second relation type buffer.
                        mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _dWParametersEntity, DWParametersEntity.__k_EcoResProductRelationType2_Name_ID, _ecoResProductRelationType2, EcoResProductRelationType.__k_Name_ID, (int)1);
                        mapToDataSourceExtensions(_dataSourceCtx, _ecoResProductRelationType2, _dWParametersEntity);
                        _ecoResProductRelationType2.trackFieldExternallySet((bool)false);
                    }
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWParametersEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersEntity+__Persister__::mapToDataSource_DS4", 522u);
                }
            }

            /// <param name="_entityCtx">
            /// The data runtime context
            /// </param>
            /// <param name="_dataSourceCtx">
            /// The data runtime context
            /// </param>
            private void mapToDataSource_DS5(
                    [In] DataEntityRuntimeContext _entityCtx,
                    [In] DataEntityDataSourceRuntimeContext _dataSourceCtx,
                    [In] EcoResProductRelationType _ecoResProductRelationType3,
                    [In] DWParametersEntity _dWParametersEntity)
            {
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWParametersEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersEntity+__Persister__::mapToDataSource_DS5", 532u);

                    // Same configuration-key check again, guarding relation type 3.
                    if (Global.isConfigurationkeyEnabled(Global.configurationKeyName2Id("LogisticsBasic")))
                    {
                        // Reads EcoResProductRelationType3_Name from the entity into the Name
                        // field of the third relation type buffer.
                        mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _dWParametersEntity, DWParametersEntity.__k_EcoResProductRelationType3_Name_ID, _ecoResProductRelationType3, EcoResProductRelationType.__k_Name_ID, (int)1);
                        mapToDataSourceExtensions(_dataSourceCtx, _ecoResProductRelationType3, _dWParametersEntity);
                        _ecoResProductRelationType3.trackFieldExternallySet((bool)false);
                    }
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWParametersEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersEntity+__Persister__::mapToDataSource_DS5", 532u);
                }
            }

            /// <summary>
            /// Turns a buffer handed over by the runtime into a record of type T, falling back to a
            /// fresh record when the buffer is null or holds no typed table.
            /// </summary>
            private static T resolveBuffer<T>(Common _buffer) where T : Common, new()
            {
                // A null buffer, or one whose runtime type is exactly the base Common class, takes
                // the fallback below.
                if (_buffer != null && _buffer.GetType() != typeof(Common))
                {
                    // GetMapTable's result is cast through object to T; if that result is not a T,
                    // the cast throws InvalidCastException.
                    return (T)(object)_buffer.GetMapTable();
                }

                // The fallback is a new T with its cursor set null, so the mapping methods receive
                // a record object rather than a null argument.
                T record = new T();
                record.SetNullCursor();
                return record;
            }

            /// <summary>
            /// Called once per data source; the id of _dataSourceCtx decides which table buffer
            /// gets filled.
            /// </summary>
            protected override void doMapEntityToDataSource(
                    [In] DataEntityRuntimeContext _entityCtx,
                    [In] DataEntityDataSourceRuntimeContext _dataSourceCtx)
            {
                // Starts false so the finally block leaves the publisher scope only when entering
                // it returned true; if EnterPublisherScope throws or returns false,
                // LeavePublisherScope is skipped.
                bool superCalled = false;

                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWParametersEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersEntity+__Persister__::doMapEntityToDataSource", 556u);

                    // The scope name, number and model string passed here must match the
                    // LeavePublisherScope call in the finally block exactly.
                    superCalled = ManagedSessionState.EnterPublisherScope("class:__Persister__.doMapEntityToDataSource", 895972010, "Dynamicweb");
                    // Ids 1 to 5 select fixed tables: 1 the parameters table, 2 the category
                    // hierarchy, 3 to 5 the three relation type buffers. For example, id 4
                    // resolves the source buffer as EcoResProductRelationType and calls
                    // mapToDataSource_DS4, which writes the name of relation type 2.
                    switch (_dataSourceCtx.id())
                    {
                        case 1:
                            // Both arguments are resolved for each call, so a null entity record
                            // becomes a fresh DWParametersEntity here instead of a null argument.
                            mapToDataSource_DS1(_entityCtx, _dataSourceCtx,
                                resolveBuffer<DWParameters>(_dataSourceCtx.getBuffer()),
                                resolveBuffer<DWParametersEntity>(_entityCtx.getEntityRecord()));
                            break;
                        case 2:
                            // The hierarchy buffer is resolved even when LogisticsBasic is off;
                            // DS2 then leaves it unused.
                            mapToDataSource_DS2(_entityCtx, _dataSourceCtx,
                                resolveBuffer<EcoResCategoryHierarchy>(_dataSourceCtx.getBuffer()),
                                resolveBuffer<DWParametersEntity>(_entityCtx.getEntityRecord()));
                            break;
                        case 3:
                            // Sources 3, 4 and 5 resolve buffers of the same table type and differ
                            // only in which mapping method receives them.
                            mapToDataSource_DS3(_entityCtx, _dataSourceCtx,
                                resolveBuffer<EcoResProductRelationType>(_dataSourceCtx.getBuffer()),
                                resolveBuffer<DWParametersEntity>(_entityCtx.getEntityRecord()));
                            break;
                        case 4:
                            mapToDataSource_DS4(_entityCtx, _dataSourceCtx,
                                resolveBuffer<EcoResProductRelationType>(_dataSourceCtx.getBuffer()),
                                resolveBuffer<DWParametersEntity>(_entityCtx.getEntityRecord()));
                            break;
                        case 5:
                            mapToDataSource_DS5(_entityCtx, _dataSourceCtx,
                                resolveBuffer<EcoResProductRelationType>(_dataSourceCtx.getBuffer()),
                                resolveBuffer<DWParametersEntity>(_entityCtx.getEntityRecord()));
                            break;
                        default:
                            // Any id outside 1 to 5 skips buffer resolution and goes straight to
                            // the extension hook with the raw contexts.
                            doMapEntityToDataSourceExtensions(_entityCtx, _dataSourceCtx);
                            break;
                    }
                }
                finally
                {
                    // The exit trace is written before the publisher scope is left, the reverse of
                    // the order used on entry.
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWParametersEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersEntity+__Persister__::doMapEntityToDataSource", 556u);
                    if (superCalled)
                    {
                        // Reached only when superCalled is true, so the scope is left exactly once
                        // for each successful enter.
                        ManagedSessionState.LeavePublisherScope("class:__Persister__.doMapEntityToDataSource", 895972010, "Dynamicweb");
                    }
                }
            }
        }
    }
}
