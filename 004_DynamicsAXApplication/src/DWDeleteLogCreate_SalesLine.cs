namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using Microsoft.Dynamics.Ax.Xpp;
    using System.Collections.Generic;

    [CompilerType(CompilerElementType.Class)]
    public class DWDeleteLogCreate_SalesLine : DWDeleteLogCreate
    {

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DWDeleteLogCreate_SalesLineId;
        private System.Collections.Generic.Stack<int> getFieldValueCallStack;

        [System.Diagnostics.DebuggerHidden()]
        public DWDeleteLogCreate_SalesLine()
        {
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static DWDeleteLogCreate_SalesLine()
        {
            try
            {
                __k_DWDeleteLogCreate_SalesLineId = PredefinedFunctions.ClassName2Id("DWDeleteLogCreate_SalesLine");
            }
            catch (System.Exception e)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        public override int handle()
        {
            return __k_DWDeleteLogCreate_SalesLineId;
        }

        [System.Diagnostics.DebuggerHidden()]
        protected override string getFieldValue([System.Runtime.InteropServices.In()] DWDeleteLogField _deleteLogField)
        {
            try
            {
                if (getFieldValueCallStack == null)
                {
                    getFieldValueCallStack = new System.Collections.Generic.Stack<int>();
                }

                getFieldValueCallStack.Push(0);
                return DWDeleteLogCreate_SalesLineCoCHelper.callGetFieldValue(this,_deleteLogField);
            }
            finally
            {
                getFieldValueCallStack.Pop();
            }
        }

        protected string getFieldValueImpl([System.Runtime.InteropServices.In()] DWDeleteLogField _deleteLogField)
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxClass_DWDeleteLogCreate_SalesLine.xpp", "Dynamics.AX.Application.DWDeleteLogCreate_SalesLine::getFieldValue", 27);
                SalesLine _SalesLine = new SalesLine();
                string _retValue = PredefinedFunctions.GetNullString();
                if (buffer.TableId == SalesLine.__k_SalesLineId)
                {
                    var buffer1 = buffer;
                    SalesLine salesLine;
                    if (((System.Type)(buffer1).GetType()) != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        salesLine = (SalesLine)((buffer1).GetMapTable());
                    }
                    else
                    {
                        salesLine = new SalesLine();
                        (salesLine).SetNullCursor();
                    }

                    _SalesLine = salesLine;
                }

                if (EqualHelper.Equal(_deleteLogField.DWFieldName, "OrderLineId"))
                {
                    if (!string.IsNullOrEmpty((string)((_SalesLine).getFieldValue("DWOrderLineId"))))
                    {
                        _retValue = EdtHelper.GetEdtStringTruncated((string)((_SalesLine).getFieldValue("DWOrderLineId")), "FieldValue");
                    }
                    else
                    {
                        _retValue = EdtHelper.GetEdtStringTruncated(PredefinedFunctions.int642str((_SalesLine).RecId), "FieldValue");
                    }
                }
                else
                {
                    _retValue = EdtHelper.GetEdtStringTruncated(base.getFieldValue(_deleteLogField), "FieldValue");
                }

                return _retValue;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxClass_DWDeleteLogCreate_SalesLine.xpp", "Dynamics.AX.Application.DWDeleteLogCreate_SalesLine::getFieldValue", 27);
            }
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal System.Object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DWDeleteLogCreate_SalesLine), this);
            }
        }


        public class DWDeleteLogCreate_SalesLineCoCHelper
        {
            public static System.Collections.Generic.List<GetFieldValueDelegate> getFieldValueList = new System.Collections.Generic.List<GetFieldValueDelegate>();
            public static System.Collections.Generic.List<System.Type> getFieldValueTypeList = new System.Collections.Generic.List<System.Type>();
            [System.Diagnostics.DebuggerHidden()]
            public static string callGetFieldValue(DWDeleteLogCreate_SalesLine instance, DWDeleteLogField arg0)
            {
                System.Collections.Generic.Stack<int> ind = instance.getFieldValueCallStack;
                System.Collections.Generic.Stack<int> nextStep = ind;
                if (ind != null)
                {
                    if (getFieldValueList != null)
                    {
                        if (nextStep.Count != 0)
                        {
                            int nextDelegateIndex;
                            if ((nextDelegateIndex = nextStep.Peek()) < getFieldValueList.Count)
                            {
                                while (nextDelegateIndex < getFieldValueTypeList.Count)
                                {
                                    if (((System.Type)instance.GetType()).Equals(getFieldValueTypeList[nextDelegateIndex]) ||
                                        ((System.Type)instance.GetType()).IsSubclassOf(getFieldValueTypeList[nextDelegateIndex]))
                                    {
                                        break;
                                    }

                                    nextDelegateIndex++;
                                }

                                if (nextDelegateIndex < getFieldValueList.Count)
                                {
                                    GetFieldValueDelegate nextDelegate = getFieldValueList[nextDelegateIndex];
                                    DWDeleteLogCreate_SalesLine arg1 = instance;
                                    DWDeleteLogField arg2 = arg0;
                                    System.Collections.Generic.Stack<int> arg3 = nextStep;
                                    arg3.Pop();
                                    arg3.Push(nextDelegateIndex + 1);
                                    return nextDelegate(arg1, arg2);
                                }

                                nextStep.Pop();
                                nextStep.Push(nextDelegateIndex);
                            }
                        }
                    }
                }

                return instance.getFieldValueImpl(arg0);
            }
        }
        public delegate string GetFieldValueDelegate(Dynamics.AX.Application.DWDeleteLogCreate_SalesLine p0, Dynamics.AX.Application.DWDeleteLogField p1);
    }
}
