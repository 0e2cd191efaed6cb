using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using Microsoft.Dynamics.Ax.Xpp.ErrorHandling;
using System.Diagnostics;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp.Utility.PipelineAnnotations;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Xpp.Runtime;
using Microsoft.Dynamics.Xpp.DataAccess;
namespace Dynamics.AX.Application
{
    /// <summary>
    /// This class is used to insert delete log when <c>SalesLine</c> table record is deleted
    /// </summary>
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(CompilerElementType.Class)]
    public class DWDeleteLogCreate_SalesLine : DWDeleteLogCreate
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DWDeleteLogCreate_SalesLineId;
        [GeneratedCode("xppc", "7.0.0.0")]
        static DWDeleteLogCreate_SalesLine()
        {
            #pragma warning disable
            try { __k_DWDeleteLogCreate_SalesLineId = PredefinedFunctions.ClassName2Id("DWDeleteLogCreate_SalesLine"); } catch (Exception exc1) { throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exc1); }
            #pragma warning restore
        }

        override public int handle()
        {
            return __k_DWDeleteLogCreate_SalesLineId;
        }

        public class DWDeleteLogCreate_SalesLineCoCHelper
        {
            public static ManagedClassGetFieldValueDelegateSignature_1933030046 getFieldValueOverride;
            public static List<ManagedClassGetFieldValueDelegateSignature_1933030046> getFieldValueList = new List<ManagedClassGetFieldValueDelegateSignature_1933030046>();
            public static List<Type> getFieldValueTypeList = new List<Type>();

            [DebuggerHidden]
            public static string getFieldValue(DWDeleteLogCreate_SalesLine instance, DWDeleteLogField _deleteLogField)
            {
                Stack<int> stack;
                if (((stack = instance.getFieldValueStack) != null) && (getFieldValueList != null) && (stack.Count != 0))
                {
                    int index = stack.Peek();
                    if (index < getFieldValueList.Count)
                    {
                        while (index < getFieldValueTypeList.Count && !instance.GetType().Equals(getFieldValueTypeList[index]) && !instance.GetType().IsSubclassOf(getFieldValueTypeList[index]))
                        {
                            index++;
                        }
                        stack.Pop();
                        if (index < getFieldValueList.Count)
                        {
                            stack.Push(index + 1);
                            return getFieldValueList[index](instance, _deleteLogField);
                        }
                        stack.Push(index);
                    }
                }
                if (getFieldValueOverride != null)
                {
                    return getFieldValueOverride(instance, _deleteLogField);
                }
                return instance.getFieldValueImplementation(_deleteLogField);
            }
        }

        public delegate string ManagedClassGetFieldValueDelegateSignature_1933030046(DWDeleteLogCreate_SalesLine instance, [In]DWDeleteLogField _deleteLogField);
        [System.Diagnostics.DebuggerHidden]
        protected override string getFieldValue([In]DWDeleteLogField _deleteLogField)
        {
            if (DWDeleteLogCreate_SalesLineCoCHelper.getFieldValueList.Count <= 0)
            {
                return DWDeleteLogCreate_SalesLineCoCHelper.getFieldValue(this, _deleteLogField);
            }
            try
            {
                if (getFieldValueStack == null) getFieldValueStack = new Stack<int>();
                getFieldValueStack.Push(0);
                return DWDeleteLogCreate_SalesLineCoCHelper.getFieldValue(this, _deleteLogField);
            }
            finally { getFieldValueStack.Pop(); if (getFieldValueStack.Count <= 0) getFieldValueStack = null; }
        }

        protected string getFieldValueImplementation([In]DWDeleteLogField _deleteLogField)
        {
            bool bChainsawCheckFrame = false;
            string returnResult;
            try
            {
                { Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Norrovia\AxClass_DWDeleteLogCreate_SalesLine.xpp", "Dynamics.AX.Application.DWDeleteLogCreate_SalesLine::getFieldValue", (uint)27); bChainsawCheckFrame = ManagedSessionState.EnterPublisherScope(@"class:DWDeleteLogCreate_SalesLine.getFieldValue", (uint)895972010, @"Norrovia"); }
                SalesLine salesLine = new SalesLine();
                string fieldString = PredefinedFunctions.GetNullString();
                if (this.buffer.TableId == SalesLine.__k_SalesLineId)
                {
                    {
                        Common _mapTableActual = this.buffer;
                        salesLine = ((_mapTableActual.GetType() == typeof(Common)) ? new SalesLine() : (SalesLine)_mapTableActual.GetMapTable());
                    };
                }
                {
                    string fieldName = _deleteLogField.DWFieldName;
                    if (EqualHelper.Equal(fieldName, "OrderLineId"))
                    {
                        if (!string.IsNullOrEmpty((string)salesLine.getFieldValue("DWOrderLineId")))
                        {
                            fieldString = EdtHelper.GetEdtStringTruncated((string)salesLine.getFieldValue("DWOrderLineId"), "FieldValue");
                        }
                        else
                        {
                            fieldString = EdtHelper.GetEdtStringTruncated(PredefinedFunctions.int642str(salesLine.RecId), "FieldValue");
                        }
                    }
                    else
                    {
                        fieldString = EdtHelper.GetEdtStringTruncated(base.getFieldValue(_deleteLogField), "FieldValue");
                    }
                }
                returnResult = fieldString;
                return returnResult;
            }
            finally
            {
                { Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Norrovia\AxClass_DWDeleteLogCreate_SalesLine.xpp", "Dynamics.AX.Application.DWDeleteLogCreate_SalesLine::getFieldValue", (uint)27); if (bChainsawCheckFrame) ManagedSessionState.LeavePublisherScope(@"class:DWDeleteLogCreate_SalesLine.getFieldValue", (uint)895972010, @"Norrovia"); }
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal dynamic __Extensions { get { return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DWDeleteLogCreate_SalesLine), this); } }
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Stack<int> getFieldValueStack;
    }
}
