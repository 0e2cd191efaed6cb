/*
 * Matches the parameters entity against its five data sources: it finds the stored record behind
 * each source and tells whether the entity record sets any field mapped to that source. Both
 * persister overrides, doFindDataSource and isAnyMappedDataSourceFieldSet, switch on the data
 * source id. Id 1 is the DWParameters table, 2 the category hierarchy, and 3 to 5 three separate
 * EcoResProductRelationType rows. Each numbered branch first narrows the records to their table
 * types with asDataSourceBuffer and then calls a per-source method, while other ids go to the
 * extension hooks. Every method wraps its body in one try/finally pattern that writes paired enter
 * and exit trace events and leaves the publisher scope only if it entered it.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using System.Runtime.InteropServices;
    
    public partial class DWParametersEntity : Microsoft.Dynamics.Ax.Xpp.Common
    {
        private partial class __Persister__ : SysDataEntityPersister
        {
            /// <summary>
            /// Source location reported by every trace event in this persister, so each enter and
            /// exit event points back to the same X++ class.
            /// </summary>
            private const string TraceSourcePath = "xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersEntity+__Persister__.xpp";

            /// <summary>
            /// Turns a generic record into the typed buffer of one data source. If the record is
            /// missing, or is a bare Common rather than a table-specific record, the result is a
            /// fresh empty T instead of null, so callees always get a usable buffer object.
            /// </summary>
            private static T asDataSourceBuffer<T>(Microsoft.Dynamics.Ax.Xpp.Common _record) where T : Microsoft.Dynamics.Ax.Xpp.Common, new()
            {
                // A record whose runtime type is exactly Common has no table behind it, so only
                // records of a derived table type go through the map-table conversion.
                if ((object)_record != null && _record.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                {
                    // Returns the record's map table cast to the requested type. The caller picks
                    // T to match the data source id, for example DWParameters for id 1.
                    return (T)(object)_record.GetMapTable();
                }
                // Fallback buffer: a new T with a null cursor marks "no record", so code that
                // receives it can test for emptiness instead of handling null.
                T nullBuffer = new T();
                nullBuffer.SetNullCursor();
                return nullBuffer;
            }

            /// <summary>
            /// Locates the stored record behind one data source of the entity. The data source id
            /// picks which unique-key lookup runs, and each lookup receives the entity record and
            /// the source buffer, both narrowed to their table types.
            /// </summary>
            protected override Microsoft.Dynamics.Ax.Xpp.Common doFindDataSource( [In] DataEntityRuntimeContext _entityCtx, [In] DataEntityDataSourceRuntimeContext _dataSourceCtx)
            {
                // Kept outside the try so the finally block can tell whether EnterPublisherScope
                // returned true before it calls LeavePublisherScope.
                bool inPublisherScope = false;
                try
                {
                    // The enter event is written before the scope is entered. If
                    // EnterPublisherScope throws, the finally still writes the matching exit
                    // event, and the scope is not left because the flag is still false.
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(TraceSourcePath, "Dynamics.AX.Application.DWParametersEntity+__Persister__::doFindDataSource", 657u);
                    inPublisherScope = ManagedSessionState.EnterPublisherScope("class:__Persister__.doFindDataSource", 895972010, "Norrovia");
                    // Starts from a bare Common with a null cursor, which stands for "no record
                    // found".
                    Microsoft.Dynamics.Ax.Xpp.Common ret = null;
                    ret = new Microsoft.Dynamics.Ax.Xpp.Common();
                    ret.SetNullCursor();
                    // The ids map to the entity's data sources in order. Ids 3, 4 and 5 all read
                    // EcoResProductRelationType buffers, so only the id tells the three relation
                    // type rows apart.
                    switch(_dataSourceCtx.id())
                    {
                        case 1:
                            // Data source 1 is the DWParameters table. The entity record and the
                            // parameters buffer are both narrowed before the unique-key lookup.
                            ret = this.LookForUniqueKeyMatch_DS1(asDataSourceBuffer<Dynamics.AX.Application.DWParametersEntity>(_entityCtx.getEntityRecord()), asDataSourceBuffer<Dynamics.AX.Application.DWParameters>(_dataSourceCtx.getBuffer()));
                            break;
                        case 2:
                            ret = this.LookForUniqueKeyMatch_DS2(asDataSourceBuffer<Dynamics.AX.Application.DWParametersEntity>(_entityCtx.getEntityRecord()), asDataSourceBuffer<Dynamics.AX.Application.EcoResCategoryHierarchy>(_dataSourceCtx.getBuffer()));
                            break;
                        // Ids 3 to 5 use the same buffer type but call separate lookups, so each
                        // relation type row is matched on its own key fields.
                        case 3/* EcoResProductRelationType1 */:
                            ret = this.LookForUniqueKeyMatch_DS3(asDataSourceBuffer<Dynamics.AX.Application.DWParametersEntity>(_entityCtx.getEntityRecord()), asDataSourceBuffer<Dynamics.AX.Application.EcoResProductRelationType>(_dataSourceCtx.getBuffer()));
                            break;
                        case 4/* EcoResProductRelationType2 */:
                            ret = this.LookForUniqueKeyMatch_DS4(asDataSourceBuffer<Dynamics.AX.Application.DWParametersEntity>(_entityCtx.getEntityRecord()), asDataSourceBuffer<Dynamics.AX.Application.EcoResProductRelationType>(_dataSourceCtx.getBuffer()));
                            break;
                        case 5/* EcoResProductRelationType3 */:
                            ret = this.LookForUniqueKeyMatch_DS5(asDataSourceBuffer<Dynamics.AX.Application.DWParametersEntity>(_entityCtx.getEntityRecord()), asDataSourceBuffer<Dynamics.AX.Application.EcoResProductRelationType>(_dataSourceCtx.getBuffer()));
                            break;
                        // Any id outside 1 to 5 belongs to an extension data source, so the lookup
                        // goes to the extension hook with the untouched contexts.
                        default:
                            ret = this.doFindDataSourceExtensions(_entityCtx, _dataSourceCtx);
                            break;
                    }
                    // Returns whatever the chosen branch produced, which may be a null-cursor
                    // buffer when nothing matched.
                    return ret;
                }
                finally
                {
                    // Runs on both normal return and exception, so every enter event has a
                    // matching exit event with the same method name and number.
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(TraceSourcePath, "Dynamics.AX.Application.DWParametersEntity+__Persister__::doFindDataSource", 657u);
                    // Leaves the publisher scope only when entering it succeeded, which keeps
                    // enter and leave calls balanced.
                    if (inPublisherScope)
                    {
                        ManagedSessionState.LeavePublisherScope("class:__Persister__.doFindDataSource", 895972010, "Norrovia");
                    }
                }
            }
            /// <summary>
            /// Reports whether the entity record sets any field mapped to the DWParameters data
            /// source. It checks 17 entity fields in turn and returns true at the first set one.
            /// Only if none is set does it ask the extension hook. For example, if only
            /// ProductRelationType2Code is set, the check for that field returns true and later
            /// checks never run.
            /// </summary>
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
            protected virtual bool isAnyMappedDataSourceFieldSet_DS1(
                    [In]Dynamics.AX.Application.DWParametersEntity _dWParametersEntity,
                    [In][Optional]string disabledConfigKey,
                    [In][Optional, DefaultParameterValue(true)]bool
                        callExtensionsMethod)
            {
                bool inPublisherScope = false;
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(TraceSourcePath, "Dynamics.AX.Application.DWParametersEntity+__Persister__::isAnyMappedDataSourceFieldSet_DS1", 731u);
                    inPublisherScope = ManagedSessionState.EnterPublisherScope("class:__Persister__.isAnyMappedDataSourceFieldSet_DS1", 895972010, "Norrovia");
                    // With the default callExtensionsMethod of true, the config key is cleared, so
                    // the extension hook receives null. Passing false forwards the caller's key
                    // unchanged. The hook is called in both cases; the flag only decides which key
                    // it gets.
                    if(callExtensionsMethod) disabledConfigKey = null;
                    bool isAnySet = false;
                    // Each check stops the method at the first mapped field that is set, so the
                    // order affects only how many checks run, never the result.
                    if (_dWParametersEntity.isFieldSet(DWParametersEntity.__k_AnonymousUserSharedAcct_ID)) return true;
                    if (_dWParametersEntity.isFieldSet(DWParametersEntity.__k_DefaultLanguageCountryCode_ID)) return true;
                    if (_dWParametersEntity.isFieldSet(DWParametersEntity.__k_DefaultLanguageId_ID)) return true;
                    if (_dWParametersEntity.isFieldSet(DWParametersEntity.__k_DefaultMarkupCode_ID)) return true;
                    if (_dWParametersEntity.isFieldSet(DWParametersEntity.__k_DWOrderSourceCodeNonWeb_ID)) return true;
                    if (_dWParametersEntity.isFieldSet(DWParametersEntity.__k_DWOrderSourceCodeWeb_ID)) return true;
                    if (_dWParametersEntity.isFieldSet(DWParametersEntity.__k_EcomGroupHierarchy_ID)) return true;
                    if (_dWParametersEntity.isFieldSet(DWParametersEntity.__k_InventSafetyStock_ID)) return true;
                    if (_dWParametersEntity.isFieldSet(DWParametersEntity.__k_key_ID)) return true;
                    if (_dWParametersEntity.isFieldSet(DWParametersEntity.__k_DefaultLanguageDescription_ID)) return true;
                    if (_dWParametersEntity.isFieldSet(DWParametersEntity.__k_ProductRelationType1_ID)) return true;
                    if (_dWParametersEntity.isFieldSet(DWParametersEntity.__k_ProductRelationType1Code_ID)) return true;
                    if (_dWParametersEntity.isFieldSet(DWParametersEntity.__k_ProductRelationType2_ID)) return true;
                    if (_dWParametersEntity.isFieldSet(DWParametersEntity.__k_ProductRelationType2Code_ID)) return true;
                    if (_dWParametersEntity.isFieldSet(DWParametersEntity.__k_ProductRelationType3_ID)) return true;
                    if (_dWParametersEntity.isFieldSet(DWParametersEntity.__k_ProductRelationType3Code_ID)) return true;
                    if (_dWParametersEntity.isFieldSet(DWParametersEntity.__k_UserDefaultCountry_ID)) return true;
                    // Reached only when none of the 17 fields is set, so extension fields can
                    // still mark this data source as touched.
                    isAnySet = isAnyMappedDataSourceFieldSetExtensions(_dWParametersEntity, disabledConfigKey);
                    return isAnySet;
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(TraceSourcePath, "Dynamics.AX.Application.DWParametersEntity+__Persister__::isAnyMappedDataSourceFieldSet_DS1", 731u);
                    if (inPublisherScope)
                    {
                        ManagedSessionState.LeavePublisherScope("class:__Persister__.isAnyMappedDataSourceFieldSet_DS1", 895972010, "Norrovia");
                    }
                }
            }
            /// <summary>
            /// Checks the category hierarchy data source. It watches just one entity field, the
            /// default group name, and then falls back to the extension hook.
            /// </summary>
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
            protected virtual bool isAnyMappedDataSourceFieldSet_DS2(
                    [In]Dynamics.AX.Application.DWParametersEntity _dWParametersEntity,
                    [In][Optional]string disabledConfigKey,
                    [In][Optional, DefaultParameterValue(true)]bool
                        callExtensionsMethod)
            {
                bool inPublisherScope = false;
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(TraceSourcePath, "Dynamics.AX.Application.DWParametersEntity+__Persister__::isAnyMappedDataSourceFieldSet_DS2", 741u);
                    inPublisherScope = ManagedSessionState.EnterPublisherScope("class:__Persister__.isAnyMappedDataSourceFieldSet_DS2", 895972010, "Norrovia");
                    if(callExtensionsMethod) disabledConfigKey = null;
                    bool isAnySet = false;
                    // Only the hierarchy name is mapped to this source. Other hierarchy-related
                    // fields, such as EcomGroupHierarchy, are checked under data source 1 instead.
                    if (_dWParametersEntity.isFieldSet(DWParametersEntity.__k_EcomGroupDefault_Name_ID)) return true;
                    // If the name is not set, the result depends entirely on the extension hook.
                    isAnySet = isAnyMappedDataSourceFieldSetExtensions(_dWParametersEntity, disabledConfigKey);
                    return isAnySet;
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(TraceSourcePath, "Dynamics.AX.Application.DWParametersEntity+__Persister__::isAnyMappedDataSourceFieldSet_DS2", 741u);
                    if (inPublisherScope)
                    {
                        ManagedSessionState.LeavePublisherScope("class:__Persister__.isAnyMappedDataSourceFieldSet_DS2", 895972010, "Norrovia");
                    }
                }
            }
            /// <summary>
            /// Checks the first product relation type data source, which is tied to one entity
            /// field, the relation type 1 name.
            /// </summary>
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
            protected virtual bool isAnyMappedDataSourceFieldSet_DS3(
                    [In]Dynamics.AX.Application.DWParametersEntity _dWParametersEntity,
                    [In][Optional]string disabledConfigKey,
                    [In][Optional, DefaultParameterValue(true)]bool
                        callExtensionsMethod)
            {
                bool inPublisherScope = false;
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(TraceSourcePath, "Dynamics.AX.Application.DWParametersEntity+__Persister__::isAnyMappedDataSourceFieldSet_DS3", 751u);
                    inPublisherScope = ManagedSessionState.EnterPublisherScope("class:__Persister__.isAnyMappedDataSourceFieldSet_DS3", 895972010, "Norrovia");
                    if(callExtensionsMethod) disabledConfigKey = null;
                    bool isAnySet = false;
                    // Setting ProductRelationType1 or ProductRelationType1Code does not count
                    // here; those fields are checked under data source 1.
                    if (_dWParametersEntity.isFieldSet(DWParametersEntity.__k_EcoResProductRelationType1_Name_ID)) return true;
                    isAnySet = isAnyMappedDataSourceFieldSetExtensions(_dWParametersEntity, disabledConfigKey);
                    return isAnySet;
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(TraceSourcePath, "Dynamics.AX.Application.DWParametersEntity+__Persister__::isAnyMappedDataSourceFieldSet_DS3", 751u);
                    if (inPublisherScope)
                    {
                        ManagedSessionState.LeavePublisherScope("class:__Persister__.isAnyMappedDataSourceFieldSet_DS3", 895972010, "Norrovia");
                    }
                }
            }
            /// <summary>
            /// Checks the second product relation type data source, using only the relation type 2
            /// name field and then the extension hook.
            /// </summary>
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
            protected virtual bool isAnyMappedDataSourceFieldSet_DS4(
                    [In]Dynamics.AX.Application.DWParametersEntity _dWParametersEntity,
                    [In][Optional]string disabledConfigKey,
                    [In][Optional, DefaultParameterValue(true)]bool
                        callExtensionsMethod)
            {
                bool inPublisherScope = false;
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(TraceSourcePath, "Dynamics.AX.Application.DWParametersEntity+__Persister__::isAnyMappedDataSourceFieldSet_DS4", 761u);
                    inPublisherScope = ManagedSessionState.EnterPublisherScope("class:__Persister__.isAnyMappedDataSourceFieldSet_DS4", 895972010, "Norrovia");
                    if(callExtensionsMethod) disabledConfigKey = null;
                    bool isAnySet = false;
                    // The relation type 2 name is the only direct field for this source, so an
                    // entity that sets only relation type 1 fields returns false here unless the
                    // extension hook says otherwise.
                    if (_dWParametersEntity.isFieldSet(DWParametersEntity.__k_EcoResProductRelationType2_Name_ID)) return true;
                    isAnySet = isAnyMappedDataSourceFieldSetExtensions(_dWParametersEntity, disabledConfigKey);
                    return isAnySet;
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(TraceSourcePath, "Dynamics.AX.Application.DWParametersEntity+__Persister__::isAnyMappedDataSourceFieldSet_DS4", 761u);
                    if (inPublisherScope)
                    {
                        ManagedSessionState.LeavePublisherScope("class:__Persister__.isAnyMappedDataSourceFieldSet_DS4", 895972010, "Norrovia");
                    }
                }
            }
            /// <summary>
            /// Checks the third product relation type data source, using only the relation type 3
            /// name field and then the extension hook.
            /// </summary>
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute]
            protected virtual bool isAnyMappedDataSourceFieldSet_DS5(
                    [In]Dynamics.AX.Application.DWParametersEntity _dWParametersEntity,
                    [In][Optional]string disabledConfigKey,
                    [In][Optional, DefaultParameterValue(true)]bool
                        callExtensionsMethod)
            {
                bool inPublisherScope = false;
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(TraceSourcePath, "Dynamics.AX.Application.DWParametersEntity+__Persister__::isAnyMappedDataSourceFieldSet_DS5", 771u);
                    inPublisherScope = ManagedSessionState.EnterPublisherScope("class:__Persister__.isAnyMappedDataSourceFieldSet_DS5", 895972010, "Norrovia");
                    if(callExtensionsMethod) disabledConfigKey = null;
                    bool isAnySet = false;
                    // Matches the pattern of data sources 3 and 4, one field per relation type, so
                    // each relation row is judged by its own name field alone.
                    if (_dWParametersEntity.isFieldSet(DWParametersEntity.__k_EcoResProductRelationType3_Name_ID)) return true;
                    isAnySet = isAnyMappedDataSourceFieldSetExtensions(_dWParametersEntity, disabledConfigKey);
                    return isAnySet;
                }
                finally
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(TraceSourcePath, "Dynamics.AX.Application.DWParametersEntity+__Persister__::isAnyMappedDataSourceFieldSet_DS5", 771u);
                    if (inPublisherScope)
                    {
                        ManagedSessionState.LeavePublisherScope("class:__Persister__.isAnyMappedDataSourceFieldSet_DS5", 895972010, "Norrovia");
                    }
                }
            }
            /// <summary>
            /// Tells whether the entity record sets any field mapped to the given data source. It
            /// routes by id to the per-source checks, which read only the entity record; the data
            /// source buffer is used only for unknown ids.
            /// </summary>
            protected override bool isAnyMappedDataSourceFieldSet([In]DataEntityRuntimeContext _entityCtx, [In]DataEntityDataSourceRuntimeContext _dataSourceCtx)
            {
                bool inPublisherScope = false;
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(TraceSourcePath, "Dynamics.AX.Application.DWParametersEntity+__Persister__::isAnyMappedDataSourceFieldSet", 797u);
                    inPublisherScope = ManagedSessionState.EnterPublisherScope("class:__Persister__.isAnyMappedDataSourceFieldSet", 895972010, "Norrovia");
                    // Starts as false, but every branch, including the extension branch,
                    // overwrites it before it is returned.
                    bool isAnySet = false;
                    switch(_dataSourceCtx.id())
                    {
                        case 1:
                            // Passes only the entity record, narrowed to the entity type. An empty
                            // or bare record becomes a null-cursor entity buffer, not null, so the
                            // field checks still have a buffer to query.
                            isAnySet = this.isAnyMappedDataSourceFieldSet_DS1(asDataSourceBuffer<Dynamics.AX.Application.DWParametersEntity>(_entityCtx.getEntityRecord()));
                            break;
                        case 2:
                            isAnySet = this.isAnyMappedDataSourceFieldSet_DS2(asDataSourceBuffer<Dynamics.AX.Application.DWParametersEntity>(_entityCtx.getEntityRecord()));
                            break;
                        // Ids 3 to 5 mirror the lookup in doFindDataSource, so the same id reaches
                        // the same relation type row in both methods.
                        case 3/* EcoResProductRelationType1 */:
                            isAnySet = this.isAnyMappedDataSourceFieldSet_DS3(asDataSourceBuffer<Dynamics.AX.Application.DWParametersEntity>(_entityCtx.getEntityRecord()));
                            break;
                        case 4/* EcoResProductRelationType2 */:
                            isAnySet = this.isAnyMappedDataSourceFieldSet_DS4(asDataSourceBuffer<Dynamics.AX.Application.DWParametersEntity>(_entityCtx.getEntityRecord()));
                            break;
                        case 5/* EcoResProductRelationType3 */:
                            isAnySet = this.isAnyMappedDataSourceFieldSet_DS5(asDataSourceBuffer<Dynamics.AX.Application.DWParametersEntity>(_entityCtx.getEntityRecord()));
                            break;
                        default:
                            // Unknown ids go to the extension hook with both contexts, because
                            // extension data sources have no per-source method here.
                            isAnySet = this.isAnyMappedDataSourceFieldSet_DSExtensions(_entityCtx, _dataSourceCtx);
                            break;
                    }
                    // True means at least one mapped field for this data source is set on the
                    // entity record.
                    return isAnySet;
                }
                finally
                {
                    // Written whether the routing returned or threw, so this exit event always
                    // pairs with the enter event written at the start of the method.
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(TraceSourcePath, "Dynamics.AX.Application.DWParametersEntity+__Persister__::isAnyMappedDataSourceFieldSet", 797u);
                    // Balances the scope entry only when EnterPublisherScope actually returned
                    // true.
                    if (inPublisherScope)
                    {
                        ManagedSessionState.LeavePublisherScope("class:__Persister__.isAnyMappedDataSourceFieldSet", 895972010, "Norrovia");
                    }
                }
            }
        }
    }
}
