/*
 * Wraps one row of the staging table as a typed record on top of the X++ runtime's Common base. A
 * static constructor looks up the table id, seven field ids and one index id by name, once per
 * process. Every property then reads or writes its column through Field and FieldSet using those
 * stored ids. The orig and data overloads call the base versions and send the result through one
 * shared helper, which turns it back into this record type. A nested proxy shows the debugger the
 * same columns by name and turns missing enum values into null.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.DataAccess.Kernel;
    using System;

    [Serializable]
    [CompilerType((CompilerElementType)2)]
    [System.Diagnostics.DebuggerTypeProxy(typeof(DWDeleteLogFieldValueStaging.DWDeleteLogFieldValueStagingDebuggerProxy))]
    public class DWDeleteLogFieldValueStaging : Common
    {
        /// <summary>
        /// Passes the table id found at startup to the base. C# runs the static constructor before
        /// the first instance is built, so that id is always set by this point.
        /// </summary>
        public DWDeleteLogFieldValueStaging() : base(__k_DWDeleteLogFieldValueStagingId)
        {
        }

        /// <summary>
        /// Runs once, before the type is first used. Every id is looked up by name at runtime, so a
        /// renamed table, field or index fails here rather than at the first read or write.
        /// </summary>
        static DWDeleteLogFieldValueStaging()
        {
            try
            {
                // The table id has to be found first, because each Fieldname2id and Indexname2id
                // call below takes it as its first argument.
                __k_DWDeleteLogFieldValueStagingId = PredefinedFunctions.Tablename2id("DWDeleteLogFieldValueStaging");
                __k_DefinitionGroup_ID = PredefinedFunctions.Fieldname2id(__k_DWDeleteLogFieldValueStagingId, "DefinitionGroup");
                __k_ExecutionId_ID = PredefinedFunctions.Fieldname2id(__k_DWDeleteLogFieldValueStagingId, "ExecutionId");
                __k_IsSelected_ID = PredefinedFunctions.Fieldname2id(__k_DWDeleteLogFieldValueStagingId, "IsSelected");
                __k_TransferStatus_ID = PredefinedFunctions.Fieldname2id(__k_DWDeleteLogFieldValueStagingId, "TransferStatus");
                __k_DWDeleteLog_ID = PredefinedFunctions.Fieldname2id(__k_DWDeleteLogFieldValueStagingId, "DWDeleteLog");
                __k_DWFieldName_ID = PredefinedFunctions.Fieldname2id(__k_DWDeleteLogFieldValueStagingId, "DWFieldName");
                __k_FieldValue_ID = PredefinedFunctions.Fieldname2id(__k_DWDeleteLogFieldValueStagingId, "FieldValue");
                __k_StagingIdx_Idx_ID = PredefinedFunctions.Indexname2id(__k_DWDeleteLogFieldValueStagingId, "StagingIdx");
            }
            catch (Exception exception)
            {
                // Any failed lookup is wrapped, with the original kept as the inner exception.
                // Because it is thrown from a static constructor, callers see a
                // TypeInitializationException, and the type stays unusable for the rest of the app
                // domain.
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        /// <summary>
        /// Lets a caller give its own table id instead of the one found at startup. Note that
        /// __tablehandle still reports the id found at startup.
        /// </summary>
        public DWDeleteLogFieldValueStaging(int _tableId) : base(_tableId)
        {
        }

        /// <summary>
        /// Ties the record to an existing cursor rather than starting with an empty buffer.
        /// </summary>
        public DWDeleteLogFieldValueStaging(ICursor _cursor) : base(_cursor)
        {
        }

        /// <summary>
        /// Builds the new buffer through the default constructor, so it carries the table id found
        /// at startup and not whatever id this instance was built with.
        /// </summary>
        public override Common makeRecord()
        {
            return new Dynamics.AX.Application.DWDeleteLogFieldValueStaging();
        }

        /// <summary>
        /// Each getter casts the boxed value from Field to the column's type. For the string
        /// columns, a null box comes back as null.
        /// </summary>
        public string DefinitionGroup
        {
            get => 
                ((string) base.Field(__k_DefinitionGroup_ID));
            set
            {
                base.FieldSet(value, __k_DefinitionGroup_ID);
            }
        }

        public string ExecutionId
        {
            get => 
                ((string) base.Field(__k_ExecutionId_ID));
            set
            {
                base.FieldSet(value, __k_ExecutionId_ID);
            }
        }

        /// <summary>
        /// Read and written as the runtime's NoYes enum, so only that enum's values fit the cast.
        /// </summary>
        public Microsoft.Dynamics.Ax.Xpp.NoYes IsSelected
        {
            get => 
                ((Microsoft.Dynamics.Ax.Xpp.NoYes) base.Field(__k_IsSelected_ID));
            set
            {
                base.FieldSet(value, __k_IsSelected_ID);
            }
        }

        /// <summary>
        /// Holds the row's transfer state as the Data Management Framework transfer status enum.
        /// </summary>
        public DMFTransferStatus TransferStatus
        {
            get => 
                ((DMFTransferStatus) base.Field(__k_TransferStatus_ID));
            set
            {
                base.FieldSet(value, __k_TransferStatus_ID);
            }
        }

        /// <summary>
        /// The getter unboxes, so the stored value must be exactly a long. Any other boxed type or
        /// a null would throw rather than give zero.
        /// </summary>
        public long DWDeleteLog
        {
            get => 
                ((long) base.Field(__k_DWDeleteLog_ID));
            set
            {
                base.FieldSet(value, __k_DWDeleteLog_ID);
            }
        }

        public string DWFieldName
        {
            get => 
                ((string) base.Field(__k_DWFieldName_ID));
            set
            {
                base.FieldSet(value, __k_DWFieldName_ID);
            }
        }

        public string FieldValue
        {
            get => 
                ((string) base.Field(__k_FieldValue_ID));
            set
            {
                base.FieldSet(value, __k_FieldValue_ID);
            }
        }

        /// <summary>
        /// Always returns the table id found at startup, even for instances built with the
        /// constructor that takes a table id.
        /// </summary>
        public override int __tablehandle() => 
            __k_DWDeleteLogFieldValueStagingId;

        /// <summary>
        /// Takes the base's original, unchanged buffer and passes it through asStagingRecord, so
        /// callers get this type instead of Common.
        /// </summary>
        public DWDeleteLogFieldValueStaging orig()
        {
            Common common1 = base.orig();
            return this.asStagingRecord(common1);
        }

        /// <summary>
        /// Returns the base's buffer copy as this record type, by way of asStagingRecord.
        /// </summary>
        public DWDeleteLogFieldValueStaging data()
        {
            Common common1 = base.data();
            return this.asStagingRecord(common1);
        }

        /// <summary>
        /// Passes r to the base data overload and returns what comes back as this type. What ends
        /// up in that buffer is decided by the base.
        /// </summary>
        public DWDeleteLogFieldValueStaging data(Common r)
        {
            Common common1 = base.data(r);
            return this.asStagingRecord(common1);
        }

        /// <summary>
        /// If the base returns a subclass of Common, GetMapTable's result is cast to this type, and
        /// it throws InvalidCastException if that result belongs to another table. If it is a plain
        /// Common, no cast is tried. Instead a new instance of this type with a null cursor is
        /// returned.
        /// </summary>
        private DWDeleteLogFieldValueStaging asStagingRecord(Common common1)
        {
            // Compares exact runtime types, so any subclass of Common goes to the cast branch, and
            // only a plain Common gets the empty record.
            if (common1.GetType() != typeof(Common))
            {
                return (Dynamics.AX.Application.DWDeleteLogFieldValueStaging) common1.GetMapTable();
            }
            Dynamics.AX.Application.DWDeleteLogFieldValueStaging record = new Dynamics.AX.Application.DWDeleteLogFieldValueStaging();
            record.SetNullCursor();
            return record;
        }

        /// <summary>
        /// RootHidden shows the extension objects' members directly under the record in the
        /// debugger, not under a separate node.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions =>
            ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(Dynamics.AX.Application.DWDeleteLogFieldValueStaging), this);

        /// <summary>
        /// Set only by the static constructor, so they stay fixed for the life of the process. They
        /// are hidden from the debugger to keep its view to the named columns.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DWDeleteLogFieldValueStagingId;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DefinitionGroup_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_ExecutionId_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_IsSelected_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_TransferStatus_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DWDeleteLog_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DWFieldName_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_FieldValue_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_StagingIdx_Idx_ID;

        public class DWDeleteLogFieldValueStagingCoCHelper
        {
        }

        /// <summary>
        /// The view that the DebuggerTypeProxy attribute on the record points to. Each getter reads
        /// GetDebuggerDisplay by column name, and each setter sends the edit back to the record by
        /// name.
        /// </summary>
        public class DWDeleteLogFieldValueStagingDebuggerProxy
        {
            private Dynamics.AX.Application.DWDeleteLogFieldValueStaging debuggedObject;

            public DWDeleteLogFieldValueStagingDebuggerProxy(Dynamics.AX.Application.DWDeleteLogFieldValueStaging d)
            {
                this.debuggedObject = d;
            }

            public string DefinitionGroup
            {
                get => 
                    ((string) this.debuggedObject.GetDebuggerDisplay("DefinitionGroup"));
                set
                {
                    this.debuggedObject.SetNullableFieldValue("DefinitionGroup", value);
                }
            }

            public string ExecutionId
            {
                get => 
                    ((string) this.debuggedObject.GetDebuggerDisplay("ExecutionId"));
                set
                {
                    this.debuggedObject.SetNullableFieldValue("ExecutionId", value);
                }
            }

            /// <summary>
            /// Shown as a nullable enum, so a null display value appears as empty instead of
            /// failing the unboxing cast. A value that is not null is cast straight to NoYes.
            /// </summary>
            public Microsoft.Dynamics.Ax.Xpp.NoYes? IsSelected
            {
                get
                {
                    object obj2 = this.debuggedObject.GetDebuggerDisplay("IsSelected");
                    Microsoft.Dynamics.Ax.Xpp.NoYes? nullable2;
                    if (obj2 != null)
                    {
                        nullable2 = new Microsoft.Dynamics.Ax.Xpp.NoYes?((Microsoft.Dynamics.Ax.Xpp.NoYes) obj2);
                    }
                    else
                    {
                        Microsoft.Dynamics.Ax.Xpp.NoYes? nullable1 = null;
                        nullable2 = nullable1;
                    }
                    return nullable2;
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("IsSelected", value);
                }
            }

            /// <summary>
            /// Follows the same null handling as IsSelected, so a missing status appears as empty
            /// rather than throwing.
            /// </summary>
            public DMFTransferStatus? TransferStatus
            {
                get
                {
                    object obj2 = this.debuggedObject.GetDebuggerDisplay("TransferStatus");
                    DMFTransferStatus? nullable2;
                    if (obj2 != null)
                    {
                        nullable2 = new DMFTransferStatus?((DMFTransferStatus) obj2);
                    }
                    else
                    {
                        DMFTransferStatus? nullable1 = null;
                        nullable2 = nullable1;
                    }
                    return nullable2;
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("TransferStatus", value);
                }
            }

            /// <summary>
            /// Shown as object, so the display value is passed on without a cast. Edits go through
            /// SetInt64FieldValue instead of the nullable setter that the other columns use.
            /// </summary>
            public object DWDeleteLog
            {
                get => 
                    this.debuggedObject.GetDebuggerDisplay("DWDeleteLog");
                set
                {
                    this.debuggedObject.SetInt64FieldValue("DWDeleteLog", value);
                }
            }

            public string DWFieldName
            {
                get => 
                    ((string) this.debuggedObject.GetDebuggerDisplay("DWFieldName"));
                set
                {
                    this.debuggedObject.SetNullableFieldValue("DWFieldName", value);
                }
            }

            public string FieldValue
            {
                get => 
                    ((string) this.debuggedObject.GetDebuggerDisplay("FieldValue"));
                set
                {
                    this.debuggedObject.SetNullableFieldValue("FieldValue", value);
                }
            }

            /// <summary>
            /// Adds two extra nodes in the debugger, one wrapping the record's system columns and
            /// one wrapping its extension columns, both built from the debugged record.
            /// </summary>
            public object Base_Fields =>
                new TableSystemFields(this.debuggedObject);

            public object Extension_Fields =>
                new TableExtensionFields(this.debuggedObject);
        }
    }
}
