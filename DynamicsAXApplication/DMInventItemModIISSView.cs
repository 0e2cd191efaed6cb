using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using Microsoft.Dynamics.AX.DataAccess.Kernel;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppCompiler.BackwardsCompatibility;
using Microsoft.Dynamics.Ax.Xpp.AxShared;
using Microsoft.Dynamics.Ax.Xpp.FormsEngine;
using Microsoft.Dynamics.Ax.Xpp.FormsEngine.FormsControl;
using Microsoft.Dynamics.Ax.Xpp.ReleaseUpdates;
using Microsoft.Dynamics.Ax.Xpp.SecurityEngine;
using Dynamics.AX.Application;
using Microsoft.Dynamics.AX.Framework.Data.Query;
using Microsoft.Dynamics.AX.Framework.Logging;
using Microsoft.Dynamics.AX.Framework.Autofac;
using Microsoft.Dynamics.AX.Framework.Reflection;
using Microsoft.Dynamics.AX.Framework.Database.Entity;
using Microsoft.Dynamics.AX.Framework.Notifications;
using Microsoft.Dynamics.AX.Framework.Services.DataFramework.DataEntity;
using Microsoft.Dynamics.AX.Framework.Services.DataFramework.Messages;
using Microsoft.Dynamics.AX.Framework.Services.DataFramework.Util;
using Microsoft.Dynamics.AX.Framework.Services.DataFramework.Contract;
 
namespace Dynamics.AX.Application
{
	[Serializable]
	[DebuggerTypeProxy(typeof(DMInventItemModIISSView.DMInventItemModIISSViewDebuggerProxy))]
	public class DMInventItemModIISSView : Common
	{
		/// <summary>
		/// Gets the table identifier.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_DMInventItemModIISSViewId; 
		/// <summary>
		/// Gets the ItemId field identifier.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_ItemId_ID; 
		/// <summary>
		/// Gets the ItemModifiedDateTime field identifier.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_ItemModifiedDateTime_ID; 
		/// <summary>
		/// Gets the CategoryHierarchy field identifier.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_CategoryHierarchy_ID; 

		public DMInventItemModIISSView() : 
                base(DMInventItemModIISSView.__k_DMInventItemModIISSViewId)
		{
		}  

		/// <exclude/>
		[GeneratedCodeAttribute("xppc", "7.0.0.0")]
		static DMInventItemModIISSView()
		{
		    try
		    {
		        DMInventItemModIISSView.__k_DMInventItemModIISSViewId = PredefinedFunctions.Tablename2id("DMInventItemModIISSView"); 
                DMInventItemModIISSView.__k_ItemId_ID = PredefinedFunctions.Fieldname2id(DMInventItemModIISSView.__k_DMInventItemModIISSViewId, "ItemId"); 
                DMInventItemModIISSView.__k_ItemModifiedDateTime_ID = PredefinedFunctions.Fieldname2id(DMInventItemModIISSView.__k_DMInventItemModIISSViewId, "ItemModifiedDateTime"); 
                DMInventItemModIISSView.__k_CategoryHierarchy_ID = PredefinedFunctions.Fieldname2id(DMInventItemModIISSView.__k_DMInventItemModIISSViewId, "CategoryHierarchy");   
		    }
		    catch(Exception ex)
		    {
		       throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
		    }
		}


		public DMInventItemModIISSView(int _calclevel) : 
                base(_calclevel)
		{
		}


		public DMInventItemModIISSView(ICursor _cursorToUse) : base(_cursorToUse)
		{
		}

		public override Common makeRecord()
		{
	        return new DMInventItemModIISSView();
		}


		public string ItemId
		{
			get
			{
				return (string)Field(__k_ItemId_ID);
			}
			set
			{
                FieldSet(value, __k_ItemId_ID);
			}
		}

        public utcdatetime ItemModifiedDateTime
		{
			get
			{
				return (utcdatetime)Field(__k_ItemModifiedDateTime_ID);
			}
			set
			{
                FieldSet(value, __k_ItemModifiedDateTime_ID);
			}
		}

		public long CategoryHierarchy
		{
			get
			{
				return (long)Field(__k_CategoryHierarchy_ID);
			}
			set
			{
                FieldSet(value, __k_CategoryHierarchy_ID);
			}
		}

		public override int __tablehandle()
		{
		    return __k_DMInventItemModIISSViewId;
		}

		public new DMInventItemModIISSView orig()
        {
            if(base.orig().GetType() != typeof(Common))
            {
                return (DMInventItemModIISSView)base.orig().GetMapTable();
            }
            else
            {
                var result = new DMInventItemModIISSView();
                result.SetNullCursor();
		        return result;
            }
        }

		public new DMInventItemModIISSView data()
		{
            if(base.data().GetType() != typeof(Common))
            {
                return (DMInventItemModIISSView)base.data().GetMapTable();
            }
            else
            {
                var result = new DMInventItemModIISSView();
                result.SetNullCursor();
		        return result;
            }
		}

		public new DMInventItemModIISSView data(Common _r)
		{
            if (base.data(_r).GetType() != typeof(Common))
            {
                return (DMInventItemModIISSView)base.data(_r).GetMapTable();
            }
            else
            {
                var result = new DMInventItemModIISSView();
                result.SetNullCursor();
		        return result;
            }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		internal object __Extensions
		{
			get
			{
				return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DMInventItemModIISSView), this);
			}
		}

		/// <exclude/>
        public class DMInventItemModIISSViewCoCHelper
		{
        	 static DMInventItemModIISSViewCoCHelper()
		    {       
		    }
		}

		/// <exclude/>
        public class DMInventItemModIISSViewDebuggerProxy
        {
            private DMInventItemModIISSView debuggedObject;

            public DMInventItemModIISSViewDebuggerProxy(DMInventItemModIISSView debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }

			public string ItemId
            {
                get { return (string)this.debuggedObject.GetDebuggerDisplay("ItemId"); }
                set { this.debuggedObject.SetNullableFieldValue("ItemId", (object)value); }
            }

			public utcdatetime? ItemModifiedDateTime
            {
                get { return (utcdatetime?)this.debuggedObject.GetDebuggerDisplay("ItemModifiedDateTime"); }
                set { this.debuggedObject.SetNullableFieldValue("ItemModifiedDateTime", (object)value); }
            }

			public object CategoryHierarchy
            {
                get { return this.debuggedObject.GetDebuggerDisplay("CategoryHierarchy"); }
                set { this.debuggedObject.SetInt64FieldValue("CategoryHierarchy", value);}
            }

            public object Base_Fields
            {
                get
                {
                    TableSystemFields retVal = new TableSystemFields(this.debuggedObject);
                    return retVal;
                }
            }    

            public object Extension_Fields
            {
                get
                {
                    TableExtensionFields retVal = new TableExtensionFields(this.debuggedObject);
                    return retVal;
                }
            }
        }
	}
}
