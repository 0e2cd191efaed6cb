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
	[DebuggerTypeProxy(typeof(DWDeleteLogFieldValue.DWDeleteLogFieldValueDebuggerProxy))]
	public class DWDeleteLogFieldValue : Common
	{

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_DWDeleteLogFieldValueId;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_DWDeleteLog_ID;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_DWFieldName_ID;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_FieldValue_ID;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_DeleteLogFieldValueIdx_Idx_ID;

		public DWDeleteLogFieldValue() : base(Dynamics.AX.Application.DWDeleteLogFieldValue.__k_DWDeleteLogFieldValueId)
		{
		}

		[GeneratedCode("xppc", "7.0.0.0")]
		static DWDeleteLogFieldValue()
		{
			try
			{
				__k_DWDeleteLogFieldValueId = PredefinedFunctions.Tablename2id("DWDeleteLogFieldValue");
				__k_DWDeleteLog_ID = PredefinedFunctions.Fieldname2id(__k_DWDeleteLogFieldValueId, "DWDeleteLog");
				__k_DWFieldName_ID = PredefinedFunctions.Fieldname2id(__k_DWDeleteLogFieldValueId, "DWFieldName");
				__k_FieldValue_ID = PredefinedFunctions.Fieldname2id(__k_DWDeleteLogFieldValueId, "FieldValue");
				__k_DeleteLogFieldValueIdx_Idx_ID = PredefinedFunctions.Indexname2id(__k_DWDeleteLogFieldValueId, "DeleteLogFieldValueIdx");
			}
			catch (Exception e)
			{
				throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
			}
		}

		public DWDeleteLogFieldValue(int _table) : base(_table)
		{
		}

		public DWDeleteLogFieldValue(ICursor _cursor) : base(_cursor)
		{
		}

		public override Common makeRecord()
		{
			return new DWDeleteLogFieldValue();
		}

		public long DWDeleteLog
		{
			get
			{
				return (long)base.Field(__k_DWDeleteLog_ID);
			}

			set
			{
				base.FieldSet(value, __k_DWDeleteLog_ID);
			}
		}

		public string DWFieldName
		{
			get
			{
				return (string)base.Field(__k_DWFieldName_ID);
			}

			set
			{
				base.FieldSet(value, __k_DWFieldName_ID);
			}
		}

		public string FieldValue
		{
			get
			{
				return (string)base.Field(__k_FieldValue_ID);
			}

			set
			{
				base.FieldSet(value, __k_FieldValue_ID);
			}
		}

		public override int __tablehandle()
		{
			return __k_DWDeleteLogFieldValueId;
		}

		public DWDeleteLogFieldValue orig()
		{
			var _orig = base.orig();
			DWDeleteLogFieldValue _result;
			if (_orig.GetType() != typeof(Common))
			{
				_result = (DWDeleteLogFieldValue)_orig.GetMapTable();
			}
			else
			{
				_result = new DWDeleteLogFieldValue();
				_result.SetNullCursor();
			}
			return _result;
		}

		public DWDeleteLogFieldValue data()
		{
			var _data = base.data();
			DWDeleteLogFieldValue _result;
			if (_data.GetType() != typeof(Common))
			{
				_result = (DWDeleteLogFieldValue)_data.GetMapTable();
			}
			else
			{
				_result = new DWDeleteLogFieldValue();
				_result.SetNullCursor();
			}
			return _result;
		}

		public DWDeleteLogFieldValue data(Common _r)
		{
			var _data = base.data(_r);
			DWDeleteLogFieldValue _result;
			if (_data.GetType() != typeof(Common))
			{
				_result = (DWDeleteLogFieldValue)_data.GetMapTable();
			}
			else
			{
				_result = new DWDeleteLogFieldValue();
				_result.SetNullCursor();
			}
			return _result;
		}

		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		internal object __Extensions
		{
			get
			{
				return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(Dynamics.AX.Application.DWDeleteLogFieldValue), this);
			}
		}

		public class DWDeleteLogFieldValueCoCHelper
		{
			static DWDeleteLogFieldValueCoCHelper()
			{
			}

		}

		public class DWDeleteLogFieldValueDebuggerProxy
		{
			private readonly DWDeleteLogFieldValue debuggedObject;

			public DWDeleteLogFieldValueDebuggerProxy(DWDeleteLogFieldValue debuggedObject)
			{
				this.debuggedObject = debuggedObject;
			}

			public object DWDeleteLog
			{
				get
				{
					return this.debuggedObject.GetDebuggerDisplay("DWDeleteLog");
				}
				set
				{
					this.debuggedObject.SetInt64FieldValue("DWDeleteLog", value);
				}
			}

			public string DWFieldName
			{
				get
				{
					return (string)this.debuggedObject.GetDebuggerDisplay("DWFieldName");
				}
				set
				{
					this.debuggedObject.SetNullableFieldValue("DWFieldName", value);
				}
			}

			public string FieldValue
			{
				get
				{
					return (string)this.debuggedObject.GetDebuggerDisplay("FieldValue");
				}
				set
				{
					this.debuggedObject.SetNullableFieldValue("FieldValue", value);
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
