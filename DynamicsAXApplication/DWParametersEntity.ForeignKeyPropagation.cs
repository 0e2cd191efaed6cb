/*
 * Fills the parameters record's four reference fields from the matching data source buffers during
 * a save, then checks those fields and throws if any check fails. foreignKeyPropagation_DS1 reads
 * each related buffer through tableBuffer. It copies that buffer's RecId into the matching field
 * of the record, and only then runs the field checks, so the checks see the copied values. The
 * three isAnyFieldSet methods are separate helpers. Each reports whether one relation type buffer
 * had its Name set, or whether extension code reports a set field. Every method except tableBuffer
 * writes enter and exit trace events, with the exit event in a finally block.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;

    public partial class DWParametersEntity : Microsoft.Dynamics.Ax.Xpp.Common
    {
        private partial class __Persister__ : SysDataEntityPersister
        {
            /// <summary>
            /// Returns true as soon as Name is set on this first relation type buffer, without
            /// asking extensions; otherwise the result comes entirely from
            /// isAnyFieldSet_Extensions.
            /// </summary>
            private bool isAnyFieldSet_DS3(EcoResProductRelationType _ecoResProductRelationType1, DataEntityDataSourceRuntimeContext _dataSourceCtx, DataEntityRuntimeContext _entityCtx)
            {
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWParametersEntity+__Persister__.xpp", @"Dynamics.AX.Application.DWParametersEntity+__Persister__::isAnyFieldSet_DS3", 51);

                    bool ret = false;

                    if (_ecoResProductRelationType1.isFieldSet(EcoResProductRelationType.__k_Name_ID))
                    {
                        return true;
                    }

                    // ret is still false here, so the OR passes the extension result through
                    // unchanged; it would only matter if more field checks were added above it.
                    ret = isAnyFieldSet_Extensions(_entityCtx, _dataSourceCtx, _ecoResProductRelationType1) || ret;


                    return ret;
                }
                finally { Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWParametersEntity+__Persister__.xpp", @"Dynamics.AX.Application.DWParametersEntity+__Persister__::isAnyFieldSet_DS3", 51); }
            }

            /// <summary>
            /// Same check as isAnyFieldSet_DS3, applied to the second relation type buffer: true on
            /// a set Name, otherwise whatever the extensions report.
            /// </summary>
            private bool isAnyFieldSet_DS4(EcoResProductRelationType _ecoResProductRelationType2, DataEntityDataSourceRuntimeContext _dataSourceCtx, DataEntityRuntimeContext _entityCtx)
            {
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWParametersEntity+__Persister__.xpp", @"Dynamics.AX.Application.DWParametersEntity+__Persister__::isAnyFieldSet_DS4", 61);

                    bool ret = false;

                    if (_ecoResProductRelationType2.isFieldSet(EcoResProductRelationType.__k_Name_ID))
                    {
                        return true;
                    }

                    ret = isAnyFieldSet_Extensions(_entityCtx, _dataSourceCtx, _ecoResProductRelationType2) || ret;


                    return ret;
                }
                finally { Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWParametersEntity+__Persister__.xpp", @"Dynamics.AX.Application.DWParametersEntity+__Persister__::isAnyFieldSet_DS4", 61); }
            }

            /// <summary>
            /// Same check as isAnyFieldSet_DS3, applied to the third relation type buffer.
            /// </summary>
            private bool isAnyFieldSet_DS5(EcoResProductRelationType _ecoResProductRelationType3, DataEntityDataSourceRuntimeContext _dataSourceCtx, DataEntityRuntimeContext _entityCtx)
            {
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWParametersEntity+__Persister__.xpp", @"Dynamics.AX.Application.DWParametersEntity+__Persister__::isAnyFieldSet_DS5", 71);

                    bool ret = false;

                    if (_ecoResProductRelationType3.isFieldSet(EcoResProductRelationType.__k_Name_ID))
                    {
                        return true;
                    }

                    ret = isAnyFieldSet_Extensions(_entityCtx, _dataSourceCtx, _ecoResProductRelationType3) || ret;


                    return ret;
                }
                finally { Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWParametersEntity+__Persister__.xpp", @"Dynamics.AX.Application.DWParametersEntity+__Persister__::isAnyFieldSet_DS5", 71); }
            }

            /// <summary>
            /// Turns an untyped buffer into TTable so callers can always read fields from the
            /// result. A null buffer, or one whose runtime type is the bare Common base rather than
            /// a concrete table, becomes a new TTable with a null cursor. Any other buffer is cast
            /// from its GetMapTable result, and that cast throws InvalidCastException if the table
            /// is not a TTable.
            /// </summary>
            private static TTable tableBuffer<TTable>(Microsoft.Dynamics.Ax.Xpp.Common _buffer) where TTable : Microsoft.Dynamics.Ax.Xpp.Common, new()
            {
                if (_buffer == null || _buffer.GetType() == typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                {
                    TTable emptyBuffer = new TTable();
                    // The null cursor marks the substitute buffer as holding no row, so the
                    // presence checks below do not take it for a real record.
                    emptyBuffer.SetNullCursor();
                    return emptyBuffer;
                }

                return (TTable)(object)_buffer.GetMapTable();
            }

            /// <summary>
            /// Order matters: all four RecIds are copied before any validation. Each copy depends
            /// on its own data source context, so a missing or conflicted related source leaves the
            /// existing field value in place instead of overwriting it.
            /// </summary>
            private void foreignKeyPropagation_DS1(DataEntityRuntimeContext _entityCtx, DWParameters _dWParameters)
            {
                try
                {
                    Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWParametersEntity+__Persister__.xpp", @"Dynamics.AX.Application.DWParametersEntity+__Persister__::foreignKeyPropagation_DS1", 167);

                    EcoResCategoryHierarchy EcomGroupDefault;

                    // Data source contexts are looked up by name, so these strings must match the
                    // data source names on the entity.
                    EcomGroupDefault = tableBuffer<EcoResCategoryHierarchy>(_entityCtx.getRuntimeContextByName(@"EcomGroupDefault").getBuffer());

                    // Propagate the value of the field solely if we have a buffer (view might not be part of the data entity) and a conflict task hasn't been invoked.
                    if (!_entityCtx.getRuntimeContextByName(@"EcomGroupDefault").conflictDetectionInvoked() && TrueFalseHelper.TrueFalse(EcomGroupDefault))
                    {
                        // Assigns only when the RecId differs, so a field that already holds the
                        // right value is not written again.
                        if (_dWParameters.EcomGroupHierarchy != EcomGroupDefault.RecId)
                        {
                            _dWParameters.EcomGroupHierarchy = EcomGroupDefault.RecId;
                        }
                    }

                    EcoResProductRelationType EcoResProductRelationType1;

                    // Same pattern for the first relation type: its RecId goes into
                    // ProductRelationType1 unless conflict detection ran or the buffer does not
                    // count as present.
                    EcoResProductRelationType1 = tableBuffer<EcoResProductRelationType>(_entityCtx.getRuntimeContextByName(@"EcoResProductRelationType1").getBuffer());

                    // Propagate the value of the field solely if we have a buffer (view might not be part of the data entity) and a conflict task hasn't been invoked.
                    if (!_entityCtx.getRuntimeContextByName(@"EcoResProductRelationType1").conflictDetectionInvoked() && TrueFalseHelper.TrueFalse(EcoResProductRelationType1))
                    {
                        if (_dWParameters.ProductRelationType1 != EcoResProductRelationType1.RecId)
                        {
                            _dWParameters.ProductRelationType1 = EcoResProductRelationType1.RecId;
                        }
                    }

                    EcoResProductRelationType EcoResProductRelationType2;

                    // Same pattern for the second relation type, feeding ProductRelationType2.
                    EcoResProductRelationType2 = tableBuffer<EcoResProductRelationType>(_entityCtx.getRuntimeContextByName(@"EcoResProductRelationType2").getBuffer());

                    // Propagate the value of the field solely if we have a buffer (view might not be part of the data entity) and a conflict task hasn't been invoked.
                    if (!_entityCtx.getRuntimeContextByName(@"EcoResProductRelationType2").conflictDetectionInvoked() && TrueFalseHelper.TrueFalse(EcoResProductRelationType2))
                    {
                        if (_dWParameters.ProductRelationType2 != EcoResProductRelationType2.RecId)
                        {
                            _dWParameters.ProductRelationType2 = EcoResProductRelationType2.RecId;
                        }
                    }

                    EcoResProductRelationType EcoResProductRelationType3;

                    // Same pattern for the third relation type, feeding ProductRelationType3.
                    EcoResProductRelationType3 = tableBuffer<EcoResProductRelationType>(_entityCtx.getRuntimeContextByName(@"EcoResProductRelationType3").getBuffer());

                    // Propagate the value of the field solely if we have a buffer (view might not be part of the data entity) and a conflict task hasn't been invoked.
                    if (!_entityCtx.getRuntimeContextByName(@"EcoResProductRelationType3").conflictDetectionInvoked() && TrueFalseHelper.TrueFalse(EcoResProductRelationType3))
                    {
                        if (_dWParameters.ProductRelationType3 != EcoResProductRelationType3.RecId)
                        {
                            _dWParameters.ProductRelationType3 = EcoResProductRelationType3.RecId;
                        }
                    }

                    // Failures are collected in this flag instead of throwing at once, so all four
                    // fields are checked and each failing check can report before the single throw
                    // at the end.
                    bool validationFailed = false;

                    // The database operation comes from the DWParameters data source context and
                    // is passed to every field check below.
                    DataEntityDatabaseOperation databaseOperation = _entityCtx.getRuntimeContextByName(@"DWParameters").getDatabaseOperation();

                    // The entity record supplies per-field skip flags; a skipped field is neither
                    // checked nor able to fail the save.
                    DWParametersEntity entity = tableBuffer<DWParametersEntity>(_entityCtx.getEntityRecord());

                    if (!entity.skipDataSourceValidateField(DWParametersEntity.__k_EcomGroupHierarchy_ID))
                    {
                        // Checks EcomGroupHierarchy after propagation, using the value that may
                        // have just been copied in.
                        if (! validateDataSourceField(databaseOperation, @"DWParameters.EcomGroupHierarchy", _dWParameters, DWParameters.__k_EcomGroupHierarchy_ID, false, false, false, 1))
                        {
                            validationFailed = true;
                        }
                    }

                    if (!entity.skipDataSourceValidateField(DWParametersEntity.__k_ProductRelationType1_ID))
                    {
                        // Checks ProductRelationType1 the same way; a false result marks the save
                        // as failed but the remaining fields are still checked.
                        if (! validateDataSourceField(databaseOperation, @"DWParameters.ProductRelationType1", _dWParameters, DWParameters.__k_ProductRelationType1_ID, false, false, false, 1))
                        {
                            validationFailed = true;
                        }
                    }

                    if (!entity.skipDataSourceValidateField(DWParametersEntity.__k_ProductRelationType2_ID))
                    {
                        // Checks ProductRelationType2 under the same rule.
                        if (! validateDataSourceField(databaseOperation, @"DWParameters.ProductRelationType2", _dWParameters, DWParameters.__k_ProductRelationType2_ID, false, false, false, 1))
                        {
                            validationFailed = true;
                        }
                    }

                    if (!entity.skipDataSourceValidateField(DWParametersEntity.__k_ProductRelationType3_ID))
                    {
                        // Checks ProductRelationType3 under the same rule.
                        if (! validateDataSourceField(databaseOperation, @"DWParameters.ProductRelationType3", _dWParameters, DWParameters.__k_ProductRelationType3_ID, false, false, false, 1))
                        {
                            validationFailed = true;
                        }
                    }

                    // One failure among the four checks is enough to stop the save; with all
                    // checks passed or skipped, the method returns normally and the record keeps
                    // its propagated values.
                    if (validationFailed)
                    {
                        // The exception leaves the method after the finally block has written the
                        // exit trace event.
                        throw XppExceptions.Throw(18);
                    }
                }
                finally { Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/GeneratedXppSource/Dynamicweb/bin/GeneratedXppSource/DataEntityView_DWParametersEntity+__Persister__.xpp", @"Dynamics.AX.Application.DWParametersEntity+__Persister__::foreignKeyPropagation_DS1", 167); }
            }
        }
    }
}
