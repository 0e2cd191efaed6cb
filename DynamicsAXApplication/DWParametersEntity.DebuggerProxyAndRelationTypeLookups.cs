/*
 * Exposes the fields of a parameters entity record to the debugger and looks up product relation
 * types by name for the entity's persister. The debugger proxy wraps one entity record and reads
 * or writes each field by a field-name string, so every property passes straight through to that
 * record. The persister's two lookup methods each build a single-row query over
 * EcoResProductRelationType, filtered on the Name of the relation type record passed in, and
 * return the resulting buffer. Each lookup writes a trace event when it starts, and writes an exit
 * event in a finally block.
 */
using Dynamics.AX.Application;

namespace Dynamics.AX.Application
{
    public partial class DWParametersEntity : Microsoft.Dynamics.Ax.Xpp.Common
    {
        /// <summary>
        /// Stands in for a DWParametersEntity record when the debugger shows it. Each property
        /// reads through GetDebuggerDisplay and writes through a setter on that record. Each
        /// property names its field by a string that must match the entity field name exactly.
        /// </summary>
        public class DWParametersEntityDebuggerProxy
        {
            /// <summary>
            /// The one record that every property reads and writes; the constructor sets it once
            /// and nothing replaces it.
            /// </summary>
            private Dynamics.AX.Application.DWParametersEntity debuggedObject;
            public DWParametersEntityDebuggerProxy(Dynamics.AX.Application.DWParametersEntity debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }

            public string AnonymousUserSharedAcct
            {
                get
                {
                    // The value comes back as object and is cast to string, so a non-string value
                    // in this field would throw InvalidCastException here.
                    return (System.String)debuggedObject.GetDebuggerDisplay("AnonymousUserSharedAcct");
                }

                set
                {
                    // Text, decimal and integer fields are written through SetNullableFieldValue,
                    // while the reference fields below use SetInt64FieldValue.
                    debuggedObject.SetNullableFieldValue("AnonymousUserSharedAcct", value);
                }
            }

            public string DefaultLanguageCountryCode
            {
                get
                {
                    return (System.String)debuggedObject.GetDebuggerDisplay("DefaultLanguageCountryCode");
                }

                set
                {
                    debuggedObject.SetNullableFieldValue("DefaultLanguageCountryCode", value);
                }
            }

            public string DefaultLanguageId
            {
                get
                {
                    return (System.String)debuggedObject.GetDebuggerDisplay("DefaultLanguageId");
                }

                set
                {
                    debuggedObject.SetNullableFieldValue("DefaultLanguageId", value);
                }
            }

            public string DefaultMarkupCode
            {
                get
                {
                    return (System.String)debuggedObject.GetDebuggerDisplay("DefaultMarkupCode");
                }

                set
                {
                    debuggedObject.SetNullableFieldValue("DefaultMarkupCode", value);
                }
            }

            public string DWOrderSourceCodeNonWeb
            {
                get
                {
                    return (System.String)debuggedObject.GetDebuggerDisplay("DWOrderSourceCodeNonWeb");
                }

                set
                {
                    debuggedObject.SetNullableFieldValue("DWOrderSourceCodeNonWeb", value);
                }
            }

            public string DWOrderSourceCodeWeb
            {
                get
                {
                    return (System.String)debuggedObject.GetDebuggerDisplay("DWOrderSourceCodeWeb");
                }

                set
                {
                    debuggedObject.SetNullableFieldValue("DWOrderSourceCodeWeb", value);
                }
            }

            /// <summary>
            /// Typed as object rather than long. The getter returns the display value uncast, and
            /// the setter hands it to SetInt64FieldValue, the same as the three ProductRelationType
            /// fields.
            /// </summary>
            public object EcomGroupHierarchy
            {
                get
                {
                    return debuggedObject.GetDebuggerDisplay("EcomGroupHierarchy");
                }

                set
                {
                    debuggedObject.SetInt64FieldValue("EcomGroupHierarchy", value);
                }
            }

            /// <summary>
            /// Nullable so the debugger can show a missing value; the display object must cast to
            /// Nullable&lt;decimal&gt;, or the getter throws.
            /// </summary>
            public System.Nullable<System.Decimal> InventSafetyStock
            {
                get
                {
                    return (System.Nullable<System.Decimal>)debuggedObject.GetDebuggerDisplay("InventSafetyStock");
                }

                set
                {
                    debuggedObject.SetNullableFieldValue("InventSafetyStock", value);
                }
            }

            public System.Nullable<System.Int32> key
            {
                get
                {
                    return (System.Nullable<System.Int32>)debuggedObject.GetDebuggerDisplay("key");
                }

                set
                {
                    debuggedObject.SetNullableFieldValue("key", value);
                }
            }

            public string DefaultLanguageDescription
            {
                get
                {
                    return (System.String)debuggedObject.GetDebuggerDisplay("DefaultLanguageDescription");
                }

                set
                {
                    debuggedObject.SetNullableFieldValue("DefaultLanguageDescription", value);
                }
            }

            public object ProductRelationType1
            {
                get
                {
                    return debuggedObject.GetDebuggerDisplay("ProductRelationType1");
                }

                set
                {
                    debuggedObject.SetInt64FieldValue("ProductRelationType1", value);
                }
            }

            public string ProductRelationType1Code
            {
                get
                {
                    return (System.String)debuggedObject.GetDebuggerDisplay("ProductRelationType1Code");
                }

                set
                {
                    debuggedObject.SetNullableFieldValue("ProductRelationType1Code", value);
                }
            }

            public object ProductRelationType2
            {
                get
                {
                    return debuggedObject.GetDebuggerDisplay("ProductRelationType2");
                }

                set
                {
                    debuggedObject.SetInt64FieldValue("ProductRelationType2", value);
                }
            }

            public string ProductRelationType2Code
            {
                get
                {
                    return (System.String)debuggedObject.GetDebuggerDisplay("ProductRelationType2Code");
                }

                set
                {
                    debuggedObject.SetNullableFieldValue("ProductRelationType2Code", value);
                }
            }

            public object ProductRelationType3
            {
                get
                {
                    return debuggedObject.GetDebuggerDisplay("ProductRelationType3");
                }

                set
                {
                    debuggedObject.SetInt64FieldValue("ProductRelationType3", value);
                }
            }

            public string ProductRelationType3Code
            {
                get
                {
                    return (System.String)debuggedObject.GetDebuggerDisplay("ProductRelationType3Code");
                }

                set
                {
                    debuggedObject.SetNullableFieldValue("ProductRelationType3Code", value);
                }
            }

            public string UserDefaultCountry
            {
                get
                {
                    return (System.String)debuggedObject.GetDebuggerDisplay("UserDefaultCountry");
                }

                set
                {
                    debuggedObject.SetNullableFieldValue("UserDefaultCountry", value);
                }
            }

            /// <summary>
            /// Like the other text fields, this is read and written only by name. Renaming the
            /// entity field without changing this string breaks this property at run time.
            /// </summary>
            public string EcomGroupDefault_Name
            {
                get
                {
                    return (System.String)debuggedObject.GetDebuggerDisplay("EcomGroupDefault_Name");
                }

                set
                {
                    debuggedObject.SetNullableFieldValue("EcomGroupDefault_Name", value);
                }
            }

            public string EcoResProductRelationType1_Name
            {
                get
                {
                    return (System.String)debuggedObject.GetDebuggerDisplay("EcoResProductRelationType1_Name");
                }

                set
                {
                    debuggedObject.SetNullableFieldValue("EcoResProductRelationType1_Name", value);
                }
            }

            public string EcoResProductRelationType2_Name
            {
                get
                {
                    return (System.String)debuggedObject.GetDebuggerDisplay("EcoResProductRelationType2_Name");
                }

                set
                {
                    debuggedObject.SetNullableFieldValue("EcoResProductRelationType2_Name", value);
                }
            }

            public string EcoResProductRelationType3_Name
            {
                get
                {
                    return (System.String)debuggedObject.GetDebuggerDisplay("EcoResProductRelationType3_Name");
                }

                set
                {
                    debuggedObject.SetNullableFieldValue("EcoResProductRelationType3_Name", value);
                }
            }

            public object Base_Fields
            {
                get
                {
                    // Builds a new wrapper over the record on every read, so nothing is cached
                    // between debugger refreshes.
                    Microsoft.Dynamics.Ax.Xpp.TableSystemFields temp = new Microsoft.Dynamics.Ax.Xpp.TableSystemFields(debuggedObject);
                    return temp;
                }

            }
            /// <summary>
            /// Same as Base_Fields, but over the record's extension fields, again freshly built on
            /// each read.
            /// </summary>
            public object Extension_Fields
            {
                get
                {
                    Microsoft.Dynamics.Ax.Xpp.TableExtensionFields temp = new Microsoft.Dynamics.Ax.Xpp.TableExtensionFields(debuggedObject);
                    return temp;
                }

            }
        }

        /// <summary>
        /// Has no members, and its static constructor has an empty body.
        /// </summary>
        public class DWParametersEntityCoCHelper
        {
            static DWParametersEntityCoCHelper()
            {
            }
        }

        private partial class __Persister__ : SysDataEntityPersister
        {
            /// <summary>
            /// RootHidden makes the debugger list the extension objects directly instead of showing
            /// this property as a node.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
            internal object __Extensions
            {
                get
                {
                    // Asks the runtime for the extension class instances attached to this
                    // persister, looked up by the persister type.
                    return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(Dynamics.AX.Application.DWParametersEntity.__Persister__), this);
                }

            }

            /// <summary>
            /// Returns the EcoResProductRelationType row whose Name field meets the query condition
            /// built from _ecoResProductRelationType2.Name. It fetches only Name and RecId, and at
            /// most one row. When nothing is found, the returned buffer holds no record and tests
            /// as false.
            /// </summary>
            private Dynamics.AX.Application.EcoResProductRelationType LookForUniqueKeyMatch_DS4(Dynamics.AX.Application.DWParametersEntity _dWParametersEntity, Dynamics.AX.Application.EcoResProductRelationType _ecoResProductRelationType2)
            {
                try
                {
                    // The enter event carries the source path, the method name and a fixed number.
                    // The exit event in finally uses the same three values, so the pair stays
                    // balanced even when the query throws.
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersEntity+__Persister__::LookForUniqueKeyMatch_DS4", 1041);
                    Dynamics.AX.Application.EcoResProductRelationType ecoResProductRelationType;
                    ecoResProductRelationType = new Dynamics.AX.Application.EcoResProductRelationType();
                    // Starts from an empty cursor so the buffer holds no record until EndFind
                    // fills it.
                    ecoResProductRelationType.SetNullCursor();
                    // ecoResProductRelationType, ecoResProductRelationType1 and
                    // ecoResProductRelationType3 all refer to this one buffer, so clauses set
                    // through any of them shape the same query.
                    Dynamics.AX.Application.EcoResProductRelationType ecoResProductRelationType1 = ecoResProductRelationType;
                    // Turns on checking of access to fields the query did not fetch; only Name and
                    // RecId are selected below.
                    ecoResProductRelationType1.checkInvalidFieldAccess(true);
                    // Opens the select on the buffer's own table. The field list, FirstOnly and
                    // the Where clause must be attached before EndFind runs the query.
                    ecoResProductRelationType1.Find(ecoResProductRelationType1.__tablehandle());
                    Microsoft.Dynamics.Ax.Xpp.FieldList fieldList;
                    fieldList = new Microsoft.Dynamics.Ax.Xpp.FieldList();
                    int ecoResProductRelationType_Name;
                    ecoResProductRelationType_Name = Dynamics.AX.Application.EcoResProductRelationType.__k_Name_ID;
                    // Name is the field the condition tests and RecId identifies the row; these
                    // two are the only fields fetched.
                    fieldList.Add(ecoResProductRelationType_Name, 0);
                    int recId;
                    // RecId is resolved by its name at run time, while Name uses the static field
                    // id held on the table class.
                    recId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(ecoResProductRelationType1.__tablehandle(), "RecId");
                    fieldList.Add(recId, 0);
                    ecoResProductRelationType1.AggregationList(fieldList);
                    // Limits the result to one row, so if several rows meet the condition only the
                    // first is returned.
                    ecoResProductRelationType1.FirstOnly();
                    Dynamics.AX.Application.EcoResProductRelationType ecoResProductRelationType3 = ecoResProductRelationType1;
                    // The condition pairs the buffer's Name field with the Name of the passed
                    // record, joined by newBinNode with operator code 18. If the passed record
                    // were null, reading its Name would throw NullReferenceException before any
                    // query runs.
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(ecoResProductRelationType3, Dynamics.AX.Application.EcoResProductRelationType.__k_Name_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(_ecoResProductRelationType2.Name), 18), ecoResProductRelationType3);
                    // Runs the query and loads the first matching row, if any, into the buffer.
                    ecoResProductRelationType1.EndFind();
                    // TrueFalse reports whether the buffer holds a found record. A miss still
                    // returns the same buffer, empty.
                    if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(ecoResProductRelationType1))
                    {
                        return ecoResProductRelationType1;
                    }

                    return ecoResProductRelationType1;
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersEntity+__Persister__::LookForUniqueKeyMatch_DS4", 1041);
                }

            }

            /// <summary>
            /// Same lookup as LookForUniqueKeyMatch_DS4, but filtered on the Name of
            /// _ecoResProductRelationType3 and traced with its own method name and number. Keep the
            /// two query shapes in step when changing either.
            /// </summary>
            private Dynamics.AX.Application.EcoResProductRelationType LookForUniqueKeyMatch_DS5(Dynamics.AX.Application.DWParametersEntity _dWParametersEntity, Dynamics.AX.Application.EcoResProductRelationType _ecoResProductRelationType3)
            {
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersEntity+__Persister__::LookForUniqueKeyMatch_DS5", 1065);
                    Dynamics.AX.Application.EcoResProductRelationType ecoResProductRelationType;
                    ecoResProductRelationType = new Dynamics.AX.Application.EcoResProductRelationType();
                    ecoResProductRelationType.SetNullCursor();
                    Dynamics.AX.Application.EcoResProductRelationType ecoResProductRelationType1 = ecoResProductRelationType;
                    ecoResProductRelationType1.checkInvalidFieldAccess(true);
                    ecoResProductRelationType1.Find(ecoResProductRelationType1.__tablehandle());
                    Microsoft.Dynamics.Ax.Xpp.FieldList fieldList;
                    fieldList = new Microsoft.Dynamics.Ax.Xpp.FieldList();
                    int ecoResProductRelationType_Name;
                    ecoResProductRelationType_Name = Dynamics.AX.Application.EcoResProductRelationType.__k_Name_ID;
                    fieldList.Add(ecoResProductRelationType_Name, 0);
                    int recId;
                    recId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(ecoResProductRelationType1.__tablehandle(), "RecId");
                    fieldList.Add(recId, 0);
                    ecoResProductRelationType1.AggregationList(fieldList);
                    ecoResProductRelationType1.FirstOnly();
                    Dynamics.AX.Application.EcoResProductRelationType ecoResProductRelationType3 = ecoResProductRelationType1;
                    // Example: if the passed record's Name is "Accessory", the query fetches Name
                    // and RecId of the first relation type row that meets the condition against
                    // "Accessory". If no row does, the buffer stays empty.
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(ecoResProductRelationType3, Dynamics.AX.Application.EcoResProductRelationType.__k_Name_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(_ecoResProductRelationType3.Name), 18), ecoResProductRelationType3);
                    ecoResProductRelationType1.EndFind();
                    // An empty result is not an error here; the caller receives a buffer that
                    // tests false.
                    if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(ecoResProductRelationType1))
                    {
                        return ecoResProductRelationType1;
                    }

                    return ecoResProductRelationType1;
                }
                finally
                {
                    // Mirrors the enter event; because it runs from finally, it is written on
                    // every return and on every exception.
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/Norrovia/bin/GeneratedXppSource/DataEntityView_DWParametersEntity+__Persister__.xpp", "Dynamics.AX.Application.DWParametersEntity+__Persister__::LookForUniqueKeyMatch_DS5", 1065);
                }

            }

        }

    }
}
