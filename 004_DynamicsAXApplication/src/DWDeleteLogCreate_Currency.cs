using System;

namespace Dynamics.AX.Application
{
    [Microsoft.Dynamics.Ax.Xpp.CompilerType(default(Microsoft.Dynamics.Ax.Xpp.CompilerElementType))]
    public class DWDeleteLogCreate_Currency : DWDeleteLogCreate
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DWDeleteLogCreate_CurrencyId;

        private System.Collections.Generic.Stack<int> ____recursionDepth_getFieldValue;

        [System.Diagnostics.DebuggerHidden]
        public DWDeleteLogCreate_Currency()
            : base()
        {
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static DWDeleteLogCreate_Currency()
        {
            try
            {
                __k_DWDeleteLogCreate_CurrencyId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("DWDeleteLogCreate_Currency");
                return;
            }
            catch (System.Exception exception)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        public override int handle()
        {
            return __k_DWDeleteLogCreate_CurrencyId;
        }

        [System.Diagnostics.DebuggerHidden]
        protected override string getFieldValue([System.Runtime.InteropServices.In] DWDeleteLogField _deleteLogField)
        {
            if (____recursionDepth_getFieldValue == null)
            {
                ____recursionDepth_getFieldValue = new System.Collections.Generic.Stack<int>();
            }
            ____recursionDepth_getFieldValue.Push(0);
            try
            {
                return DWDeleteLogCreate_Currency.DWDeleteLogCreate_CurrencyCoCHelper.getFieldValue(this, _deleteLogField);
            }
            finally
            {
                System.Collections.Generic.Stack<int> ___recursionDepth_getFieldValue;
                ___recursionDepth_getFieldValue = ____recursionDepth_getFieldValue;
                ___recursionDepth_getFieldValue.Pop();
            }
        }

        #region XPO method getFieldValue
        protected string getFieldValueCoC([System.Runtime.InteropServices.In] DWDeleteLogField _deleteLogField)
        {
            try
            {
                #region Source code tracing

                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxClass_DWDeleteLogCreate_Currency.xpp", "Dynamics.AX.Application.DWDeleteLogCreate_Currency::getFieldValue", 18U);

                #endregion

                string ret;

                if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(_deleteLogField.DWFieldName, "CurrencyLanguageId"))
                {
                    ret = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(DWParameters.find().DefaultLanguageId, "FieldValue");
                }
                else
                {
                    ret = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(base.getFieldValue(_deleteLogField), "FieldValue");
                }
                return ret;
            }

            finally

            {
                #region Source code tracing

                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxClass_DWDeleteLogCreate_Currency.xpp", "Dynamics.AX.Application.DWDeleteLogCreate_Currency::getFieldValue", 18U);

                #endregion
            }
        }

        #endregion

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DWDeleteLogCreate_Currency), this);
            }
        }

        public class DWDeleteLogCreate_CurrencyCoCHelper
        {
            public static System.Collections.Generic.List<GetFieldValueHandler> getFieldValueList = new System.Collections.Generic.List<GetFieldValueHandler> { };
            public static System.Collections.Generic.List<System.Type> getFieldValueTypeList = new System.Collections.Generic.List<System.Type> { };

            [System.Diagnostics.DebuggerHidden]
            public static string getFieldValue(DWDeleteLogCreate_Currency instance, DWDeleteLogField arg0)
            {
                System.Collections.Generic.Stack<int> ____recursionDepth_getFieldValue;
                ____recursionDepth_getFieldValue = instance.____recursionDepth_getFieldValue;
                if ((____recursionDepth_getFieldValue != null) && (getFieldValueList != null) && (____recursionDepth_getFieldValue.Count != 0))
                {
                    int numB = ____recursionDepth_getFieldValue.Peek();
                    if (numB < getFieldValueList.Count)
                    {
                        while ((numB < getFieldValueTypeList.Count) && !((instance.GetType().Equals(getFieldValueTypeList[numB])) || (instance.GetType().IsSubclassOf(getFieldValueTypeList[numB]))))
                        {
                            numB = ((numB) + (1));
                        }
                        if (numB < getFieldValueList.Count)
                        {
                            GetFieldValueHandler __handler_0 = getFieldValueList[numB];
                            DWDeleteLogCreate_Currency p0 = instance;
                            DWDeleteLogField p1 = arg0;
                            ____recursionDepth_getFieldValue.Pop();
                            ____recursionDepth_getFieldValue.Push(numB + 1);
                            return __handler_0(p0, p1);
                        }
                        ____recursionDepth_getFieldValue.Pop();
                        ____recursionDepth_getFieldValue.Push(numB);
                    }
                }

                return instance.getFieldValueCoC(arg0);
            }
        }

        public delegate string GetFieldValueHandler(DWDeleteLogCreate_Currency p0, DWDeleteLogField p1);
    }
}
