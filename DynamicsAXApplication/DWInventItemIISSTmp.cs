using Dynamics.AX.Application;

namespace Dynamics.AX.Application
{
    [System.Serializable()]
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.View)]
    [System.Diagnostics.DebuggerTypeProxy(typeof(Dynamics.AX.Application.DWInventItemIISSTmp.DWInventItemIISSTmpDebuggerProxy))]
    public class DWInventItemIISSTmp : Microsoft.Dynamics.Ax.Xpp.Common
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(Dynamics.AX.Application.DWInventItemIISSTmp), this);
            }

        }

        public class DWInventItemIISSTmpDebuggerProxy
        {
            private Dynamics.AX.Application.DWInventItemIISSTmp debuggedObject;
            public DWInventItemIISSTmpDebuggerProxy(Dynamics.AX.Application.DWInventItemIISSTmp debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }

            public string ItemId
            {
                get
                {
                    return (System.String)debuggedObject.GetDebuggerDisplay("ItemId");
                }

                set
                {
                    debuggedObject.SetNullableFieldValue("ItemId", value);
                }
            }

            public object EcoResCategoryHierarchyId
            {
                get
                {
                    return debuggedObject.GetDebuggerDisplay("EcoResCategoryHierarchyId");
                }

                set
                {
                    debuggedObject.SetInt64FieldValue("EcoResCategoryHierarchyId", value);
                }
            }

            public System.Nullable<Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime> ItemModifiedDateTime
            {
                get
                {
                    return (System.Nullable<Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime>)debuggedObject.GetDebuggerDisplay("ItemModifiedDateTime");
                }

                set
                {
                    debuggedObject.SetNullableFieldValue("ItemModifiedDateTime", value);
                }
            }

            public object Base_Fields
            {
                get
                {
                    Microsoft.Dynamics.Ax.Xpp.TableSystemFields temp = new Microsoft.Dynamics.Ax.Xpp.TableSystemFields(debuggedObject);
                    return temp;
                }

            }
            public object Extension_Fields
            {
                get
                {
                    Microsoft.Dynamics.Ax.Xpp.TableExtensionFields temp = new Microsoft.Dynamics.Ax.Xpp.TableExtensionFields(debuggedObject);
                    return temp;
                }

            }
        }

        public class DWInventItemIISSTmpCoCHelper
        {
            static DWInventItemIISSTmpCoCHelper()
            {
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DWInventItemIISSTmpId;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_ItemId_ID;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_EcoResCategoryHierarchyId_ID;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_ItemModifiedDateTime_ID;

        public DWInventItemIISSTmp() :
                base(__k_DWInventItemIISSTmpId)
        {
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static DWInventItemIISSTmp()
        {
            try
            {
                __k_DWInventItemIISSTmpId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Tablename2id("DWInventItemIISSTmp");
                __k_ItemId_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DWInventItemIISSTmpId, "ItemId");
                __k_EcoResCategoryHierarchyId_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DWInventItemIISSTmpId, "EcoResCategoryHierarchyId");
                __k_ItemModifiedDateTime_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DWInventItemIISSTmpId, "ItemModifiedDateTime");
            }
            catch (System.Exception E)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", E);
            }

        }

        public DWInventItemIISSTmp(int _TableId) :
                base(_TableId)
        {
        }

        public DWInventItemIISSTmp(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor _buffer) :
                base(_buffer)
        {
        }

        public override Microsoft.Dynamics.Ax.Xpp.Common makeRecord()
        {
            return new Dynamics.AX.Application.DWInventItemIISSTmp();
        }

        public string ItemId
        {
            get
            {
                return (System.String)Field(__k_ItemId_ID);
            }

            set
            {
                FieldSet(value, __k_ItemId_ID);
            }
        }

        public long EcoResCategoryHierarchyId
        {
            get
            {
                return (System.Int64)Field(__k_EcoResCategoryHierarchyId_ID);
            }

            set
            {
                FieldSet(value, __k_EcoResCategoryHierarchyId_ID);
            }
        }

        public Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime ItemModifiedDateTime
        {
            get
            {
                return (Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime)Field(__k_ItemModifiedDateTime_ID);
            }

            set
            {
                FieldSet(value, __k_ItemModifiedDateTime_ID);
            }
        }

        public override int __tablehandle()
        {
            return __k_DWInventItemIISSTmpId;
        }

        public Dynamics.AX.Application.DWInventItemIISSTmp orig()
        {
            Dynamics.AX.Application.DWInventItemIISSTmp temp;
            if (base.orig().GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
            {
                temp = (Dynamics.AX.Application.DWInventItemIISSTmp)base.orig().GetMapTable();
            }
            else
            {
                temp = new Dynamics.AX.Application.DWInventItemIISSTmp();
                temp.SetNullCursor();
            }

            return temp;
        }

        public Dynamics.AX.Application.DWInventItemIISSTmp data()
        {
            Dynamics.AX.Application.DWInventItemIISSTmp temp;
            if (base.data().GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
            {
                temp = (Dynamics.AX.Application.DWInventItemIISSTmp)base.data().GetMapTable();
            }
            else
            {
                temp = new Dynamics.AX.Application.DWInventItemIISSTmp();
                temp.SetNullCursor();
            }

            return temp;
        }

        public Dynamics.AX.Application.DWInventItemIISSTmp data(Microsoft.Dynamics.Ax.Xpp.Common record)
        {
            Dynamics.AX.Application.DWInventItemIISSTmp temp;
            if (base.data(record).GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
            {
                temp = (Dynamics.AX.Application.DWInventItemIISSTmp)base.data(record).GetMapTable();
            }
            else
            {
                temp = new Dynamics.AX.Application.DWInventItemIISSTmp();
                temp.SetNullCursor();
            }

            return temp;
        }

    }
}
