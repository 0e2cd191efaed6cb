namespace Dynamics.AX.Application
{
    using System;
    using System.Diagnostics;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.Ax.Xpp.Core;
    using Microsoft.Dynamics.AX.DataAccess.Kernel;
    using Microsoft.Dynamics.AX.Data;
    
    
    /// <summary>Class DWParametersCustomerAddressRole declaration</summary>
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class)]
    [System.Diagnostics.DebuggerTypeProxy(typeof(DWParametersCustomerAddressRole.DWParametersCustomerAddressRoleDebuggerProxy))]
    [Serializable()]
    public class DWParametersCustomerAddressRole : Microsoft.Dynamics.Ax.Xpp.Common
    {
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DWParametersCustomerAddressRoleId;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_LogisticsLocationRole_ID;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_Parameters_ID;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_Idx_Idx_ID;
        
        public DWParametersCustomerAddressRole() : 
                base(DWParametersCustomerAddressRole.__k_DWParametersCustomerAddressRoleId)
        {
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static DWParametersCustomerAddressRole()
        {
            try
            {
                __k_DWParametersCustomerAddressRoleId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Tablename2id("DWParametersCustomerAddressRole");
                __k_LogisticsLocationRole_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DWParametersCustomerAddressRoleId, "LogisticsLocationRole");
                __k_Parameters_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_DWParametersCustomerAddressRoleId, "Parameters");
                __k_Idx_Idx_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Indexname2id(__k_DWParametersCustomerAddressRoleId, "Idx");
            }
            catch (System.Exception __ex__)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", __ex__);
            }
        }
        
        public DWParametersCustomerAddressRole(int tableId) : 
                base(tableId)
        {
        }
        
        public DWParametersCustomerAddressRole(ICursor cursor) : 
                base(cursor)
        {
        }
        
        public long LogisticsLocationRole
        {
            get
            {
                return (long)(base.Field(Dynamics.AX.Application.DWParametersCustomerAddressRole.__k_LogisticsLocationRole_ID));
            }
            
            set
            {
                base.FieldSet(value, Dynamics.AX.Application.DWParametersCustomerAddressRole.__k_LogisticsLocationRole_ID);
            }
        }

        public long Parameters
        {
            get
            {
                return (long)(base.Field(Dynamics.AX.Application.DWParametersCustomerAddressRole.__k_Parameters_ID));
            }
            
            set
            {
                base.FieldSet(value, Dynamics.AX.Application.DWParametersCustomerAddressRole.__k_Parameters_ID);
            }
        }

        public override int __tablehandle()
        {
            return Dynamics.AX.Application.DWParametersCustomerAddressRole.__k_DWParametersCustomerAddressRoleId;
        }

        public DWParametersCustomerAddressRole orig()
        {
            Microsoft.Dynamics.Ax.Xpp.Common __result__ = base.orig();
            DWParametersCustomerAddressRole __result_inited__;
            if (!(((object)(__result__)).GetType() == typeof(Microsoft.Dynamics.Ax.Xpp.Common)))
            {
                __result_inited__ = ((DWParametersCustomerAddressRole)(__result__.GetMapTable()));
            }
            else
            {
                __result_inited__ = new DWParametersCustomerAddressRole();
                __result_inited__.SetNullCursor();
            }
            return __result_inited__;
        }

        public DWParametersCustomerAddressRole data()
        {
            Microsoft.Dynamics.Ax.Xpp.Common __result__ = base.data();
            DWParametersCustomerAddressRole __result_inited__;
            if (!(((object)(__result__)).GetType() == typeof(Microsoft.Dynamics.Ax.Xpp.Common)))
            {
                __result_inited__ = ((DWParametersCustomerAddressRole)(__result__.GetMapTable()));
            }
            else
            {
                __result_inited__ = new DWParametersCustomerAddressRole();
                __result_inited__.SetNullCursor();
            }
            return __result_inited__;
        }

        public DWParametersCustomerAddressRole data(Microsoft.Dynamics.Ax.Xpp.Common buffer)
        {
            Microsoft.Dynamics.Ax.Xpp.Common __result__ = base.data(buffer);
            DWParametersCustomerAddressRole __result_inited__;
            if (!(((object)(__result__)).GetType() == typeof(Microsoft.Dynamics.Ax.Xpp.Common)))
            {
                __result_inited__ = ((DWParametersCustomerAddressRole)(__result__.GetMapTable()));
            }
            else
            {
                __result_inited__ = new DWParametersCustomerAddressRole();
                __result_inited__.SetNullCursor();
            }
            return __result_inited__;
        }

        public override Microsoft.Dynamics.Ax.Xpp.Common makeRecord()
        {
            return new DWParametersCustomerAddressRole();
        }

        public class DWParametersCustomerAddressRoleCoCHelper
        {
            static DWParametersCustomerAddressRoleCoCHelper()
            {
            }
        }

        public class DWParametersCustomerAddressRoleDebuggerProxy
        {
            
            private Dynamics.AX.Application.DWParametersCustomerAddressRole debuggedObject;
            
            public DWParametersCustomerAddressRoleDebuggerProxy(Dynamics.AX.Application.DWParametersCustomerAddressRole debuggedObject)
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
                    Microsoft.Dynamics.Ax.Xpp.TableSystemFields tableSystemFields = new Microsoft.Dynamics.Ax.Xpp.TableSystemFields(this.debuggedObject);
                    return tableSystemFields;
                }
            }
            
            public object Extension_Fields
            {
                get
                {
                    Microsoft.Dynamics.Ax.Xpp.TableExtensionFields tableExtensionFields = new Microsoft.Dynamics.Ax.Xpp.TableExtensionFields(this.debuggedObject);
                    return tableExtensionFields;
                }
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DWParametersCustomerAddressRole), this);
            }
        }
    }
}
