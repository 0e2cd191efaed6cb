using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application
{
	[CompilerType(CompilerElementType.Class)]
	public class DWDeleteLogCreate_EcoResCategory : DWDeleteLogCreate
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_DWDeleteLogCreate_EcoResCategoryId;

		private System.Collections.Generic.Stack<int> getFieldValueCallStack;
		private System.Collections.Generic.Stack<int> isRecordUnderDeleteManagementCallStack;

		[DebuggerHidden]
		public DWDeleteLogCreate_EcoResCategory()
		{
		}

		[GeneratedCode("xppc", "7.0.0.0")]
		static DWDeleteLogCreate_EcoResCategory()
		{
			try
			{
				__k_DWDeleteLogCreate_EcoResCategoryId = PredefinedFunctions.ClassName2Id(typeof(DWDeleteLogCreate_EcoResCategory).Name);
			}
			catch (Exception ex)
			{
				throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
			}
		}

		public override int handle()
		{
			return __k_DWDeleteLogCreate_EcoResCategoryId;
		}
		[DebuggerHidden]
		protected override string getFieldValue(DWDeleteLogField _deleteLogField)
		{
			try
			{
				if (getFieldValueCallStack == null)
					getFieldValueCallStack = new System.Collections.Generic.Stack<int>();
				getFieldValueCallStack.Push(0);
				return DWDeleteLogCreate_EcoResCategoryCoCHelper.callGetFieldValue(this,_deleteLogField);
			}
			finally
			{
				getFieldValueCallStack.Pop();
			}
		}

		public delegate string DWDeleteLogCreate_EcoResCategoryCoCDgt_01(DWDeleteLogCreate_EcoResCategory p0, DWDeleteLogField p1);

		public class DWDeleteLogCreate_EcoResCategoryCoCHelper
		{
			public static System.Collections.Generic.List<DWDeleteLogCreate_EcoResCategoryCoCDgt_01> getFieldValueList = new System.Collections.Generic.List<DWDeleteLogCreate_EcoResCategoryCoCDgt_01>();
			public static System.Collections.Generic.List<Type> getFieldValueTypeList = new System.Collections.Generic.List<Type>();
			public static System.Collections.Generic.List<DWDeleteLogCreate_EcoResCategoryCoCDgt_02> isRecordUnderDeleteManagementList = new System.Collections.Generic.List<DWDeleteLogCreate_EcoResCategoryCoCDgt_02>();
			public static System.Collections.Generic.List<Type> isRecordUnderDeleteManagementTypeList = new System.Collections.Generic.List<Type>();

			[DebuggerHidden]
			public static string callGetFieldValue(DWDeleteLogCreate_EcoResCategory instance, DWDeleteLogField arg0)
			{
				System.Collections.Generic.Stack<int> stack = instance.getFieldValueCallStack;
				System.Collections.Generic.Stack<int> s = stack;
				if (stack != null && getFieldValueList != null && s.Count != 0)
				{
					int i;
					if ((i = s.Peek()) < getFieldValueList.Count)
					{
						while (i < getFieldValueTypeList.Count)
						{
							var matches = (instance.GetType().Equals(getFieldValueTypeList[i]) || instance.GetType().IsSubclassOf(getFieldValueTypeList[i]));
							if (matches)
								break;
							i++;
						}
						if (i < getFieldValueList.Count)
						{
						}
						else
						{
							s.Pop();
							s.Push(i);
							return instance.getFieldValueImpl(arg0);
						}
						var dgt = getFieldValueList[i];
						DWDeleteLogCreate_EcoResCategory dWDeleteLogCreate_EcoResCategory = instance;
						DWDeleteLogField dWDeleteLogField = arg0;
						s.Pop();
						s.Push(i + 1);
						return dgt(dWDeleteLogCreate_EcoResCategory,dWDeleteLogField);
					}
				}
				return instance.getFieldValueImpl(arg0);
			}

			[DebuggerHidden]
			public static bool callIsRecordUnderDeleteManagement(DWDeleteLogCreate_EcoResCategory instance)
			{
				System.Collections.Generic.Stack<int> stack = instance.isRecordUnderDeleteManagementCallStack;
				System.Collections.Generic.Stack<int> s = stack;
				if (stack != null && isRecordUnderDeleteManagementList != null && s.Count != 0)
				{
					int i;
					if ((i = s.Peek()) < isRecordUnderDeleteManagementList.Count)
					{
						while (i < isRecordUnderDeleteManagementTypeList.Count)
						{
							var matches = (instance.GetType().Equals(isRecordUnderDeleteManagementTypeList[i]) || instance.GetType().IsSubclassOf(isRecordUnderDeleteManagementTypeList[i]));
							if (matches)
								break;
							i++;
						}
						if (i < isRecordUnderDeleteManagementList.Count)
						{
						}
						else
						{
							s.Pop();
							s.Push(i);
							return instance.isRecordUnderDeleteManagementImpl();
						}
						var dgt = isRecordUnderDeleteManagementList[i];
						DWDeleteLogCreate_EcoResCategory dWDeleteLogCreate_EcoResCategory = instance;
						s.Pop();
						s.Push(i + 1);
						return dgt(dWDeleteLogCreate_EcoResCategory);
					}
				}
				return instance.isRecordUnderDeleteManagementImpl();
			}

		}

		protected string getFieldValueImpl(DWDeleteLogField _deleteLogField)
		{
			string result;

			try
			{
				//#BEGIN_XPP_METHOD_INSTRUMENTATION
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Norrovia\AxClass_DWDeleteLogCreate_EcoResCategory.xpp", @"Dynamics.AX.Application.DWDeleteLogCreate_EcoResCategory::getFieldValue", 18U);
				//#END_XPP_METHOD_INSTRUMENTATION
				string ret = PredefinedFunctions.GetNullString();
				string fieldName = _deleteLogField.DWFieldName;
				if (EqualHelper.Equal(fieldName, "GroupLanguageId"))
				{
					ret = EdtHelper.GetEdtStringTruncated(DWParameters.find().DefaultLanguageId, "FieldValue");
				}
				else
				{
					ret = EdtHelper.GetEdtStringTruncated(base.getFieldValue(_deleteLogField), "FieldValue");
				}
				result = ret;
			}
			finally
			{
				//#BEGIN_XPP_METHOD_INSTRUMENTATION
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Norrovia\AxClass_DWDeleteLogCreate_EcoResCategory.xpp", @"Dynamics.AX.Application.DWDeleteLogCreate_EcoResCategory::getFieldValue", 18U);
				//#END_XPP_METHOD_INSTRUMENTATION
			}
			return result;
		}
		[DebuggerHidden]
		protected override bool isRecordUnderDeleteManagement()
		{
			try
			{
				if (isRecordUnderDeleteManagementCallStack == null)
					isRecordUnderDeleteManagementCallStack = new System.Collections.Generic.Stack<int>();
				isRecordUnderDeleteManagementCallStack.Push(0);
				return DWDeleteLogCreate_EcoResCategoryCoCHelper.callIsRecordUnderDeleteManagement(this);
			}
			finally
			{
				isRecordUnderDeleteManagementCallStack.Pop();
			}
		}

		public delegate bool DWDeleteLogCreate_EcoResCategoryCoCDgt_02(DWDeleteLogCreate_EcoResCategory p0);

		protected bool isRecordUnderDeleteManagementImpl()
		{
			bool result;

			try
			{
				//#BEGIN_XPP_METHOD_INSTRUMENTATION
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Norrovia\AxClass_DWDeleteLogCreate_EcoResCategory.xpp", @"Dynamics.AX.Application.DWDeleteLogCreate_EcoResCategory::isRecordUnderDeleteManagement", 37U);
				//#END_XPP_METHOD_INSTRUMENTATION
				EcoResCategory ecoResCat = new EcoResCategory();
				bool isUnderDel = false;
				isUnderDel = base.isRecordUnderDeleteManagement();
				if (isUnderDel && ((buffer.TableId == EcoResCategory.__k_EcoResCategoryId)))
				{
					{
						Common _this2 = buffer;
						EcoResCategory category = null;
						if (!(((object)_this2).GetType() == typeof(Common)))
						{
							category = _this2.GetMapTable().GetConcreteTable() as EcoResCategory;
						}
						if (category == null)
						{
							category = new EcoResCategory();
							category.SetNullCursor();
						}
						ecoResCat = category;
					}
					if (ecoResCat.CategoryHierarchy != DWParameters.find().EcomGroupHierarchy)
					{
						isUnderDel = false;
					}
				}
				result = isUnderDel;
			}
			finally
			{
				//#BEGIN_XPP_METHOD_INSTRUMENTATION
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Norrovia\AxClass_DWDeleteLogCreate_EcoResCategory.xpp", @"Dynamics.AX.Application.DWDeleteLogCreate_EcoResCategory::isRecordUnderDeleteManagement", 37U);
				//#END_XPP_METHOD_INSTRUMENTATION
			}
			return result;
		}
		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		internal object __Extensions
		{
			get
			{
				return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DWDeleteLogCreate_EcoResCategory), this);
			}
		}
	}
}
