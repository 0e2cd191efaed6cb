using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Microsoft.Dynamics.Ax.Xpp;
using Dynamics.AX.Application;
namespace Dynamics.AX.Application
{
	[Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class)]
	public partial class DWDeleteLogCreate : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
	{
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static readonly int __k_DWDeleteLogCreateId = 0;

		public Microsoft.Dynamics.Ax.Xpp.Common buffer;
		public Dynamics.AX.Application.DWDeleteLogUpdateType updateType;
		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate createPreHandler;
		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate createPostHandler;
		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmBufferPreHandler;
		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmBufferPostHandler;
		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmUpdateTypePreHandler;
		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmUpdateTypePostHandler;
		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate constructPreHandler;
		public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate constructPostHandler;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		System.Collections.Generic.Stack<int> @__create_stack;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		System.Collections.Generic.Stack<int> @__createFieldValue_stack;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		System.Collections.Generic.Stack<int> @__getFieldValue_stack;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		System.Collections.Generic.Stack<int> @__isRecordUnderDeleteManagement_stack;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		System.Collections.Generic.Stack<int> @__parmBuffer_stack;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		System.Collections.Generic.Stack<int> @__parmUpdateType_stack;

		[System.Diagnostics.DebuggerHidden]
		public DWDeleteLogCreate ()
		{
			__InitFields ();
		}

		[System.Diagnostics.DebuggerHidden]
		[System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
		static DWDeleteLogCreate ()
		{
			try
			{
				__k_DWDeleteLogCreateId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id ("DWDeleteLogCreate");
			}
			catch (Exception exception)
			{
				throw new System.ApplicationException ("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
			}
		}

		[System.Diagnostics.DebuggerHidden]
		static void __InitStaticFields ()
		{
			if (!__k_staticFieldsInitialized) {
				__k_staticFieldsInitialized = true;
			}

		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		protected static bool __k_staticFieldsInitialized
		{
			get
			{
				return Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof (Dynamics.AX.Application.DWDeleteLogCreate).TypeHandle.Value, 1)));
			}
			set
			{
				Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof (Dynamics.AX.Application.DWDeleteLogCreate).TypeHandle.Value, 1), value);
			}
		}

		[System.Diagnostics.DebuggerHidden]
		void __InitFields ()
		{
			__InitStaticFields ();
			buffer = new Microsoft.Dynamics.Ax.Xpp.Common ();
		}

		public override int handle()
		{
			return __k_DWDeleteLogCreateId;
		}

		public delegate void CreateDelegate (Dynamics.AX.Application.DWDeleteLogCreate _instance);

		public delegate void CreateFieldValueDelegate (Dynamics.AX.Application.DWDeleteLogCreate _instance, System.Int64 _deleteLogRecId, Dynamics.AX.Application.DWDeleteLogField _deleteLogField);

		public delegate void CreateFieldValuesDelegate (Dynamics.AX.Application.DWDeleteLogCreate _instance, System.Int64 _deleteLogRecId);

		public delegate System.String GetFieldValueDelegate (Dynamics.AX.Application.DWDeleteLogCreate _instance, Dynamics.AX.Application.DWDeleteLogField _deleteLogField);

		public delegate System.Boolean IsRecordUnderDeleteManagementDelegate (Dynamics.AX.Application.DWDeleteLogCreate _instance);

		public delegate Microsoft.Dynamics.Ax.Xpp.Common parmBufferChainDelegate (Dynamics.AX.Application.DWDeleteLogCreate _instance, Microsoft.Dynamics.Ax.Xpp.Common _buffer);

		public delegate Microsoft.Dynamics.Ax.Xpp.Common parmBufferDelegate (Dynamics.AX.Application.DWDeleteLogCreate _instance, Microsoft.Dynamics.Ax.Xpp.Common _buffer, System.Boolean _setBuffer);

		public delegate Dynamics.AX.Application.DWDeleteLogUpdateType parmUpdateTypeChainDelegate (Dynamics.AX.Application.DWDeleteLogCreate _instance, Dynamics.AX.Application.DWDeleteLogUpdateType _updateType);

		public delegate Dynamics.AX.Application.DWDeleteLogUpdateType parmUpdateTypeDelegate (Dynamics.AX.Application.DWDeleteLogCreate _instance, Dynamics.AX.Application.DWDeleteLogUpdateType _updateType, System.Boolean _setUpdateType);

		public delegate Dynamics.AX.Application.DWDeleteLogCreate constructDelegate (Microsoft.Dynamics.Ax.Xpp.Common _common, Dynamics.AX.Application.DWDeleteLogUpdateType _updateType);

		public class DWDeleteLogCreateCoCHelper
		{
			[System.Diagnostics.DebuggerHidden]
			public static void create (Dynamics.AX.Application.DWDeleteLogCreate instance)
			{
				System.Collections.Generic.Stack<int> __stack = instance.@__create_stack;
				if (__stack != null && Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.createList != null)
				{
					{
						if (__stack.Count > 0)
						{
							int __stackPosition = __stack.Peek ();
							if (__stackPosition < Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.createList.Count)
							{
								// Search for an eligible event handler, i.e. one that is registered on the called object's type or a base type of it
								while (__stackPosition < Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.createTypeList.Count && !instance.GetType ().Equals (Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.createTypeList [__stackPosition]) && !instance.GetType ().IsSubclassOf (Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.createTypeList [__stackPosition])) ++__stackPosition;
								// If there are no more event handlers, treat the current case has an unhandled event set, and call the initial method
								if (__stackPosition >= Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.createList.Count)
								{
									// If we're out of bounds we need to remove the out-of-bounds stack entry, and set the stack position to the last delegate
									__stack.Pop ();
									__stack.Push (__stackPosition);
								}
								else
								{
									Dynamics.AX.Application.DWDeleteLogCreate.CreateDelegate handler = Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.createList [__stackPosition];
									__stack.Pop();
									__stack.Push(__stackPosition + 1);
									handler(instance);
									return;
								}
							}
						}
					}
				}
				if (Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.createDelegate != null)
				{
					Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.createDelegate(instance);
					return;
				}
				instance.createImpl();
			}

			[System.Diagnostics.DebuggerHidden]
			public static void createFieldValue (Dynamics.AX.Application.DWDeleteLogCreate instance, System.Int64 arg0, Dynamics.AX.Application.DWDeleteLogField arg1)
			{
				System.Collections.Generic.Stack<int> __stack = instance.@__createFieldValue_stack;
				if (__stack != null && Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.createFieldValueList != null)
				{
					{
						if (__stack.Count > 0)
						{
							int __stackPosition = __stack.Peek ();
							if (__stackPosition < Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.createFieldValueList.Count)
							{
								// Search for an eligible event handler, i.e. one that is registered on the called object's type or a base type of it
								while (__stackPosition < Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.createFieldValueTypeList.Count && !instance.GetType ().Equals (Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.createFieldValueTypeList [__stackPosition]) && !instance.GetType ().IsSubclassOf (Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.createFieldValueTypeList [__stackPosition])) ++__stackPosition;
								// If there are no more event handlers, treat the current case has an unhandled event set, and call the initial method
								if (__stackPosition >= Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.createFieldValueList.Count)
								{
									// If we're out of bounds we need to remove the out-of-bounds stack entry, and set the stack position to the last delegate
									__stack.Pop ();
									__stack.Push (__stackPosition);
								}
								else
								{
									Dynamics.AX.Application.DWDeleteLogCreate.CreateFieldValueDelegate handler = Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.createFieldValueList [__stackPosition];
									__stack.Pop();
									__stack.Push(__stackPosition + 1);
									handler(instance, arg0, arg1);
									return;
								}
							}
						}
					}
				}
				if (Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.createFieldValueDelegate != null)
				{
					Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.createFieldValueDelegate(instance, arg0, arg1);
					return;
				}
				instance.createFieldValueImpl(arg0, arg1);
			}

			[System.Diagnostics.DebuggerHidden]
			public static System.String getFieldValue (Dynamics.AX.Application.DWDeleteLogCreate instance, Dynamics.AX.Application.DWDeleteLogField arg0)
			{
				System.Collections.Generic.Stack<int> __stack = instance.@__getFieldValue_stack;
				if (__stack != null && Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.getFieldValueList != null)
				{
					{
						if (__stack.Count > 0)
						{
							int __stackPosition = __stack.Peek ();
							if (__stackPosition < Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.getFieldValueList.Count)
							{
								// Search for an eligible event handler, i.e. one that is registered on the called object's type or a base type of it
								while (__stackPosition < Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.getFieldValueTypeList.Count && !instance.GetType ().Equals (Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.getFieldValueTypeList [__stackPosition]) && !instance.GetType ().IsSubclassOf (Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.getFieldValueTypeList [__stackPosition])) ++__stackPosition;
								// If there are no more event handlers, treat the current case has an unhandled event set, and call the initial method
								if (__stackPosition >= Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.getFieldValueList.Count)
								{
									// If we're out of bounds we need to remove the out-of-bounds stack entry, and set the stack position to the last delegate
									__stack.Pop ();
									__stack.Push (__stackPosition);
								}
								else
								{
									Dynamics.AX.Application.DWDeleteLogCreate.GetFieldValueDelegate handler = Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.getFieldValueList [__stackPosition];
									__stack.Pop();
									__stack.Push(__stackPosition + 1);
									return handler(instance, arg0);
								}
							}
						}
					}
				}
				if (Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.getFieldValueDelegate != null)
				{
					return Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.getFieldValueDelegate(instance, arg0);
				}
				return instance.getFieldValueImpl(arg0);
			}

			[System.Diagnostics.DebuggerHidden]
			public static System.Boolean isRecordUnderDeleteManagement (Dynamics.AX.Application.DWDeleteLogCreate instance)
			{
				System.Collections.Generic.Stack<int> __stack = instance.@__isRecordUnderDeleteManagement_stack;
				if (__stack != null && Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.isRecordUnderDeleteManagementList != null)
				{
					{
						if (__stack.Count > 0)
						{
							int __stackPosition = __stack.Peek ();
							if (__stackPosition < Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.isRecordUnderDeleteManagementList.Count)
							{
								// Search for an eligible event handler, i.e. one that is registered on the called object's type or a base type of it
								while (__stackPosition < Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.isRecordUnderDeleteManagementTypeList.Count && !instance.GetType ().Equals (Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.isRecordUnderDeleteManagementTypeList [__stackPosition]) && !instance.GetType ().IsSubclassOf (Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.isRecordUnderDeleteManagementTypeList [__stackPosition])) ++__stackPosition;
								// If there are no more event handlers, treat the current case has an unhandled event set, and call the initial method
								if (__stackPosition >= Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.isRecordUnderDeleteManagementList.Count)
								{
									// If we're out of bounds we need to remove the out-of-bounds stack entry, and set the stack position to the last delegate
									__stack.Pop ();
									__stack.Push (__stackPosition);
								}
								else
								{
									Dynamics.AX.Application.DWDeleteLogCreate.IsRecordUnderDeleteManagementDelegate handler = Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.isRecordUnderDeleteManagementList [__stackPosition];
									__stack.Pop();
									__stack.Push(__stackPosition + 1);
									return handler(instance);
								}
							}
						}
					}
				}
				if (Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.isRecordUnderDeleteManagementDelegate != null)
				{
					return Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.isRecordUnderDeleteManagementDelegate(instance);
				}
				return instance.isRecordUnderDeleteManagementImpl();
			}

			[System.Diagnostics.DebuggerHidden]
			public static Microsoft.Dynamics.Ax.Xpp.Common parmBuffer (Dynamics.AX.Application.DWDeleteLogCreate instance, Microsoft.Dynamics.Ax.Xpp.Common arg0, System.Boolean arg1)
			{
				System.Collections.Generic.Stack<int> __stack = instance.@__parmBuffer_stack;
				if (__stack != null && Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.parmBufferList != null)
				{
					{
						if (__stack.Count > 0)
						{
							int __stackPosition = __stack.Peek ();
							if (__stackPosition < Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.parmBufferList.Count)
							{
								// Search for an eligible event handler, i.e. one that is registered on the called object's type or a base type of it
								while (__stackPosition < Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.parmBufferTypeList.Count && !instance.GetType ().Equals (Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.parmBufferTypeList [__stackPosition]) && !instance.GetType ().IsSubclassOf (Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.parmBufferTypeList [__stackPosition])) ++__stackPosition;
								// If there are no more event handlers, treat the current case has an unhandled event set, and call the initial method
								if (__stackPosition >= Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.parmBufferList.Count)
								{
									// If we're out of bounds we need to remove the out-of-bounds stack entry, and set the stack position to the last delegate
									__stack.Pop ();
									__stack.Push (__stackPosition);
								}
								else
								{
									Dynamics.AX.Application.DWDeleteLogCreate.parmBufferChainDelegate handler = Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.parmBufferList [__stackPosition];
									__stack.Pop();
									__stack.Push(__stackPosition + 1);
									return handler(instance, arg0);
								}
							}
						}
					}
				}
				if (Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.parmBufferDelegate != null)
				{
					return Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.parmBufferDelegate(instance, arg0, arg1);
				}
				return instance.parmBufferImpl(arg0, arg1);
			}

			[System.Diagnostics.DebuggerHidden]
			public static Dynamics.AX.Application.DWDeleteLogUpdateType parmUpdateType (Dynamics.AX.Application.DWDeleteLogCreate instance, Dynamics.AX.Application.DWDeleteLogUpdateType arg0, System.Boolean arg1)
			{
				System.Collections.Generic.Stack<int> __stack = instance.@__parmUpdateType_stack;
				if (__stack != null && Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.parmUpdateTypeList != null)
				{
					{
						if (__stack.Count > 0)
						{
							int __stackPosition = __stack.Peek ();
							if (__stackPosition < Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.parmUpdateTypeList.Count)
							{
								// Search for an eligible event handler, i.e. one that is registered on the called object's type or a base type of it
								while (__stackPosition < Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.parmUpdateTypeTypeList.Count && !instance.GetType ().Equals (Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.parmUpdateTypeTypeList [__stackPosition]) && !instance.GetType ().IsSubclassOf (Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.parmUpdateTypeTypeList [__stackPosition])) ++__stackPosition;
								// If there are no more event handlers, treat the current case has an unhandled event set, and call the initial method
								if (__stackPosition >= Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.parmUpdateTypeList.Count)
								{
									// If we're out of bounds we need to remove the out-of-bounds stack entry, and set the stack position to the last delegate
									__stack.Pop ();
									__stack.Push (__stackPosition);
								}
								else
								{
									Dynamics.AX.Application.DWDeleteLogCreate.parmUpdateTypeChainDelegate handler = Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.parmUpdateTypeList [__stackPosition];
									__stack.Pop();
									__stack.Push(__stackPosition + 1);
									return handler(instance, arg0);
								}
							}
						}
					}
				}
				if (Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.parmUpdateTypeDelegate != null)
				{
					return Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.parmUpdateTypeDelegate(instance, arg0, arg1);
				}
				return instance.parmUpdateTypeImpl(arg0, arg1);
			}

			[System.Diagnostics.DebuggerHidden]
			public static Dynamics.AX.Application.DWDeleteLogCreate construct (Dynamics.AX.Application.DWDeleteLogCreate instance, Microsoft.Dynamics.Ax.Xpp.Common arg0, Dynamics.AX.Application.DWDeleteLogUpdateType arg1)
			{
				System.Collections.Generic.Stack<int> __stack = Dynamics.AX.Application.DWDeleteLogCreate.@__construct_stack;
				if (__stack != null && Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.constructList != null)
				{
					{
						if (__stack.Count > 0)
						{
							int __stackPosition = __stack.Peek ();
							if (__stackPosition < Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.constructList.Count)
							{
								Dynamics.AX.Application.DWDeleteLogCreate.constructDelegate handler = Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.constructList [__stackPosition];
								__stack.Pop();
								__stack.Push(__stackPosition + 1);
								return handler(arg0, arg1);
							}
						}
					}
				}
				if (Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.constructDelegate != null)
				{
					return Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.constructDelegate(arg0, arg1);
				}
				return Dynamics.AX.Application.DWDeleteLogCreate.constructImpl(arg0, arg1);
			}

			public static CreateDelegate createDelegate;
			public static CreateFieldValueDelegate createFieldValueDelegate;
			public static CreateFieldValuesDelegate createFieldValuesDelegate;
			public static GetFieldValueDelegate getFieldValueDelegate;
			public static IsRecordUnderDeleteManagementDelegate isRecordUnderDeleteManagementDelegate;
			public static parmBufferDelegate parmBufferDelegate;
			public static parmUpdateTypeDelegate parmUpdateTypeDelegate;
			public static constructDelegate constructDelegate;
			public static System.Collections.Generic.List<CreateDelegate> createList = new System.Collections.Generic.List<Dynamics.AX.Application.DWDeleteLogCreate.CreateDelegate> ();
			public static System.Collections.Generic.List<System.Type> createTypeList = new System.Collections.Generic.List<System.Type> ();
			public static System.Collections.Generic.List<CreateFieldValueDelegate> createFieldValueList = new System.Collections.Generic.List<Dynamics.AX.Application.DWDeleteLogCreate.CreateFieldValueDelegate> ();
			public static System.Collections.Generic.List<System.Type> createFieldValueTypeList = new System.Collections.Generic.List<System.Type> ();
			public static System.Collections.Generic.List<GetFieldValueDelegate> getFieldValueList = new System.Collections.Generic.List<Dynamics.AX.Application.DWDeleteLogCreate.GetFieldValueDelegate> ();
			public static System.Collections.Generic.List<System.Type> getFieldValueTypeList = new System.Collections.Generic.List<System.Type> ();
			public static System.Collections.Generic.List<IsRecordUnderDeleteManagementDelegate> isRecordUnderDeleteManagementList = new System.Collections.Generic.List<Dynamics.AX.Application.DWDeleteLogCreate.IsRecordUnderDeleteManagementDelegate> ();
			public static System.Collections.Generic.List<System.Type> isRecordUnderDeleteManagementTypeList = new System.Collections.Generic.List<System.Type> ();
			public static System.Collections.Generic.List<parmBufferChainDelegate> parmBufferList = new System.Collections.Generic.List<Dynamics.AX.Application.DWDeleteLogCreate.parmBufferChainDelegate> ();
			public static System.Collections.Generic.List<System.Type> parmBufferTypeList = new System.Collections.Generic.List<System.Type> ();
			public static System.Collections.Generic.List<parmUpdateTypeChainDelegate> parmUpdateTypeList = new System.Collections.Generic.List<Dynamics.AX.Application.DWDeleteLogCreate.parmUpdateTypeChainDelegate> ();
			public static System.Collections.Generic.List<System.Type> parmUpdateTypeTypeList = new System.Collections.Generic.List<System.Type> ();
			public static System.Collections.Generic.List<constructDelegate> constructList = new System.Collections.Generic.List<Dynamics.AX.Application.DWDeleteLogCreate.constructDelegate> ();
		}

		[System.Diagnostics.DebuggerHidden]
		public virtual void create()
		{
			if (Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.createList.Count > 0)
			{
				try
				{
					if (@__create_stack == null)
					{
						@__create_stack = new System.Collections.Generic.Stack<int>();
					}
					@__create_stack.Push(0);
					Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.create(this);
				}
				finally
				{
					@__create_stack.Pop();
					if (@__create_stack.Count <= 0) @__create_stack = null;
				}
				return;
			}
			if (Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.createDelegate != null)
			{
				Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.createDelegate(this);
				return;
			}
			this.createImpl();
		}

		public void createImpl()
		{
			bool inPublisherScope = false;
			Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = null;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxClass_DWDeleteLogCreate.xpp", "Dynamics.AX.Application.DWDeleteLogCreate::create", 30u);
				inPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DWDeleteLogCreate.create", 895972010, "Dynamicweb");
				if (createPreHandler != null || createPostHandler != null)
				{
					prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
					if (createPreHandler != null)
					{
						createPreHandler(prePostArgs);
					}
				}

				DWDeleteLog      deleteLog      = new DWDeleteLog();
				DWDeleteLogTable deleteLogTable = new DWDeleteLogTable();

				// assure that the buffer is a record (not an empty cursor) and that it is under delete management
				if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(buffer) ? this.isRecordUnderDeleteManagement() : false)
				{
					Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttsbegin();

					// populate deleteLogTable record:
					deleteLogTable = DWDeleteLogTable.findByTableId(buffer.TableId);

					// populate deleteLog record:
					deleteLog.TableIdentifier = buffer.TableId;
					deleteLog.TableName       = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(deleteLogTable.DWTableName, "TableName");
					deleteLog.RefRecId        = buffer.RecId;
					deleteLog.UpdateType      = updateType;
					deleteLog.Insert();

					this.createFieldValues(deleteLog.RecId);

					Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttscommit();
				}

				if (createPostHandler != null)
				{
					prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
					createPostHandler(prePostArgs);
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxClass_DWDeleteLogCreate.xpp", "Dynamics.AX.Application.DWDeleteLogCreate::create", 30u);
				if (inPublisherScope)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DWDeleteLogCreate.create", 895972010, "Dynamicweb");
				}
			}
		}

		[System.Diagnostics.DebuggerHidden]
		protected virtual void createFieldValue([System.Runtime.InteropServices.In]System.Int64 _deleteLogRecId, [System.Runtime.InteropServices.In]DWDeleteLogField _deleteLogField)
		{
			if (Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.createFieldValueList.Count > 0)
			{
				try
				{
					if (@__createFieldValue_stack == null)
					{
						@__createFieldValue_stack = new System.Collections.Generic.Stack<int>();
					}
					@__createFieldValue_stack.Push(0);
					Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.createFieldValue(this, _deleteLogRecId, _deleteLogField);
				}
				finally
				{
					@__createFieldValue_stack.Pop();
					if (@__createFieldValue_stack.Count <= 0) @__createFieldValue_stack = null;
				}
				return;
			}
			if (Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.createFieldValueDelegate != null)
			{
				Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.createFieldValueDelegate(this, _deleteLogRecId, _deleteLogField);
				return;
			}
			this.createFieldValueImpl(_deleteLogRecId, _deleteLogField);
		}

		/// <summary>
		///    Creates a new field value record for the given delete log row.
		/// </summary>
		/// <param name="_deleteLogRecId">
		///    Record identifier of the bounded delete log table row.
		/// </param>
		/// <param name="_deleteLogField">
		///    Field that has been chosen to be managed.
		/// </param>
		protected void createFieldValueImpl([System.Runtime.InteropServices.In]System.Int64 _deleteLogRecId, [System.Runtime.InteropServices.In]DWDeleteLogField _deleteLogField)
		{
			bool inPublisherScope = false;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxClass_DWDeleteLogCreate.xpp", "Dynamics.AX.Application.DWDeleteLogCreate::createFieldValue", 47u);
				inPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DWDeleteLogCreate.createFieldValue", 895972010, "Dynamicweb");

				DWDeleteLogFieldValue deleteLogFieldValue = new DWDeleteLogFieldValue();
				deleteLogFieldValue.Clear();

				// populate deleteLogFieldValue record:
				deleteLogFieldValue.DWDeleteLog  = _deleteLogRecId;
				deleteLogFieldValue.DWFieldName  = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_deleteLogField.DWFieldName, "FieldName");
				deleteLogFieldValue.FieldValue   = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(this.getFieldValue(_deleteLogField), "FieldValue");

				deleteLogFieldValue.Insert();
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxClass_DWDeleteLogCreate.xpp", "Dynamics.AX.Application.DWDeleteLogCreate::createFieldValue", 47u);
				if (inPublisherScope)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DWDeleteLogCreate.createFieldValue", 895972010, "Dynamicweb");
				}
			}
		}

		[System.Diagnostics.DebuggerHidden]
		private void createFieldValues([System.Runtime.InteropServices.In]System.Int64 _deleteLogRecId)
		{
			if (Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.createFieldValuesDelegate != null)
			{
				Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.createFieldValuesDelegate(this, _deleteLogRecId);
				return;
			}
			this.createFieldValuesImpl(_deleteLogRecId);
		}

		/// <summary>
		///    Loops through all fields chosen for the buffer's table and creates their values.
		/// </summary>
		/// <param name="_deleteLogRecId">
		///    Record identifier of the bounded delete log table row.
		/// </param>
		private void createFieldValuesImpl([System.Runtime.InteropServices.In]System.Int64 _deleteLogRecId)
		{
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxClass_DWDeleteLogCreate.xpp", "Dynamics.AX.Application.DWDeleteLogCreate::createFieldValues", 66u);

				DWDeleteLogField deleteLogField = new DWDeleteLogField();

				if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(_deleteLogRecId))
				{
					deleteLogField.Search(deleteLogField.__tablehandle());
					Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(
						Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(
							Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(deleteLogField, DWDeleteLogField.__k_TableName_ID),
							new Microsoft.Dynamics.Ax.Xpp.valueNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Tableid2name(buffer.TableId)),
							18),
						deleteLogField);

					while (deleteLogField.NextRec())
					{
						this.createFieldValue(_deleteLogRecId, deleteLogField);
					}
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxClass_DWDeleteLogCreate.xpp", "Dynamics.AX.Application.DWDeleteLogCreate::createFieldValues", 66u);
			}
		}

		[System.Diagnostics.DebuggerHidden]
		protected virtual string getFieldValue([System.Runtime.InteropServices.In]DWDeleteLogField _deleteLogField)
		{
			if (Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.getFieldValueList.Count > 0)
			{
				try
				{
					if (@__getFieldValue_stack == null)
					{
						@__getFieldValue_stack = new System.Collections.Generic.Stack<int>();
					}
					@__getFieldValue_stack.Push(0);
					return Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.getFieldValue(this, _deleteLogField);
				}
				finally
				{
					@__getFieldValue_stack.Pop();
					if (@__getFieldValue_stack.Count <= 0) @__getFieldValue_stack = null;
				}
			}
			if (Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.getFieldValueDelegate != null)
			{
				return Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.getFieldValueDelegate(this, _deleteLogField);
			}
			return this.getFieldValueImpl(_deleteLogField);
		}

		/// <summary>
		///    Gets the value of the given field from the buffer as a string.
		/// </summary>
		/// <param name="_deleteLogField">
		///    Field whose value is read from the buffer.
		/// </param>
		/// <returns>
		///    The field value, or an empty string if the field is not found on the buffer's table.
		/// </returns>
		protected string getFieldValueImpl([System.Runtime.InteropServices.In]DWDeleteLogField _deleteLogField)
		{
			bool   inPublisherScope = false;
			string value;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxClass_DWDeleteLogCreate.xpp", "Dynamics.AX.Application.DWDeleteLogCreate::getFieldValue", 85u);
				inPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DWDeleteLogCreate.getFieldValue", 895972010, "Dynamicweb");

				int fieldId;

				value   = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated("", "FieldValue");
				fieldId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(buffer.TableId, _deleteLogField.FieldName);

				if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(fieldId))
				{
					value = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(buffer.LoadField(fieldId)), "FieldValue");
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxClass_DWDeleteLogCreate.xpp", "Dynamics.AX.Application.DWDeleteLogCreate::getFieldValue", 85u);
				if (inPublisherScope)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DWDeleteLogCreate.getFieldValue", 895972010, "Dynamicweb");
				}
			}
			return value;
		}

		[System.Diagnostics.DebuggerHidden]
		protected virtual bool isRecordUnderDeleteManagement()
		{
			if (Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.isRecordUnderDeleteManagementList.Count > 0)
			{
				try
				{
					if (@__isRecordUnderDeleteManagement_stack == null)
					{
						@__isRecordUnderDeleteManagement_stack = new System.Collections.Generic.Stack<int>();
					}
					@__isRecordUnderDeleteManagement_stack.Push(0);
					return Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.isRecordUnderDeleteManagement(this);
				}
				finally
				{
					@__isRecordUnderDeleteManagement_stack.Pop();
					if (@__isRecordUnderDeleteManagement_stack.Count <= 0) @__isRecordUnderDeleteManagement_stack = null;
				}
			}
			if (Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.isRecordUnderDeleteManagementDelegate != null)
			{
				return Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.isRecordUnderDeleteManagementDelegate(this);
			}
			return this.isRecordUnderDeleteManagementImpl();
		}

		/// <summary>
		///    Tells whether deletes of the buffer's table are logged: its <c>DWDeleteLogTable</c> row has LogRecordDeletes set.
		/// </summary>
		protected bool isRecordUnderDeleteManagementImpl()
		{
			return DWDeleteLogTable.findByTableId(buffer.TableId).LogRecordDeletes == Microsoft.Dynamics.Ax.Xpp.NoYes.Yes;
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
		internal System.Object __Extensions
		{
			get
			{
				return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(Dynamics.AX.Application.DWDeleteLogCreate), this);
			}
		}
		/// <summary>
		/// Getter (or setter) for field buffer
		/// </summary>

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethod]
		[System.Diagnostics.DebuggerHidden]
		public virtual Microsoft.Dynamics.Ax.Xpp.Common parmBuffer([System.Runtime.InteropServices.In]Microsoft.Dynamics.Ax.Xpp.Common _buffer, [System.Runtime.InteropServices.In]System.Boolean _setBuffer = true)
		{
			if (_setBuffer)
			{
				_buffer = buffer;
			}
			if (Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.parmBufferList.Count > 0)
			{
				try
				{
					if (@__parmBuffer_stack == null)
					{
						@__parmBuffer_stack = new System.Collections.Generic.Stack<int>();
					}
					@__parmBuffer_stack.Push(0);
					return Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.parmBuffer(this, _buffer, _setBuffer);
				}
				finally
				{
					@__parmBuffer_stack.Pop();
					if (@__parmBuffer_stack.Count <= 0) @__parmBuffer_stack = null;
				}
			}
			if (Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.parmBufferDelegate != null)
			{
				return Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.parmBufferDelegate(this, _buffer, _setBuffer);
			}
			return this.parmBufferImpl(_buffer, _setBuffer);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethod]
		public Microsoft.Dynamics.Ax.Xpp.Common parmBufferImpl([System.Runtime.InteropServices.In]Microsoft.Dynamics.Ax.Xpp.Common _buffer, [System.Runtime.InteropServices.In]System.Boolean _setBuffer = true)
		{
			Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = null;
			bool inPublisherScope = false;
			Microsoft.Dynamics.Ax.Xpp.Common result;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxClass_DWDeleteLogCreate.xpp", "Dynamics.AX.Application.DWDeleteLogCreate::parmBuffer", 113u);
				inPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DWDeleteLogCreate.parmBuffer", 895972010, "Dynamicweb");
				if (parmBufferPreHandler != null || parmBufferPostHandler != null)
				{
					prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
					if (parmBufferPreHandler != null)
					{
						prePostArgs.addArg("_buffer", _buffer);
						parmBufferPreHandler(prePostArgs);
						Microsoft.Dynamics.Ax.Xpp.Common argBuffer = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(prePostArgs.getArg("_buffer")) as Microsoft.Dynamics.Ax.Xpp.Common;
						if (argBuffer == null)
						{
							argBuffer = new Microsoft.Dynamics.Ax.Xpp.Common();
							argBuffer.SetNullCursor();
						}
						_buffer = argBuffer;
					}
				}

				buffer  = _buffer;
				result  = buffer;

				if (parmBufferPostHandler != null)
				{
					prePostArgs.setArg("_buffer", _buffer);
					prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
					prePostArgs.setReturnValue(result);
					parmBufferPostHandler(prePostArgs);
					Microsoft.Dynamics.Ax.Xpp.Common returnBuffer = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(prePostArgs.getReturnValue()) as Microsoft.Dynamics.Ax.Xpp.Common;
					if (returnBuffer == null)
					{
						returnBuffer = new Microsoft.Dynamics.Ax.Xpp.Common();
						returnBuffer.SetNullCursor();
					}
					result = returnBuffer;
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxClass_DWDeleteLogCreate.xpp", "Dynamics.AX.Application.DWDeleteLogCreate::parmBuffer", 113u);
				if (inPublisherScope)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DWDeleteLogCreate.parmBuffer", 895972010, "Dynamicweb");
				}
			}
			return result;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethod]
		[System.Diagnostics.DebuggerHidden]
		public virtual Dynamics.AX.Application.DWDeleteLogUpdateType parmUpdateType([System.Runtime.InteropServices.In]Dynamics.AX.Application.DWDeleteLogUpdateType _updateType, [System.Runtime.InteropServices.In]System.Boolean _setUpdateType = true)
		{
			if (_setUpdateType)
			{
				_updateType = updateType;
			}
			if (Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.parmUpdateTypeList.Count > 0)
			{
				try
				{
					if (@__parmUpdateType_stack == null)
					{
						@__parmUpdateType_stack = new System.Collections.Generic.Stack<int>();
					}
					@__parmUpdateType_stack.Push(0);
					return Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.parmUpdateType(this, _updateType, _setUpdateType);
				}
				finally
				{
					@__parmUpdateType_stack.Pop();
					if (@__parmUpdateType_stack.Count <= 0) @__parmUpdateType_stack = null;
				}
			}
			if (Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.parmUpdateTypeDelegate != null)
			{
				return Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.parmUpdateTypeDelegate(this, _updateType, _setUpdateType);
			}
			return this.parmUpdateTypeImpl(_updateType, _setUpdateType);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethod]
		public Dynamics.AX.Application.DWDeleteLogUpdateType parmUpdateTypeImpl([System.Runtime.InteropServices.In]Dynamics.AX.Application.DWDeleteLogUpdateType _updateType, [System.Runtime.InteropServices.In]System.Boolean _setUpdateType = true)
		{
			Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = null;
			bool inPublisherScope = false;
			Dynamics.AX.Application.DWDeleteLogUpdateType result;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxClass_DWDeleteLogCreate.xpp", "Dynamics.AX.Application.DWDeleteLogCreate::parmUpdateType", 124u);
				inPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DWDeleteLogCreate.parmUpdateType", 895972010, "Dynamicweb");
				if (parmUpdateTypePreHandler != null || parmUpdateTypePostHandler != null)
				{
					prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
					if (parmUpdateTypePreHandler != null)
					{
						prePostArgs.addArg("_updateType", _updateType);
						parmUpdateTypePreHandler(prePostArgs);
						_updateType = (Dynamics.AX.Application.DWDeleteLogUpdateType)Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(prePostArgs.getArg("_updateType"));
					}
				}

				updateType  = _updateType;
				result      = updateType;

				if (parmUpdateTypePostHandler != null)
				{
					prePostArgs.setArg("_updateType", _updateType);
					prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
					prePostArgs.setReturnValue(result);
					parmUpdateTypePostHandler(prePostArgs);
					result = (Dynamics.AX.Application.DWDeleteLogUpdateType)Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(prePostArgs.getReturnValue());
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxClass_DWDeleteLogCreate.xpp", "Dynamics.AX.Application.DWDeleteLogCreate::parmUpdateType", 124u);
				if (inPublisherScope)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DWDeleteLogCreate.parmUpdateType", 895972010, "Dynamicweb");
				}
			}
			return result;
		}

		[System.Diagnostics.DebuggerHidden]
		public static DWDeleteLogCreate construct([System.Runtime.InteropServices.In]Microsoft.Dynamics.Ax.Xpp.Common _common, [System.Runtime.InteropServices.In]Dynamics.AX.Application.DWDeleteLogUpdateType _updateType)
		{
			if (Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.constructList.Count > 0)
			{
				try
				{
					if (@__construct_stack == null)
					{
						@__construct_stack = new System.Collections.Generic.Stack<int>();
					}
					@__construct_stack.Push(0);
					return Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.construct(null, _common, _updateType);
				}
				finally
				{
					@__construct_stack.Pop();
					if (@__construct_stack.Count <= 0) @__construct_stack = null;
				}
			}
			if (Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.constructDelegate != null)
			{
				return Dynamics.AX.Application.DWDeleteLogCreate.DWDeleteLogCreateCoCHelper.constructDelegate(_common, _updateType);
			}
			return Dynamics.AX.Application.DWDeleteLogCreate.constructImpl(_common, _updateType);
		}

		public static DWDeleteLogCreate constructImpl([System.Runtime.InteropServices.In]Microsoft.Dynamics.Ax.Xpp.Common _common, [System.Runtime.InteropServices.In]Dynamics.AX.Application.DWDeleteLogUpdateType _updateType)
		{
			Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = null;
			bool inPublisherScope = false;
			__InitStaticFields();
			DWDeleteLogCreate result;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxClass_DWDeleteLogCreate.xpp", "Dynamics.AX.Application.DWDeleteLogCreate::construct", 163u);
				inPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DWDeleteLogCreate.construct", 895972010, "Dynamicweb");
				if (constructPreHandler != null || constructPostHandler != null)
				{
					prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
					if (constructPreHandler != null)
					{
						prePostArgs.addArg("_common", _common);
						prePostArgs.addArg("_updateType", _updateType);
						constructPreHandler(prePostArgs);
						Microsoft.Dynamics.Ax.Xpp.Common argCommon = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(prePostArgs.getArg("_common")) as Microsoft.Dynamics.Ax.Xpp.Common;
						if (argCommon == null)
						{
							argCommon = new Microsoft.Dynamics.Ax.Xpp.Common();
							argCommon.SetNullCursor();
						}
						_common = argCommon;
						_updateType = (Dynamics.AX.Application.DWDeleteLogUpdateType)Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(prePostArgs.getArg("_updateType"));
					}
				}

				DWDeleteLogCreate deleteLogCreate = null;
				int tableId = _common.TableId;

				if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(tableId, EcoResCategory.__k_EcoResCategoryId))
				{
					deleteLogCreate = new DWDeleteLogCreate_EcoResCategory();
				}
				else if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(tableId, InventTable.__k_InventTableId))
				{
					deleteLogCreate = new DWDeleteLogCreate_InventTable();
				}
				else if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(tableId, SalesLine.__k_SalesLineId))
				{
					deleteLogCreate = new DWDeleteLogCreate_SalesLine();
				}
				else if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(tableId, Currency.__k_CurrencyId))
				{
					deleteLogCreate = new DWDeleteLogCreate_Currency();
				}
				else if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(tableId, UnitOfMeasure.__k_UnitOfMeasureId))
				{
					deleteLogCreate = new DWDeleteLogCreate_UnitOfMeasure();
				}
				else if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(tableId, DirPartyLocation.__k_DirPartyLocationId))
				{
					deleteLogCreate = new DWDeleteLogCreate_DirPartyLocation();
				}
				else
				{
					deleteLogCreate = new DWDeleteLogCreate();
				}

				deleteLogCreate.parmBuffer(_common, false);
				deleteLogCreate.parmUpdateType(_updateType, false);
				result = deleteLogCreate;

				if (constructPostHandler != null)
				{
					prePostArgs.setArg("_common", _common);
					prePostArgs.setArg("_updateType", _updateType);
					prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
					prePostArgs.setReturnValue(result);
					constructPostHandler(prePostArgs);
					result = (DWDeleteLogCreate)prePostArgs.getReturnValue();
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxClass_DWDeleteLogCreate.xpp", "Dynamics.AX.Application.DWDeleteLogCreate::construct", 163u);
				if (inPublisherScope)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DWDeleteLogCreate.construct", 895972010, "Dynamicweb");
				}
			}
			return result;
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static System.Collections.Generic.Stack<int> @__construct_stack {
			get
			{
				__InitStaticFields();
				return (Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(Dynamics.AX.Application.DWDeleteLogCreate).TypeHandle.Value, 2));
			}
			set
			{
				__InitStaticFields();
				Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(Dynamics.AX.Application.DWDeleteLogCreate).TypeHandle.Value, 2), value);
			}
		}
	}
}
