using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Microsoft.Dynamics.AX.DataAccess.Kernel;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.AxShared;
using Microsoft.Dynamics.Ax.Xpp.Support;

namespace Dynamics.AX.Application
{
	[Serializable]
	[Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(CompilerElementType.TABLE)]
	[DebuggerTypeProxy(typeof(DWSalesOrderTmp.DWSalesOrderTmpDebuggerProxy))]
	public class DWSalesOrderTmp : Common
	{

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_DWSalesOrderTmpId;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_SalesId_ID;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_OrderModifiedDateTime_ID;

		public DWSalesOrderTmp() : base(Dynamics.AX.Application.DWSalesOrderTmp.__k_DWSalesOrderTmpId)
		{
		}

		[GeneratedCode("xppc", "7.0.0.0")]
		static DWSalesOrderTmp()
		{
			try
			{
				__k_DWSalesOrderTmpId = PredefinedFunctions.Tablename2id("DWSalesOrderTmp");
				__k_SalesId_ID = PredefinedFunctions.Fieldname2id(__k_DWSalesOrderTmpId, "SalesId");
				__k_OrderModifiedDateTime_ID = PredefinedFunctions.Fieldname2id(__k_DWSalesOrderTmpId, "OrderModifiedDateTime");
			}
			catch (Exception e)
			{
				throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
			}
		}

		public DWSalesOrderTmp(int _table) : base(_table)
		{
		}

		public DWSalesOrderTmp(ICursor _cursor) : base(_cursor)
		{
		}

		public override Common makeRecord()
		{
			return new DWSalesOrderTmp();
		}

		public string SalesId
		{
			get
			{
				return (string)base.Field(__k_SalesId_ID);
			}

			set
			{
				base.FieldSet(value, __k_SalesId_ID);
			}
		}

		public utcdatetime OrderModifiedDateTime
		{
			get
			{
				return (utcdatetime)base.Field(__k_OrderModifiedDateTime_ID);
			}

			set
			{
				base.FieldSet(value, __k_OrderModifiedDateTime_ID);
			}
		}

		public override int __tablehandle()
		{
			return __k_DWSalesOrderTmpId;
		}

		public DWSalesOrderTmp orig()
		{
			var _orig = base.orig();
			DWSalesOrderTmp _result;
			if (_orig.GetType() != typeof(Common))
			{
				_result = (DWSalesOrderTmp)_orig.GetMapTable();
			}
			else
			{
				_result = new DWSalesOrderTmp();
				_result.SetNullCursor();
			}
			return _result;
		}

		public DWSalesOrderTmp data()
		{
			var _data = base.data();
			DWSalesOrderTmp _result;
			if (_data.GetType() != typeof(Common))
			{
				_result = (DWSalesOrderTmp)_data.GetMapTable();
			}
			else
			{
				_result = new DWSalesOrderTmp();
				_result.SetNullCursor();
			}
			return _result;
		}

		public DWSalesOrderTmp data(Common _r)
		{
			var _data = base.data(_r);
			DWSalesOrderTmp _result;
			if (_data.GetType() != typeof(Common))
			{
				_result = (DWSalesOrderTmp)_data.GetMapTable();
			}
			else
			{
				_result = new DWSalesOrderTmp();
				_result.SetNullCursor();
			}
			return _result;
		}

		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		internal object __Extensions
		{
			get
			{
				return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(Dynamics.AX.Application.DWSalesOrderTmp), this);
			}
		}

		public class DWSalesOrderTmpCoCHelper
		{
			static DWSalesOrderTmpCoCHelper()
			{
			}

		}

		public class DWSalesOrderTmpDebuggerProxy
		{
			private readonly DWSalesOrderTmp debuggedObject;

			public DWSalesOrderTmpDebuggerProxy(DWSalesOrderTmp debuggedObject)
			{
				this.debuggedObject = debuggedObject;
			}

			public string SalesId
			{
				get
				{
					return (string)this.debuggedObject.GetDebuggerDisplay("SalesId");
				}
				set
				{
					this.debuggedObject.SetNullableFieldValue("SalesId", value);
				}
			}

			public utcdatetime? OrderModifiedDateTime
			{
				get
				{
					return (utcdatetime?)this.debuggedObject.GetDebuggerDisplay("OrderModifiedDateTime");
				}
				set
				{
					this.debuggedObject.SetNullableFieldValue("OrderModifiedDateTime", value);
				}
			}

			public object Base_Fields
			{
				get
				{
					return new TableSystemFields(this.debuggedObject);
				}
			}

			public object Extension_Fields
			{
				get
				{
					return new TableExtensionFields(this.debuggedObject);
				}
			}
		}

	}
}
