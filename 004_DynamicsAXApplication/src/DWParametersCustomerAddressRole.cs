namespace Dynamics.AX.Application
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using Microsoft.Dynamics.Ax.Xpp;

    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Table), DebuggerTypeProxy(typeof(DWParametersCustomerAddressRole.DWParametersCustomerAddressRoleDebuggerProxy)), Serializable]
    public class DWParametersCustomerAddressRole : Common
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DWParametersCustomerAddressRoleId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_LogisticsLocationRole_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_Parameters_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_Idx_Idx_ID;

        public DWParametersCustomerAddressRole() : base(__k_DWParametersCustomerAddressRoleId)
        {
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static DWParametersCustomerAddressRole()
        {
            try
            {
                __k_DWParametersCustomerAddressRoleId = PredefinedFunctions.Tablename2id("DWParametersCustomerAddressRole");
                __k_LogisticsLocationRole_ID = PredefinedFunctions.Fieldname2id(__k_DWParametersCustomerAddressRoleId, "LogisticsLocationRole");
                __k_Parameters_ID = PredefinedFunctions.Fieldname2id(__k_DWParametersCustomerAddressRoleId, "Parameters");
                __k_Idx_Idx_ID = PredefinedFunctions.Indexname2id(__k_DWParametersCustomerAddressRoleId, "Idx");
            }
            catch (Exception exception1)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception1);
            }
        }

        public DWParametersCustomerAddressRole(int _dimensionMask) : base(_dimensionMask)
        {
        }

        public DWParametersCustomerAddressRole(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor _cursor) : base(_cursor)
        {
        }

        public override Common makeRecord()
        {
            return new DWParametersCustomerAddressRole();
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DWParametersCustomerAddressRole), this);
            }
        }

        public long LogisticsLocationRole
        {
            get
            {
                return (long)base.Field(__k_LogisticsLocationRole_ID);
            }
            set
            {
                base.FieldSet(value, __k_LogisticsLocationRole_ID);
            }
        }

        public long Parameters
        {
            get
            {
                return (long)base.Field(__k_Parameters_ID);
            }
            set
            {
                base.FieldSet(value, __k_Parameters_ID);
            }
        }

        public override int __tablehandle()
        {
            return __k_DWParametersCustomerAddressRoleId;
        }

        public new DWParametersCustomerAddressRole orig()
        {
            Common common1 = base.orig();
            DWParametersCustomerAddressRole record1;
            if (common1.GetType() != typeof(Common))
            {
                record1 = (DWParametersCustomerAddressRole)common1.GetMapTable();
            }
            else
            {
                record1 = new DWParametersCustomerAddressRole();
                record1.SetNullCursor();
            }
            return record1;
        }

        public new DWParametersCustomerAddressRole data()
        {
            Common common1 = base.data();
            DWParametersCustomerAddressRole record1;
            if (common1.GetType() != typeof(Common))
            {
                record1 = (DWParametersCustomerAddressRole)common1.GetMapTable();
            }
            else
            {
                record1 = new DWParametersCustomerAddressRole();
                record1.SetNullCursor();
            }
            return record1;
        }

        public new DWParametersCustomerAddressRole data(Common _source)
        {
            Common common1 = base.data(_source);
            DWParametersCustomerAddressRole record1;
            if (common1.GetType() != typeof(Common))
            {
                record1 = (DWParametersCustomerAddressRole)common1.GetMapTable();
            }
            else
            {
                record1 = new DWParametersCustomerAddressRole();
                record1.SetNullCursor();
            }
            return record1;
        }

        public class DWParametersCustomerAddressRoleDebuggerProxy
        {
            private DWParametersCustomerAddressRole debuggedObject;

            public DWParametersCustomerAddressRoleDebuggerProxy(DWParametersCustomerAddressRole debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }

            public object LogisticsLocationRole
            {
                get
                {
                    return this.debuggedObject.GetDebuggerDisplay("LogisticsLocationRole");
                }
                set
                {
                    this.debuggedObject.SetInt64FieldValue("LogisticsLocationRole", value);
                }
            }

            public object Parameters
            {
                get
                {
                    return this.debuggedObject.GetDebuggerDisplay("Parameters");
                }
                set
                {
                    this.debuggedObject.SetInt64FieldValue("Parameters", value);
                }
            }

            public object Base_Fields
            {
                get
                {
                    TableSystemFields fields1 = new TableSystemFields(this.debuggedObject);
                    return fields1;
                }
            }

            public object Extension_Fields
            {
                get
                {
                    TableExtensionFields fields1 = new TableExtensionFields(this.debuggedObject);
                    return fields1;
                }
            }
        }

        public class DWParametersCustomerAddressRoleCoCHelper
        {
        }
    }
}
