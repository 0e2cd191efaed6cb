namespace Dynamics.AX.Application
{
    using System;
    using System.Diagnostics;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.Ax.Xpp.AxShared;
    using Microsoft.Dynamics.AX.DataAccess.Kernel;
    
    [CompilerType(CompilerElementType.Table)]
    [DebuggerTypeProxy(typeof(DMSalesOrderUnionViewDebuggerProxy))]
    [Serializable()]
    public class DMSalesOrderUnionView : Common
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DMSalesOrderUnionViewId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_SalesId_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_OrderModifiedDateTime_ID;
    
        public DMSalesOrderUnionView() : 
                base(DMSalesOrderUnionView.__k_DMSalesOrderUnionViewId)
        {
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static DMSalesOrderUnionView()
        {
            try {
                __k_DMSalesOrderUnionViewId = PredefinedFunctions.Tablename2id("DMSalesOrderUnionView");
                __k_SalesId_ID = PredefinedFunctions.Fieldname2id(DMSalesOrderUnionView.__k_DMSalesOrderUnionViewId, "SalesId");
                __k_OrderModifiedDateTime_ID = PredefinedFunctions.Fieldname2id(DMSalesOrderUnionView.__k_DMSalesOrderUnionViewId, "OrderModifiedDateTime");
            }
            catch (Exception ex)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime",ex);
            }
        }

        public DMSalesOrderUnionView(int _cursorType) : 
                base(_cursorType)
        {
        }
    
        public DMSalesOrderUnionView(
                ICursor _cursor) : 
                base(_cursor)
        {
        }
    
        public override Common makeRecord()
        {
            return new DMSalesOrderUnionView();
        }

        public string SalesId
        {
            get {
                return (string)this.Field(DMSalesOrderUnionView.__k_SalesId_ID);
            }
            set {
                this.FieldSet(value,DMSalesOrderUnionView.__k_SalesId_ID);
            }
        }
        
        public utcdatetime OrderModifiedDateTime
        {
            get {
                return (utcdatetime)this.Field(DMSalesOrderUnionView.__k_OrderModifiedDateTime_ID);
            }
            set {
                this.FieldSet(value,DMSalesOrderUnionView.__k_OrderModifiedDateTime_ID);
            }
        }
        
        public override int __tablehandle()
        {
            return DMSalesOrderUnionView.__k_DMSalesOrderUnionViewId;
        }
    
        public DMSalesOrderUnionView orig()
        {
            Common tmp = base.orig();
            DMSalesOrderUnionView record;
            if (tmp.GetType() != typeof(Common))
            {
                record = (DMSalesOrderUnionView)(object)tmp.GetMapTable();
            }
            else
            {
                record = new DMSalesOrderUnionView();
                record.SetNullCursor();
            }
            return record;
        }
        public DMSalesOrderUnionView data()
        {
            Common tmp = base.data();
            DMSalesOrderUnionView record;
            if (tmp.GetType() != typeof(Common))
            {
                record = (DMSalesOrderUnionView)(object)tmp.GetMapTable();
            }
            else
            {
                record = new DMSalesOrderUnionView();
                record.SetNullCursor();
            }
            return record;
        }
        public DMSalesOrderUnionView data(Common _record)
        {
            Common tmp = base.data(_record);
            DMSalesOrderUnionView record;
            if (tmp.GetType() != typeof(Common))
            {
                record = (DMSalesOrderUnionView)(object)tmp.GetMapTable();
            }
            else
            {
                record = new DMSalesOrderUnionView();
                record.SetNullCursor();
            }
            return record;
        }
    
        public class DMSalesOrderUnionViewCoCHelper : System.Object
        {
            static DMSalesOrderUnionViewCoCHelper()
            {
            }
        }
    
    
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal Object __Extensions { get { return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DMSalesOrderUnionView), this); } }
    
        public class DMSalesOrderUnionViewDebuggerProxy
        {
            private DMSalesOrderUnionView debuggedObject;
            
            public DMSalesOrderUnionViewDebuggerProxy(DMSalesOrderUnionView debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            
            }

            public String SalesId
            {
                get
                {
                    return (String)(object)this.debuggedObject.GetDebuggerDisplay("SalesId");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("SalesId",(object)value);
                }
            }

            public utcdatetime? OrderModifiedDateTime
            {
                get
                {
                    return (utcdatetime?)(object)this.debuggedObject.GetDebuggerDisplay("OrderModifiedDateTime");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("OrderModifiedDateTime",(object)value);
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
