/*
 * Saves the parameters entity by working through five numbered data sources: the parameters table,
 * a default category hierarchy, and three product relation types. mapDataSourceToMatchingRecord
 * switches on the data-source id and hands typed copies of the untyped buffers to the matching
 * mapToMatchingRecord_DSn method. Any other id goes to an extension hook.
 * validateConfigurationKeys stops the save when the Config key is off, or when LogisticsBasic is
 * off and the entity carries values for a data source tied to that key. initializeDataSources
 * registers the five data sources in a fixed order before its extension hook runs, and the
 * LookForUniqueKeyMatch methods look up existing rows by key or Name. Each method writes enter and
 * exit trace events in try/finally, and the three overrides also open and close a publisher scope.
 */
namespace Dynamics.AX.Application
{
    using System.Runtime.InteropServices;

    public partial class DWParametersEntity : Microsoft.Dynamics.Ax.Xpp.Common
    {
        private partial class __Persister__ : SysDataEntityPersister
        {
            /// <summary>
            /// Routes one data source's buffer and the incoming matching record to the typed mapper
            /// for that data source. Id 1 is the parameters table, id 2 the category hierarchy, and
            /// ids 3 to 5 the three product relation types. For example, id 4 casts both buffers to
            /// EcoResProductRelationType and calls mapToMatchingRecord_DS4. Ids 3, 4 and 5 share a
            /// table type but keep separate mappers, because each one maps a different set of
            /// entity fields.
            /// </summary>
            protected override void mapDataSourceToMatchingRecord([In] DataEntityDataSourceRuntimeContext _dataSourceCtx, [In] Microsoft.Dynamics.Ax.Xpp.Common _matchingRecord)
            {
                // Starts false so that the finally block leaves the publisher scope only when
                // EnterPublisherScope actually returned true. If anything throws before or during
                // entry, no unmatched Leave is issued.
                bool publisherScopeEntered = false;
                try
                {
                    // Pairs with the exit event in the finally block. Both carry the same method
                    // name and number, so a trace reader can match entry with exit even when the
                    // body throws.
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersEntity+__Persister__::mapDataSourceToMatchingRecord", 900u);

                    int num;

                    #region __Publisher()

                    publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:__Persister__.mapDataSourceToMatchingRecord", 895972010, "Norrovia");

                    #endregion

                    // The runtime id of the data source is the only thing that picks the branch
                    // below. Neither buffer's content affects the choice.
                    num = _dataSourceCtx.id();
                    if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(num, 1))
                    {
                        __Persister__ persister = this;
                        DataEntityDataSourceRuntimeContext dataSourceCtx = _dataSourceCtx;
                        // A missing buffer is replaced by an empty, null-cursor Common. This lets
                        // the type test below run without dereferencing null, and it sends the
                        // mapper an empty typed record instead.
                        Microsoft.Dynamics.Ax.Xpp.Common buffer = _dataSourceCtx.getBuffer();
                        if ((buffer) == null)
                        {
                            buffer = new Microsoft.Dynamics.Ax.Xpp.Common();
                            buffer.SetNullCursor();
                        }
                        DWParameters dataSourceRecord;
                        // A buffer whose runtime type is exactly the base Common holds no concrete
                        // table, so a fresh null-cursor DWParameters stands in. Otherwise
                        // GetMapTable yields the concrete table and is cast, which assumes data
                        // source 1 really holds DWParameters.
                        if (!((buffer).GetType() == typeof(Microsoft.Dynamics.Ax.Xpp.Common)))
                        {
                            dataSourceRecord = (DWParameters)buffer.GetMapTable();
                        }
                        else
                        {
                            dataSourceRecord = new Dynamics.AX.Application.DWParameters();
                            dataSourceRecord.SetNullCursor();
                        }
                        // The matching record gets the same base-type test, but it is not
                        // null-checked first. Callers must pass a non-null buffer, or GetType
                        // fails before the mapper is reached.
                        Microsoft.Dynamics.Ax.Xpp.Common matchingBuffer = _matchingRecord;
                        DWParameters matchingRecord;
                        if (!((_matchingRecord).GetType() == typeof(Microsoft.Dynamics.Ax.Xpp.Common)))
                        {
                            matchingRecord = (DWParameters)matchingBuffer.GetMapTable();
                        }
                        else
                        {
                            matchingRecord = new Dynamics.AX.Application.DWParameters();
                            matchingRecord.SetNullCursor();
                        }
                        // Each branch returns right after its mapper. A handled id therefore never
                        // also reaches the extension hook at the bottom of the chain.
                        persister.mapToMatchingRecord_DS1(dataSourceCtx, dataSourceRecord, matchingRecord);

                        return;
                    }
                    else
                    {
                        // Data source 2 is the category hierarchy registered under the name
                        // EcomGroupDefault. It is unpacked the same way as id 1, only typed as
                        // EcoResCategoryHierarchy.
                        if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(num, 2))
                        {
                            __Persister__ persister = this;
                            DataEntityDataSourceRuntimeContext dataSourceCtx = _dataSourceCtx;
                            // Same null-buffer substitution as in the id 1 branch. The typed
                            // mapper therefore always receives a usable EcoResCategoryHierarchy
                            // instance, empty or not.
                            Microsoft.Dynamics.Ax.Xpp.Common buffer = _dataSourceCtx.getBuffer();
                            if ((buffer) == null)
                            {
                                buffer = new Microsoft.Dynamics.Ax.Xpp.Common();
                                buffer.SetNullCursor();
                            }
                            EcoResCategoryHierarchy dataSourceRecord;
                            if (!((buffer).GetType() == typeof(Microsoft.Dynamics.Ax.Xpp.Common)))
                            {
                                dataSourceRecord = (EcoResCategoryHierarchy)buffer.GetMapTable();
                            }
                            else
                            {
                                dataSourceRecord = new Dynamics.AX.Application.EcoResCategoryHierarchy();
                                dataSourceRecord.SetNullCursor();
                            }
                            Microsoft.Dynamics.Ax.Xpp.Common matchingBuffer = _matchingRecord;
                            EcoResCategoryHierarchy matchingRecord;
                            if (!((_matchingRecord).GetType() == typeof(Microsoft.Dynamics.Ax.Xpp.Common)))
                            {
                                matchingRecord = (EcoResCategoryHierarchy)matchingBuffer.GetMapTable();
                            }
                            else
                            {
                                matchingRecord = new Dynamics.AX.Application.EcoResCategoryHierarchy();
                                matchingRecord.SetNullCursor();
                            }
                            persister.mapToMatchingRecord_DS2(dataSourceCtx, dataSourceRecord, matchingRecord);

                            return;
                        }
                        else
                        {
                            // Data source 3 is the first of three product relation type sources
                            // (EcoResProductRelationType1). It is followed by ids 4 and 5 for the
                            // second and third.
                            if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(num, 3))
                            {
                                __Persister__ persister = this;
                                DataEntityDataSourceRuntimeContext dataSourceCtx = _dataSourceCtx;
                                Microsoft.Dynamics.Ax.Xpp.Common buffer = _dataSourceCtx.getBuffer();
                                if ((buffer) == null)
                                {
                                    buffer = new Microsoft.Dynamics.Ax.Xpp.Common();
                                    buffer.SetNullCursor();
                                }
                                EcoResProductRelationType dataSourceRecord;
                                if (!((buffer).GetType() == typeof(Microsoft.Dynamics.Ax.Xpp.Common)))
                                {
                                    dataSourceRecord = (EcoResProductRelationType)buffer.GetMapTable();
                                }
                                else
                                {
                                    dataSourceRecord = new Dynamics.AX.Application.EcoResProductRelationType();
                                    dataSourceRecord.SetNullCursor();
                                }
                                Microsoft.Dynamics.Ax.Xpp.Common matchingBuffer = _matchingRecord;
                                EcoResProductRelationType matchingRecord;
                                if (!((_matchingRecord).GetType() == typeof(Microsoft.Dynamics.Ax.Xpp.Common)))
                                {
                                    matchingRecord = (EcoResProductRelationType)matchingBuffer.GetMapTable();
                                }
                                else
                                {
                                    matchingRecord = new Dynamics.AX.Application.EcoResProductRelationType();
                                    matchingRecord.SetNullCursor();
                                }
                                persister.mapToMatchingRecord_DS3(dataSourceCtx, dataSourceRecord, matchingRecord);

                                return;
                            }
                            else
                            {
                                // Data source 4 (EcoResProductRelationType2) uses the same table
                                // type as id 3 but its own mapper, DS4.
                                if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(num, 4))
                                {
                                    __Persister__ persister = this;
                                    DataEntityDataSourceRuntimeContext dataSourceCtx = _dataSourceCtx;
                                    Microsoft.Dynamics.Ax.Xpp.Common buffer = _dataSourceCtx.getBuffer();
                                    if ((buffer) == null)
                                    {
                                        buffer = new Microsoft.Dynamics.Ax.Xpp.Common();
                                        buffer.SetNullCursor();
                                    }
                                    EcoResProductRelationType dataSourceRecord;
                                    if (!((buffer).GetType() == typeof(Microsoft.Dynamics.Ax.Xpp.Common)))
                                    {
                                        dataSourceRecord = (EcoResProductRelationType)buffer.GetMapTable();
                                    }
                                    else
                                    {
                                        dataSourceRecord = new Dynamics.AX.Application.EcoResProductRelationType();
                                        dataSourceRecord.SetNullCursor();
                                    }
                                    Microsoft.Dynamics.Ax.Xpp.Common matchingBuffer = _matchingRecord;
                                    EcoResProductRelationType matchingRecord;
                                    if (!((_matchingRecord).GetType() == typeof(Microsoft.Dynamics.Ax.Xpp.Common)))
                                    {
                                        matchingRecord = (EcoResProductRelationType)matchingBuffer.GetMapTable();
                                    }
                                    else
                                    {
                                        matchingRecord = new Dynamics.AX.Application.EcoResProductRelationType();
                                        matchingRecord.SetNullCursor();
                                    }
                                    persister.mapToMatchingRecord_DS4(dataSourceCtx, dataSourceRecord, matchingRecord);

                                    return;
                                }
                                else
                                {
                                    // Data source 5 (EcoResProductRelationType3) is the last
                                    // built-in id. Anything beyond it falls through to the
                                    // extension hook.
                                    if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(num, 5))
                                    {
                                        __Persister__ persister = this;
                                        DataEntityDataSourceRuntimeContext dataSourceCtx = _dataSourceCtx;
                                        Microsoft.Dynamics.Ax.Xpp.Common buffer = _dataSourceCtx.getBuffer();
                                        if ((buffer) == null)
                                        {
                                            buffer = new Microsoft.Dynamics.Ax.Xpp.Common();
                                            buffer.SetNullCursor();
                                        }
                                        EcoResProductRelationType dataSourceRecord;
                                        if (!((buffer).GetType() == typeof(Microsoft.Dynamics.Ax.Xpp.Common)))
                                        {
                                            dataSourceRecord = (EcoResProductRelationType)buffer.GetMapTable();
                                        }
                                        else
                                        {
                                            dataSourceRecord = new Dynamics.AX.Application.EcoResProductRelationType();
                                            dataSourceRecord.SetNullCursor();
                                        }
                                        Microsoft.Dynamics.Ax.Xpp.Common matchingBuffer = _matchingRecord;
                                        EcoResProductRelationType matchingRecord;
                                        if (!((_matchingRecord).GetType() == typeof(Microsoft.Dynamics.Ax.Xpp.Common)))
                                        {
                                            matchingRecord = (EcoResProductRelationType)matchingBuffer.GetMapTable();
                                        }
                                        else
                                        {
                                            matchingRecord = new Dynamics.AX.Application.EcoResProductRelationType();
                                            matchingRecord.SetNullCursor();
                                        }
                                        persister.mapToMatchingRecord_DS5(dataSourceCtx, dataSourceRecord, matchingRecord);

                                        return;
                                    }
                                    else
                                    {
                                        // Reached only for ids other than 1 to 5. Data sources
                                        // this persister does not map itself are passed on
                                        // unchanged, still as untyped buffers.
                                        mapDataSourceToMatchingRecordExtensions(_dataSourceCtx, _matchingRecord);
                                    }
                                }
                            }
                        }
                    }
                }
                finally
                {
                    // Runs on every exit path, normal return or exception, so the trace never
                    // shows an entry without an exit.
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersEntity+__Persister__::mapDataSourceToMatchingRecord", 900u);

                    #region __Publisher()

                    // Leaves the scope only when it was entered above. This keeps Enter and Leave
                    // balanced even if entering threw or returned false.
                    if (publisherScopeEntered)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:__Persister__.mapDataSourceToMatchingRecord", 895972010, "Norrovia");
                    }

                    #endregion
                }
            }

            /// <summary>
            /// Blocks the save when a configuration key needed by the entity is off. The Config key
            /// is required outright. LogisticsBasic is required only when the incoming entity sets
            /// a field mapped to data sources 2 to 5. For example, with LogisticsBasic off and only
            /// parameters fields filled, nothing is thrown. Filling any field mapped to
            /// EcomGroupDefault throws an error naming EcomGroupDefault and LogisticsBasic. The
            /// checks run in data-source order, so the first offending source is the one reported.
            /// </summary>
            protected override void validateConfigurationKeys([In] DataEntityRuntimeContext _entityCtx)
            {
                bool publisherScopeEntered = false;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersEntity+__Persister__::validateConfigurationKeys", 941u);

                    #region __Publisher()

                    publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:__Persister__.validateConfigurationKeys", 895972010, "Norrovia");

                    #endregion

                    // Checked first and without regard to which fields are set. If Config is off,
                    // the method throws before any per-data-source test runs.
                    if (!(Application.Global.isConfigurationkeyEnabled(Application.Global.configurationKeyName2Id("Config"))))
                    {
                        // The message comes from a platform label with the key name filled in. It
                        // is posted through error, and the returned exception value is thrown,
                        // ending validation at this point.
                        throw Microsoft.Dynamics.Ax.Xpp.XppExceptions.Throw((int)(Application.Global.error(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("ApplicationPlatform", "DataEntityConfigKeyDisabled"), (@"Config")))));
                    }
                    // Each of the four LogisticsBasic blocks repeats the key lookup and the entity
                    // unpacking. Each block stands alone and tests only its own data source.
                    if (!(Application.Global.isConfigurationkeyEnabled(Application.Global.configurationKeyName2Id("LogisticsBasic"))))
                    {
                        __Persister__ persister = this;
                        // The entity record is unpacked like the data-source buffers. A null or
                        // base-typed record becomes an empty null-cursor DWParametersEntity, on
                        // which the field-set test finds nothing set.
                        Microsoft.Dynamics.Ax.Xpp.Common entityBuffer = _entityCtx.getEntityRecord();
                        if ((entityBuffer) == null)
                        {
                            entityBuffer = new Microsoft.Dynamics.Ax.Xpp.Common();
                            entityBuffer.SetNullCursor();
                        }
                        DWParametersEntity entity;
                        if (!((entityBuffer).GetType() == typeof(Microsoft.Dynamics.Ax.Xpp.Common)))
                        {
                            entity = (DWParametersEntity)entityBuffer.GetMapTable();
                        }
                        else
                        {
                            entity = new Dynamics.AX.Application.DWParametersEntity();
                            entity.SetNullCursor();
                        }
                        // Throws only when the disabled key actually matters, that is, when at
                        // least one entity field mapped to data source 2 carries a value. An
                        // entity that leaves those fields empty passes.
                        if (persister.isAnyMappedDataSourceFieldSet_DS2(entity, @"LogisticsBasic"))
                        {
                            throw Microsoft.Dynamics.Ax.Xpp.XppExceptions.Throw((int)(Application.Global.error(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("ApplicationPlatform", "DataEntityDataSourceConfigKeyDisabled"), (@"EcomGroupDefault"), (@"LogisticsBasic")))));
                        }
                    }
                    if (!(Application.Global.isConfigurationkeyEnabled(Application.Global.configurationKeyName2Id("LogisticsBasic"))))
                    {
                        __Persister__ persister = this;
                        Microsoft.Dynamics.Ax.Xpp.Common entityBuffer = _entityCtx.getEntityRecord();
                        if ((entityBuffer) == null)
                        {
                            entityBuffer = new Microsoft.Dynamics.Ax.Xpp.Common();
                            entityBuffer.SetNullCursor();
                        }
                        DWParametersEntity entity;
                        if (!((entityBuffer).GetType() == typeof(Microsoft.Dynamics.Ax.Xpp.Common)))
                        {
                            entity = (DWParametersEntity)entityBuffer.GetMapTable();
                        }
                        else
                        {
                            entity = new Dynamics.AX.Application.DWParametersEntity();
                            entity.SetNullCursor();
                        }
                        // Same test for data source 3. A failure names EcoResProductRelationType1
                        // in the message.
                        if (persister.isAnyMappedDataSourceFieldSet_DS3(entity, @"LogisticsBasic"))
                        {
                            throw Microsoft.Dynamics.Ax.Xpp.XppExceptions.Throw((int)(Application.Global.error(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("ApplicationPlatform", "DataEntityDataSourceConfigKeyDisabled"), (@"EcoResProductRelationType1"), (@"LogisticsBasic")))));
                        }
                    }
                    if (!(Application.Global.isConfigurationkeyEnabled(Application.Global.configurationKeyName2Id("LogisticsBasic"))))
                    {
                        __Persister__ persister = this;
                        Microsoft.Dynamics.Ax.Xpp.Common entityBuffer = _entityCtx.getEntityRecord();
                        if ((entityBuffer) == null)
                        {
                            entityBuffer = new Microsoft.Dynamics.Ax.Xpp.Common();
                            entityBuffer.SetNullCursor();
                        }
                        DWParametersEntity entity;
                        if (!((entityBuffer).GetType() == typeof(Microsoft.Dynamics.Ax.Xpp.Common)))
                        {
                            entity = (DWParametersEntity)entityBuffer.GetMapTable();
                        }
                        else
                        {
                            entity = new Dynamics.AX.Application.DWParametersEntity();
                            entity.SetNullCursor();
                        }
                        // Same test for data source 4. A failure names EcoResProductRelationType2.
                        if (persister.isAnyMappedDataSourceFieldSet_DS4(entity, @"LogisticsBasic"))
                        {
                            throw Microsoft.Dynamics.Ax.Xpp.XppExceptions.Throw((int)(Application.Global.error(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("ApplicationPlatform", "DataEntityDataSourceConfigKeyDisabled"), (@"EcoResProductRelationType2"), (@"LogisticsBasic")))));
                        }
                    }
                    if (!(Application.Global.isConfigurationkeyEnabled(Application.Global.configurationKeyName2Id("LogisticsBasic"))))
                    {
                        __Persister__ persister = this;
                        Microsoft.Dynamics.Ax.Xpp.Common entityBuffer = _entityCtx.getEntityRecord();
                        if ((entityBuffer) == null)
                        {
                            entityBuffer = new Microsoft.Dynamics.Ax.Xpp.Common();
                            entityBuffer.SetNullCursor();
                        }
                        DWParametersEntity entity;
                        if (!((entityBuffer).GetType() == typeof(Microsoft.Dynamics.Ax.Xpp.Common)))
                        {
                            entity = (DWParametersEntity)entityBuffer.GetMapTable();
                        }
                        else
                        {
                            entity = new Dynamics.AX.Application.DWParametersEntity();
                            entity.SetNullCursor();
                        }
                        // Same test for data source 5, the last check. A failure names
                        // EcoResProductRelationType3.
                        if (persister.isAnyMappedDataSourceFieldSet_DS5(entity, @"LogisticsBasic"))
                        {
                            throw Microsoft.Dynamics.Ax.Xpp.XppExceptions.Throw((int)(Application.Global.error(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("ApplicationPlatform", "DataEntityDataSourceConfigKeyDisabled"), (@"EcoResProductRelationType3"), (@"LogisticsBasic")))));
                        }
                    }
                }
                finally
                {
                    // The exit trace and the scope release run even when one of the checks above
                    // threw its error.
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersEntity+__Persister__::validateConfigurationKeys", 941u);

                    #region __Publisher()

                    if (publisherScopeEntered)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:__Persister__.validateConfigurationKeys", 895972010, "Norrovia");
                    }

                    #endregion
                }
            }

            /// <summary>
            /// Registers the five built-in data sources with the runtime context, each with its
            /// name, its buffer field and its id looked up by name. Registration order follows the
            /// data-source ids used in mapDataSourceToMatchingRecord. The extension hook runs last,
            /// so it runs with all five already registered.
            /// </summary>
            protected override void initializeDataSources([In] DataEntityRuntimeContext _entityCtx)
            {
                bool publisherScopeEntered = false;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersEntity+__Persister__::initializeDataSources", 950u);

                    #region __Publisher()

                    publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:__Persister__.initializeDataSources", 895972010, "Norrovia");

                    #endregion

                    // The parameters table is registered with all five flags false. It is the only
                    // data source set up this way; the other four differ from it in the first two
                    // flags.
                    this.initializeDataSource(_entityCtx, @"DWParameters", m_DWParameters, getDataSourceId((@"DWParameters")), getDataSourceId((@"DWParameters")), false, false, false, false, false);
                    // The category hierarchy and the three relation types below all pass true,
                    // true, false, false, false. A new related data source added here would need
                    // the same call shape and a matching branch in the id switch and in the
                    // config-key checks.
                    this.initializeDataSource(_entityCtx, @"EcomGroupDefault", m_EcomGroupDefault, getDataSourceId((@"EcomGroupDefault")), getDataSourceId((@"EcomGroupDefault")), true, true, false, false, false);
                    this.initializeDataSource(_entityCtx, @"EcoResProductRelationType1", m_EcoResProductRelationType1, getDataSourceId((@"EcoResProductRelationType1")), getDataSourceId((@"EcoResProductRelationType1")), true, true, false, false, false);
                    this.initializeDataSource(_entityCtx, @"EcoResProductRelationType2", m_EcoResProductRelationType2, getDataSourceId((@"EcoResProductRelationType2")), getDataSourceId((@"EcoResProductRelationType2")), true, true, false, false, false);
                    this.initializeDataSource(_entityCtx, @"EcoResProductRelationType3", m_EcoResProductRelationType3, getDataSourceId((@"EcoResProductRelationType3")), getDataSourceId((@"EcoResProductRelationType3")), true, true, false, false, false);
                    // Extension registrations follow the built-in ones. Any data source they add
                    // takes an id that mapDataSourceToMatchingRecord sends to its own extension
                    // hook.
                    initializeDataSourcesExtensions(_entityCtx);
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersEntity+__Persister__::initializeDataSources", 950u);

                    #region __Publisher()

                    if (publisherScopeEntered)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:__Persister__.initializeDataSources", 895972010, "Norrovia");
                    }

                    #endregion
                }
            }

            /// <summary>
            /// Looks up the single DWParameters row whose key field equals the incoming record's
            /// key, selected for update and limited to the first hit. The select runs against a
            /// fresh buffer, and that buffer is returned whether or not a row was found. Callers
            /// must test the result themselves, for example with the buffer's truth value, to tell
            /// an existing row from an empty one.
            /// </summary>
            private DWParameters LookForUniqueKeyMatch_DS1([In] DWParametersEntity _dWParametersEntity, [In] DWParameters _dWParameters)
            {
                DWParameters functionReturnValue;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersEntity+__Persister__::LookForUniqueKeyMatch_DS1", 969u);

                    // A new null-cursor buffer keeps the search from starting on, or returning,
                    // data from any earlier select.
                    DWParameters newBuffer = new Dynamics.AX.Application.DWParameters();
                    newBuffer.SetNullCursor();
                    DWParameters existingRecord = newBuffer;
                    // Find opens the statement that EndFind closes and runs. The update and
                    // first-only options and the where clause set between them all become part of
                    // the one select.
                    existingRecord.Find(existingRecord.__tablehandle());
                    existingRecord.ForUpdate();
                    existingRecord.FirstOnly();
                    DWParameters fieldSource = existingRecord;
                    // The where clause is built from the table's key field and the value taken
                    // from _dWParameters.key. That makes the lookup a match on that one field
                    // only.
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(fieldSource, DWParameters.__k_key_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(_dWParameters.key), 18), existingRecord);
                    existingRecord.EndFind();
                    // Both branches return the same buffer, so a found row and a miss reach the
                    // caller the same way. Only the buffer's own content tells them apart.
                    if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(existingRecord))
                    {
                        functionReturnValue = existingRecord;
                        return functionReturnValue;
                    }
                    functionReturnValue = existingRecord;
                    return functionReturnValue;
                }
                finally
                {
                    // The exit trace is written in finally, so it still runs if the select throws.
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersEntity+__Persister__::LookForUniqueKeyMatch_DS1", 969u);
                }
            }

            /// <summary>
            /// Finds the category hierarchy whose Name equals the incoming record's Name and
            /// returns the buffer whether found or not. Unlike the parameters lookup, it reads only
            /// the Name and RecId columns and does not select for update. A caller must not rely on
            /// other fields of the returned record, nor update it without a fresh select.
            /// </summary>
            private EcoResCategoryHierarchy LookForUniqueKeyMatch_DS2([In] DWParametersEntity _dWParametersEntity, [In] EcoResCategoryHierarchy _ecomGroupDefault)
            {
                EcoResCategoryHierarchy functionReturnValue;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersEntity+__Persister__::LookForUniqueKeyMatch_DS2", 993u);

                    // Starts from an empty null-cursor buffer, as in the parameters lookup, so
                    // only this select's result is returned.
                    EcoResCategoryHierarchy newBuffer = new Dynamics.AX.Application.EcoResCategoryHierarchy();
                    newBuffer.SetNullCursor();
                    EcoResCategoryHierarchy existingRecord = newBuffer;
                    // Turns on checking of field access for this buffer before it is filled. Only
                    // two columns are fetched below, so reads of the other fields are not treated
                    // as normal values.
                    existingRecord.checkInvalidFieldAccess(true);
                    existingRecord.Find(existingRecord.__tablehandle());
                    // The field list limits the select to the columns added to it, here Name and
                    // RecId, instead of the whole row.
                    Microsoft.Dynamics.Ax.Xpp.FieldList fieldList = new Microsoft.Dynamics.Ax.Xpp.FieldList();
                    int nameFieldId = EcoResCategoryHierarchy.__k_Name_ID;
                    fieldList.Add(nameFieldId, (int)0);
                    // RecId has no typed field constant here, so its id is found by name on the
                    // table before it is added to the list.
                    int recIdFieldId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(existingRecord.__tablehandle(), (@"RecId"));
                    fieldList.Add(recIdFieldId, (int)0);
                    // Applies the restricted column list to this select before the first-only
                    // option and the where clause are added.
                    existingRecord.AggregationList(fieldList);
                    existingRecord.FirstOnly();
                    EcoResCategoryHierarchy fieldSource = existingRecord;
                    // The where clause compares the Name field with _ecomGroupDefault.Name. Name
                    // therefore serves as the unique key for this data source.
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(fieldSource, EcoResCategoryHierarchy.__k_Name_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(_ecomGroupDefault.Name), 18), existingRecord);
                    existingRecord.EndFind();
                    // As in the parameters lookup, both outcomes return the same buffer, and a
                    // miss yields an empty record rather than null.
                    if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(existingRecord))
                    {
                        functionReturnValue = existingRecord;
                        return functionReturnValue;
                    }
                    functionReturnValue = existingRecord;
                    return functionReturnValue;
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersEntity+__Persister__::LookForUniqueKeyMatch_DS2", 993u);
                }
            }

            /// <summary>
            /// Same pattern as the category lookup, applied to product relation types. It matches
            /// on Name, fetches only Name and RecId, and returns without an update lock. It reads
            /// the Name of _ecoResProductRelationType1, so it serves the first relation-type data
            /// source.
            /// </summary>
            private EcoResProductRelationType LookForUniqueKeyMatch_DS3([In] DWParametersEntity _dWParametersEntity, [In] EcoResProductRelationType _ecoResProductRelationType1)
            {
                EcoResProductRelationType functionReturnValue;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersEntity+__Persister__::LookForUniqueKeyMatch_DS3", 1017u);

                    EcoResProductRelationType newBuffer = new Dynamics.AX.Application.EcoResProductRelationType();
                    newBuffer.SetNullCursor();
                    EcoResProductRelationType existingRecord = newBuffer;
                    // Field-access checking is turned on before the select, because the buffer is
                    // filled with just the two listed columns.
                    existingRecord.checkInvalidFieldAccess(true);
                    existingRecord.Find(existingRecord.__tablehandle());
                    Microsoft.Dynamics.Ax.Xpp.FieldList fieldList = new Microsoft.Dynamics.Ax.Xpp.FieldList();
                    int nameFieldId = EcoResProductRelationType.__k_Name_ID;
                    fieldList.Add(nameFieldId, (int)0);
                    // RecId's field id is resolved on the relation-type table by name, then added
                    // beside Name so the returned record carries its identity.
                    int recIdFieldId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(existingRecord.__tablehandle(), (@"RecId"));
                    fieldList.Add(recIdFieldId, (int)0);
                    existingRecord.AggregationList(fieldList);
                    existingRecord.FirstOnly();
                    EcoResProductRelationType fieldSource = existingRecord;
                    // The match uses the incoming record's Name only. Two relation types would
                    // collide only if they shared a Name.
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(fieldSource, EcoResProductRelationType.__k_Name_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(_ecoResProductRelationType1.Name), 18), existingRecord);
                    existingRecord.EndFind();
                    // A found record and an empty buffer are returned the same way. The caller
                    // checks the buffer to tell whether the Name already exists.
                    if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(existingRecord))
                    {
                        functionReturnValue = existingRecord;
                        return functionReturnValue;
                    }
                    functionReturnValue = existingRecord;
                    return functionReturnValue;
                }
                finally
                {
                    // Closes the trace pair opened at the start of this lookup, on success or on
                    // an exception from the select.
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersEntity+__Persister__::LookForUniqueKeyMatch_DS3", 1017u);
                }
            }
        }
    }
}
