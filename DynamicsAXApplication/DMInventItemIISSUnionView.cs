namespace Dynamics.AX.Application
{
    using System;
    using System.Diagnostics;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.Ax.Xpp.AxShared;
    using Microsoft.Dynamics.AX.DataAccess.Kernel;
    
    [CompilerType(CompilerElementType.Table)]
    [DebuggerTypeProxy(typeof(DMInventItemIISSUnionViewDebuggerProxy))]
    [Serializable()]
    public class DMInventItemIISSUnionView : Common
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DMInventItemIISSUnionViewId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_ItemId_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_ItemModifiedDateTime_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_CategoryHierarchy_ID;
    
        public DMInventItemIISSUnionView() : 
                base(DMInventItemIISSUnionView.__k_DMInventItemIISSUnionViewId)
        {
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static DMInventItemIISSUnionView()
        {
            try {
                __k_DMInventItemIISSUnionViewId = PredefinedFunctions.Tablename2id("DMInventItemIISSUnionView");
                __k_ItemId_ID = PredefinedFunctions.Fieldname2id(DMInventItemIISSUnionView.__k_DMInventItemIISSUnionViewId, "ItemId");
                __k_ItemModifiedDateTime_ID = PredefinedFunctions.Fieldname2id(DMInventItemIISSUnionView.__k_DMInventItemIISSUnionViewId, "ItemModifiedDateTime");
                __k_CategoryHierarchy_ID = PredefinedFunctions.Fieldname2id(DMInventItemIISSUnionView.__k_DMInventItemIISSUnionViewId, "CategoryHierarchy");
            }
            catch (Exception ex)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime",ex);
            }
        }

        public DMInventItemIISSUnionView(int _cursorType) : 
                base(_cursorType)
        {
        }
    
        public DMInventItemIISSUnionView(
                ICursor _cursor) : 
                base(_cursor)
        {
        }
    
        public override Common makeRecord()
        {
            return new DMInventItemIISSUnionView();
        }

        public string ItemId
        {
            get {
                return (string)this.Field(DMInventItemIISSUnionView.__k_ItemId_ID);
            }
            set {
                this.FieldSet(value,DMInventItemIISSUnionView.__k_ItemId_ID);
            }
        }
        
        public utcdatetime ItemModifiedDateTime
        {
            get {
                return (utcdatetime)this.Field(DMInventItemIISSUnionView.__k_ItemModifiedDateTime_ID);
            }
            set {
                this.FieldSet(value,DMInventItemIISSUnionView.__k_ItemModifiedDateTime_ID);
            }
        }
        
        public Int64 CategoryHierarchy
        {
            get {
                return (Int64)this.Field(DMInventItemIISSUnionView.__k_CategoryHierarchy_ID);
            }
            set {
                this.FieldSet(value,DMInventItemIISSUnionView.__k_CategoryHierarchy_ID);
            }
        }
        
        public override int __tablehandle()
        {
            return DMInventItemIISSUnionView.__k_DMInventItemIISSUnionViewId;
        }
    
        public DMInventItemIISSUnionView orig()
        {
            Common tmp = base.orig();
            DMInventItemIISSUnionView record;
            if (tmp.GetType() != typeof(Common))
            {
                record = (DMInventItemIISSUnionView)(object)tmp.GetMapTable();
            }
            else
            {
                record = new DMInventItemIISSUnionView();
                record.SetNullCursor();
            }
            return record;
        }
        public DMInventItemIISSUnionView data()
        {
            Common tmp = base.data();
            DMInventItemIISSUnionView record;
            if (tmp.GetType() != typeof(Common))
            {
                record = (DMInventItemIISSUnionView)(object)tmp.GetMapTable();
            }
            else
            {
                record = new DMInventItemIISSUnionView();
                record.SetNullCursor();
            }
            return record;
        }
        public DMInventItemIISSUnionView data(Common _record)
        {
            Common tmp = base.data(_record);
            DMInventItemIISSUnionView record;
            if (tmp.GetType() != typeof(Common))
            {
                record = (DMInventItemIISSUnionView)(object)tmp.GetMapTable();
            }
            else
            {
                record = new DMInventItemIISSUnionView();
                record.SetNullCursor();
            }
            return record;
        }
    
        public class DMInventItemIISSUnionViewCoCHelper : System.Object
        {
            static DMInventItemIISSUnionViewCoCHelper()
            {
            }
        }
    
    
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal Object __Extensions { get { return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DMInventItemIISSUnionView), this); } }
    
        public class DMInventItemIISSUnionViewDebuggerProxy
        {
            private DMInventItemIISSUnionView debuggedObject;
            
            public DMInventItemIISSUnionViewDebuggerProxy(DMInventItemIISSUnionView debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            
            }

            public String ItemId
            {
                get
                {
                    return (String)(object)this.debuggedObject.GetDebuggerDisplay("ItemId");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("ItemId",(object)value);
                }
            }

            public utcdatetime? ItemModifiedDateTime
            {
                get
                {
                    return (utcdatetime?)(object)this.debuggedObject.GetDebuggerDisplay("ItemModifiedDateTime");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("ItemModifiedDateTime",(object)value);
                }
            }

            public object CategoryHierarchy
            {
                get
                {
                    return this.debuggedObject.GetDebuggerDisplay("CategoryHierarchy");
                }
                set
                {
                    this.debuggedObject.SetInt64FieldValue("CategoryHierarchy",value);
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
