namespace Dynamics.AX.Application
{
    using System;
    using System.Diagnostics;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.DataAccess.Kernel;
    
    [CompilerType(CompilerElementType.Table)]
    [DebuggerTypeProxy(typeof(DWTablesListTmpDebuggerProxy))]
    [Serializable()]
    public class DWTablesListTmp : Common
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DWTablesListTmpId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_Id_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_Name_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_NameIdx_Idx_ID;
    
        public DWTablesListTmp() : 
                base(DWTablesListTmp.__k_DWTablesListTmpId)
        {
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static DWTablesListTmp()
        {
            try {
                __k_DWTablesListTmpId = PredefinedFunctions.Tablename2id("DWTablesListTmp");
                __k_Id_ID = PredefinedFunctions.Fieldname2id(DWTablesListTmp.__k_DWTablesListTmpId, "Id");
                __k_Name_ID = PredefinedFunctions.Fieldname2id(DWTablesListTmp.__k_DWTablesListTmpId, "Name");
                __k_NameIdx_Idx_ID = PredefinedFunctions.Indexname2id(DWTablesListTmp.__k_DWTablesListTmpId, "NameIdx");
            }
            catch (Exception ex)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime",ex);
            }
        }

        public DWTablesListTmp(int _cursorType) : 
                base(_cursorType)
        {
        }
    
        public DWTablesListTmp(
                ICursor _cursor) : 
                base(_cursor)
        {
        }
    
        public override Common makeRecord()
        {
            return new DWTablesListTmp();
        }

        public int Id
        {
            get {
                return (int)this.Field(DWTablesListTmp.__k_Id_ID);
            }
            set {
                this.FieldSet(value,DWTablesListTmp.__k_Id_ID);
            }
        }
        
        public string Name
        {
            get {
                return (string)this.Field(DWTablesListTmp.__k_Name_ID);
            }
            set {
                this.FieldSet(value,DWTablesListTmp.__k_Name_ID);
            }
        }
    
        public override int __tablehandle()
        {
            return DWTablesListTmp.__k_DWTablesListTmpId;
        }
    
        public DWTablesListTmp orig()
        {
            Common tmp = base.orig();
            DWTablesListTmp record;
            if (tmp.GetType() != typeof(Common))
            {
                record = (DWTablesListTmp)(object)tmp.GetMapTable();
            }
            else
            {
                record = new DWTablesListTmp();
                record.SetNullCursor();
            }
            return record;
        }
        public DWTablesListTmp data()
        {
            Common tmp = base.data();
            DWTablesListTmp record;
            if (tmp.GetType() != typeof(Common))
            {
                record = (DWTablesListTmp)(object)tmp.GetMapTable();
            }
            else
            {
                record = new DWTablesListTmp();
                record.SetNullCursor();
            }
            return record;
        }
        public DWTablesListTmp data(Common _record)
        {
            Common tmp = base.data(_record);
            DWTablesListTmp record;
            if (tmp.GetType() != typeof(Common))
            {
                record = (DWTablesListTmp)(object)tmp.GetMapTable();
            }
            else
            {
                record = new DWTablesListTmp();
                record.SetNullCursor();
            }
            return record;
        }
    
        public class DWTablesListTmpCoCHelper : System.Object
        {
            static DWTablesListTmpCoCHelper()
            {
            }
        }
    
    
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal Object __Extensions { get { return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DWTablesListTmp), this); } }
    
        public class DWTablesListTmpDebuggerProxy
        {
            private DWTablesListTmp debuggedObject;
            
            public DWTablesListTmpDebuggerProxy(DWTablesListTmp debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            
            }

            public Int32? Id
            {
                get
                {
                    return (Int32?)(object)this.debuggedObject.GetDebuggerDisplay("Id");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("Id",(object)value);
                }
            }

            public String Name
            {
                get
                {
                    return (String)(object)this.debuggedObject.GetDebuggerDisplay("Name");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("Name",(object)value);
                }
            }

            public object Base_Fields
            {
                get
                {
                    TableSystemFields _TSF = new TableSystemFields(this.debuggedObject);
                    return _TSF;
                }
            }

            public object Extension_Fields
            {
                get
                {
                    TableExtensionFields _TGF = new TableExtensionFields(this.debuggedObject);
                    return _TGF;
                }
            }
        }
    }
}
