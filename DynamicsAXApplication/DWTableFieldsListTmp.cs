namespace Dynamics.AX.Application
{
    using System;
    using System.Diagnostics;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.DataAccess.Kernel;
    
    [CompilerType(CompilerElementType.Table)]
    [DebuggerTypeProxy(typeof(DWTableFieldsListTmpDebuggerProxy))]
    [Serializable()]
    public class DWTableFieldsListTmp : Common
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DWTableFieldsListTmpId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_Id_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_FieldName_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_Label_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_NameIdx_Idx_ID;
    
        public DWTableFieldsListTmp() : 
                base(DWTableFieldsListTmp.__k_DWTableFieldsListTmpId)
        {
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static DWTableFieldsListTmp()
        {
            try {
                __k_DWTableFieldsListTmpId = PredefinedFunctions.Tablename2id("DWTableFieldsListTmp");
                __k_Id_ID = PredefinedFunctions.Fieldname2id(DWTableFieldsListTmp.__k_DWTableFieldsListTmpId, "Id");
                __k_FieldName_ID = PredefinedFunctions.Fieldname2id(DWTableFieldsListTmp.__k_DWTableFieldsListTmpId, "FieldName");
                __k_Label_ID = PredefinedFunctions.Fieldname2id(DWTableFieldsListTmp.__k_DWTableFieldsListTmpId, "Label");
                __k_NameIdx_Idx_ID = PredefinedFunctions.Indexname2id(DWTableFieldsListTmp.__k_DWTableFieldsListTmpId, "NameIdx");
            }
            catch (Exception ex)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime",ex);
            }
        }

        public DWTableFieldsListTmp(int _cursorType) : 
                base(_cursorType)
        {
        }
    
        public DWTableFieldsListTmp(
                ICursor _cursor) : 
                base(_cursor)
        {
        }
    
        public override Common makeRecord()
        {
            return new DWTableFieldsListTmp();
        }

        public int Id
        {
            get {
                return (int)this.Field(DWTableFieldsListTmp.__k_Id_ID);
            }
            set {
                this.FieldSet(value,DWTableFieldsListTmp.__k_Id_ID);
            }
        }
        
        public string FieldName
        {
            get {
                return (string)this.Field(DWTableFieldsListTmp.__k_FieldName_ID);
            }
            set {
                this.FieldSet(value,DWTableFieldsListTmp.__k_FieldName_ID);
            }
        }
        
        public string Label
        {
            get {
                return (string)this.Field(DWTableFieldsListTmp.__k_Label_ID);
            }
            set {
                this.FieldSet(value,DWTableFieldsListTmp.__k_Label_ID);
            }
        }
    
        public override int __tablehandle()
        {
            return DWTableFieldsListTmp.__k_DWTableFieldsListTmpId;
        }
    
        public DWTableFieldsListTmp orig()
        {
            Common tmp = base.orig();
            DWTableFieldsListTmp record;
            if (tmp.GetType() != typeof(Common))
            {
                record = (DWTableFieldsListTmp)(object)tmp.GetMapTable();
            }
            else
            {
                record = new DWTableFieldsListTmp();
                record.SetNullCursor();
            }
            return record;
        }
        public DWTableFieldsListTmp data()
        {
            Common tmp = base.data();
            DWTableFieldsListTmp record;
            if (tmp.GetType() != typeof(Common))
            {
                record = (DWTableFieldsListTmp)(object)tmp.GetMapTable();
            }
            else
            {
                record = new DWTableFieldsListTmp();
                record.SetNullCursor();
            }
            return record;
        }
        public DWTableFieldsListTmp data(Common _record)
        {
            Common tmp = base.data(_record);
            DWTableFieldsListTmp record;
            if (tmp.GetType() != typeof(Common))
            {
                record = (DWTableFieldsListTmp)(object)tmp.GetMapTable();
            }
            else
            {
                record = new DWTableFieldsListTmp();
                record.SetNullCursor();
            }
            return record;
        }
    
        public class DWTableFieldsListTmpCoCHelper : System.Object
        {
            static DWTableFieldsListTmpCoCHelper()
            {
            }
        }
    
    
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal Object __Extensions { get { return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DWTableFieldsListTmp), this); } }
    
        public class DWTableFieldsListTmpDebuggerProxy
        {
            private DWTableFieldsListTmp debuggedObject;
            
            public DWTableFieldsListTmpDebuggerProxy(DWTableFieldsListTmp debuggedObject)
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

            public String FieldName
            {
                get
                {
                    return (String)(object)this.debuggedObject.GetDebuggerDisplay("FieldName");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("FieldName",(object)value);
                }
            }

            public String Label
            {
                get
                {
                    return (String)(object)this.debuggedObject.GetDebuggerDisplay("Label");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("Label",(object)value);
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
