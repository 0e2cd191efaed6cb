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
	[DebuggerTypeProxy(typeof(DWParametersCustomerAddressRoleStaging.DWParametersCustomerAddressRoleStagingDebuggerProxy))]
	public class DWParametersCustomerAddressRoleStaging : Common
	{

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_DWParametersCustomerAddressRoleStagingId;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_DefinitionGroup_ID;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_ExecutionId_ID;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_IsSelected_ID;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_TransferStatus_ID;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_DWParameters_key_ID;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_LogisticsLocationRole_Name_ID;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_StagingIdx_Idx_ID;

		public DWParametersCustomerAddressRoleStaging() : base(Dynamics.AX.Application.DWParametersCustomerAddressRoleStaging.__k_DWParametersCustomerAddressRoleStagingId)
		{
		}

		[GeneratedCode("xppc", "7.0.0.0")]
		static DWParametersCustomerAddressRoleStaging()
		{
			try
			{
				__k_DWParametersCustomerAddressRoleStagingId = PredefinedFunctions.Tablename2id("DWParametersCustomerAddressRoleStaging");
				__k_DefinitionGroup_ID = PredefinedFunctions.Fieldname2id(__k_DWParametersCustomerAddressRoleStagingId, "DefinitionGroup");
				__k_ExecutionId_ID = PredefinedFunctions.Fieldname2id(__k_DWParametersCustomerAddressRoleStagingId, "ExecutionId");
				__k_IsSelected_ID = PredefinedFunctions.Fieldname2id(__k_DWParametersCustomerAddressRoleStagingId, "IsSelected");
				__k_TransferStatus_ID = PredefinedFunctions.Fieldname2id(__k_DWParametersCustomerAddressRoleStagingId, "TransferStatus");
				__k_DWParameters_key_ID = PredefinedFunctions.Fieldname2id(__k_DWParametersCustomerAddressRoleStagingId, "DWParameters_key");
				__k_LogisticsLocationRole_Name_ID = PredefinedFunctions.Fieldname2id(__k_DWParametersCustomerAddressRoleStagingId, "LogisticsLocationRole_Name");
				__k_StagingIdx_Idx_ID = PredefinedFunctions.Indexname2id(__k_DWParametersCustomerAddressRoleStagingId, "StagingIdx");
			}
			catch (Exception e)
			{
				throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
			}
		}

		public DWParametersCustomerAddressRoleStaging(int _table) : base(_table)
		{
		}

		public DWParametersCustomerAddressRoleStaging(ICursor _cursor) : base(_cursor)
		{
		}

		public override Common makeRecord()
		{
			return new DWParametersCustomerAddressRoleStaging();
		}

		public string DefinitionGroup
		{
			get
			{
				return (string)base.Field(__k_DefinitionGroup_ID);
			}

			set
			{
				base.FieldSet(value, __k_DefinitionGroup_ID);
			}
		}

		public string ExecutionId
		{
			get
			{
				return (string)base.Field(__k_ExecutionId_ID);
			}

			set
			{
				base.FieldSet(value, __k_ExecutionId_ID);
			}
		}

		public NoYes IsSelected
		{
			get
			{
				return (NoYes)base.Field(__k_IsSelected_ID);
			}

			set
			{
				base.FieldSet(value, __k_IsSelected_ID);
			}
		}

		public DMFTransferStatus TransferStatus
		{
			get
			{
				return (DMFTransferStatus)base.Field(__k_TransferStatus_ID);
			}

			set
			{
				base.FieldSet(value, __k_TransferStatus_ID);
			}
		}

		public int DWParameters_key
		{
			get
			{
				return (int)base.Field(__k_DWParameters_key_ID);
			}

			set
			{
				base.FieldSet(value, __k_DWParameters_key_ID);
			}
		}

		public string LogisticsLocationRole_Name
		{
			get
			{
				return (string)base.Field(__k_LogisticsLocationRole_Name_ID);
			}

			set
			{
				base.FieldSet(value, __k_LogisticsLocationRole_Name_ID);
			}
		}

		public override int __tablehandle()
		{
			return __k_DWParametersCustomerAddressRoleStagingId;
		}

		public DWParametersCustomerAddressRoleStaging orig()
		{
			var _orig = base.orig();
			DWParametersCustomerAddressRoleStaging _result;
			if (_orig.GetType() != typeof(Common))
			{
				_result = (DWParametersCustomerAddressRoleStaging)_orig.GetMapTable();
			}
			else
			{
				_result = new DWParametersCustomerAddressRoleStaging();
				_result.SetNullCursor();
			}
			return _result;
		}

		public DWParametersCustomerAddressRoleStaging data()
		{
			var _data = base.data();
			DWParametersCustomerAddressRoleStaging _result;
			if (_data.GetType() != typeof(Common))
			{
				_result = (DWParametersCustomerAddressRoleStaging)_data.GetMapTable();
			}
			else
			{
				_result = new DWParametersCustomerAddressRoleStaging();
				_result.SetNullCursor();
			}
			return _result;
		}

		public DWParametersCustomerAddressRoleStaging data(Common _r)
		{
			var _data = base.data(_r);
			DWParametersCustomerAddressRoleStaging _result;
			if (_data.GetType() != typeof(Common))
			{
				_result = (DWParametersCustomerAddressRoleStaging)_data.GetMapTable();
			}
			else
			{
				_result = new DWParametersCustomerAddressRoleStaging();
				_result.SetNullCursor();
			}
			return _result;
		}

		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		internal object __Extensions
		{
			get
			{
				return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(Dynamics.AX.Application.DWParametersCustomerAddressRoleStaging), this);
			}
		}

		public class DWParametersCustomerAddressRoleStagingCoCHelper
		{
			static DWParametersCustomerAddressRoleStagingCoCHelper()
			{
			}

		}

		public class DWParametersCustomerAddressRoleStagingDebuggerProxy
		{
			private readonly DWParametersCustomerAddressRoleStaging debuggedObject;

			public DWParametersCustomerAddressRoleStagingDebuggerProxy(DWParametersCustomerAddressRoleStaging debuggedObject)
			{
				this.debuggedObject = debuggedObject;
			}

			public string DefinitionGroup
			{
				get
				{
					return (string)this.debuggedObject.GetDebuggerDisplay("DefinitionGroup");
				}
				set
				{
					this.debuggedObject.SetNullableFieldValue("DefinitionGroup", value);
				}
			}

			public string ExecutionId
			{
				get
				{
					return (string)this.debuggedObject.GetDebuggerDisplay("ExecutionId");
				}
				set
				{
					this.debuggedObject.SetNullableFieldValue("ExecutionId", value);
				}
			}

			public NoYes? IsSelected
			{
				get
				{
					object obj = this.debuggedObject.GetDebuggerDisplay("IsSelected");
					NoYes? result;
					if (obj == null)
					{
						result = default(NoYes?);
					}
					else
					{
						result = new NoYes?((NoYes)((int)obj));
					}
					return result;
				}
				set
				{
					this.debuggedObject.SetNullableFieldValue("IsSelected", value);
				}
			}

			public DMFTransferStatus? TransferStatus
			{
				get
				{
					object obj = this.debuggedObject.GetDebuggerDisplay("TransferStatus");
					DMFTransferStatus? result;
					if (obj == null)
					{
						result = default(DMFTransferStatus?);
					}
					else
					{
						result = new DMFTransferStatus?((DMFTransferStatus)((int)obj));
					}
					return result;
				}
				set
				{
					this.debuggedObject.SetNullableFieldValue("TransferStatus", value);
				}
			}

			public int? DWParameters_key
			{
				get
				{
					return (int?)this.debuggedObject.GetDebuggerDisplay("DWParameters_key");
				}
				set
				{
					this.debuggedObject.SetNullableFieldValue("DWParameters_key", value);
				}
			}

			public string LogisticsLocationRole_Name
			{
				get
				{
					return (string)this.debuggedObject.GetDebuggerDisplay("LogisticsLocationRole_Name");
				}
				set
				{
					this.debuggedObject.SetNullableFieldValue("LogisticsLocationRole_Name", value);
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
