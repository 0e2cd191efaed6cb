using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    [CompilerTypeAttribute(CompilerElementType.Class)]
    public class DWDeleteLogCreate_InventTable : DWDeleteLogCreate
    {
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int __k_DWDeleteLogCreate_InventTableId;
        private Stack<int> __k_callStack;
        [DebuggerHidden]
        public DWDeleteLogCreate_InventTable()
            : base()
        {
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static DWDeleteLogCreate_InventTable()
        {
            try
            {
                __k_DWDeleteLogCreate_InventTableId = PredefinedFunctions.ClassName2Id("DWDeleteLogCreate_InventTable");
            }
            catch (Exception _udfException)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", _udfException);
            }
        }

        public override int handle()
        {
            return __k_DWDeleteLogCreate_InventTableId;
        }

        [DebuggerHidden]
        protected override string getFieldValue([In()] DWDeleteLogField _deleteLogField)
        {
            try
            {
                if (__k_callStack == null)
                {
                    __k_callStack = new Stack<int>();
                }
                __k_callStack.Push(0);
                return DWDeleteLogCreate_InventTable.DWDeleteLogCreate_InventTableCoCHelper.getFieldValue_P4N(this, _deleteLogField);
            }
            finally
            {
                __k_callStack.Pop();
            }
        }

        public delegate string getFieldValueP4N(DWDeleteLogCreate_InventTable sender, DWDeleteLogField _deleteLogField);
        public class DWDeleteLogCreate_InventTableCoCHelper
        {
            public static List<getFieldValueP4N> getFieldValueList = new List<getFieldValueP4N>();
            public static List<Type> getFieldValueTypeList = new List<Type>();

            [DebuggerHidden]
            public static string getFieldValue_P4N(DWDeleteLogCreate_InventTable instance, DWDeleteLogField _deleteLogField)
            {
                Stack<int> vars = instance.__k_callStack;
                if (vars != null && getFieldValueList != null && vars.Count != 0)
                {
                    int cocCnt = vars.Peek();
                    if (cocCnt < getFieldValueList.Count)
                    {
                        while (cocCnt < getFieldValueTypeList.Count
                            && !(instance.GetType().Equals(getFieldValueTypeList[cocCnt]) || instance.GetType().IsSubclassOf(getFieldValueTypeList[cocCnt])))
                        {
                            cocCnt++;
                        }

                        if (cocCnt < getFieldValueList.Count)
                        {
                            getFieldValueP4N handler = getFieldValueList[cocCnt];
                            vars.Pop();
                            vars.Push(cocCnt + 1);
                            return handler(instance, _deleteLogField);
                        }

                        vars.Pop();
                        vars.Push(cocCnt);
                    }
                }

                return instance.getFieldValue_P4N(_deleteLogField);
            }
        }

        protected string getFieldValue_P4N([In()] DWDeleteLogField   _deleteLogField)
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxClass_DWDeleteLogCreate_InventTable.xpp","Dynamics.AX.Application.DWDeleteLogCreate_InventTable::getFieldValue",18u);
                string str0=PredefinedFunctions.GetNullString();
                string  _fieldName=_deleteLogField.DWFieldName;
                if (EqualHelper.Equal(_fieldName,"ProductLanguageId"))
                {
                    str0 = EdtHelper.GetEdtStringTruncated(DWParameters.find().DefaultLanguageId,"FieldValue");
                }
                else
                {
                    str0 = EdtHelper.GetEdtStringTruncated(base.getFieldValue(_deleteLogField),"FieldValue");
                }
                return str0;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxClass_DWDeleteLogCreate_InventTable.xpp","Dynamics.AX.Application.DWDeleteLogCreate_InventTable::getFieldValue",18u);
            }
        }
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DWDeleteLogCreate_InventTable),this);
            }
        }
    }
}
