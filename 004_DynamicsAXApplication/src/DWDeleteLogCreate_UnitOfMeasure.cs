namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Runtime.InteropServices;

    [CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class)]
    public class DWDeleteLogCreate_UnitOfMeasure : DWDeleteLogCreate
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DWDeleteLogCreate_UnitOfMeasureId;
        private Stack<int> __callStackStack;

        [DebuggerHidden]
        public DWDeleteLogCreate_UnitOfMeasure()
        {
        }

        /// <exception cref="T:System.ApplicationException">InvalidObjectIDAssignment: No ID could be assigned by runtime</exception>
        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static DWDeleteLogCreate_UnitOfMeasure()
        {
            try
            {
                __k_DWDeleteLogCreate_UnitOfMeasureId = PredefinedFunctions.ClassName2Id("DWDeleteLogCreate_UnitOfMeasure");
            }
            catch (Exception exception)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        public override int handle()
        {
            return DWDeleteLogCreate_UnitOfMeasure.__k_DWDeleteLogCreate_UnitOfMeasureId;
        }

        [DebuggerHidden]
        protected override string getFieldValue([In] DWDeleteLogField _deleteLogField)
        {
            try
            {
                this.__callStackStack = this.__callStackStack ?? new Stack<int>();
                this.__callStackStack.Push(0);
                return DWDeleteLogCreate_UnitOfMeasure.DWDeleteLogCreate_UnitOfMeasureCoCHelper.CallGetFieldValue(this, _deleteLogField);
            }
            finally
            {
                this.__callStackStack.Pop();
            }
        }

        /// <summary>
        /// Field value. The variant option language gets the default language from the parameters.
        /// </summary>
        protected string getFieldValueOriginal([In] DWDeleteLogField _deleteLogField)
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxClass_DWDeleteLogCreate_UnitOfMeasure.xpp", "Dynamics.AX.Application.DWDeleteLogCreate_UnitOfMeasure::getFieldValue", 18U);
                string str1 = PredefinedFunctions.GetNullString();
                if (EqualHelper.Equal(_deleteLogField.DWFieldName, "VariantOptionLanguageId"))
                    str1 = EdtHelper.GetEdtStringTruncated(DWParameters.find().DefaultLanguageId, "FieldValue");
                else
                    str1 = EdtHelper.GetEdtStringTruncated(base.getFieldValue(_deleteLogField), "FieldValue");
                return str1;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxClass_DWDeleteLogCreate_UnitOfMeasure.xpp", "Dynamics.AX.Application.DWDeleteLogCreate_UnitOfMeasure::getFieldValue", 18U);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DWDeleteLogCreate_UnitOfMeasure), (object) this);
            }
        }

        public delegate string GetFieldValueDelegate(DWDeleteLogCreate_UnitOfMeasure p0, DWDeleteLogField p1);

        /// <summary>
        /// Chain of Command Helper class for DWDeleteLogCreate_UnitOfMeasure
        /// </summary>
        public class DWDeleteLogCreate_UnitOfMeasureCoCHelper
        {
            public static List<DWDeleteLogCreate_UnitOfMeasure.GetFieldValueDelegate> getFieldValueList = new List<DWDeleteLogCreate_UnitOfMeasure.GetFieldValueDelegate>();
            public static List<Type> getFieldValueTypeList = new List<Type>();
            
            [DebuggerHidden]
            public static string CallGetFieldValue(DWDeleteLogCreate_UnitOfMeasure instance, DWDeleteLogField arg0)
            {
                Stack<int> intStack = instance.__callStackStack;
                Stack<int> intStack1 = intStack;
                
                if (intStack != null && DWDeleteLogCreate_UnitOfMeasure.DWDeleteLogCreate_UnitOfMeasureCoCHelper.getFieldValueList != null && intStack1.Count != 0)
                {
                    int index;
                    if ((index = intStack1.Peek()) < DWDeleteLogCreate_UnitOfMeasure.DWDeleteLogCreate_UnitOfMeasureCoCHelper.getFieldValueList.Count)
                    {
                        while (index < DWDeleteLogCreate_UnitOfMeasure.DWDeleteLogCreate_UnitOfMeasureCoCHelper.getFieldValueTypeList.Count
                            && !((object) instance).GetType().Equals(DWDeleteLogCreate_UnitOfMeasure.DWDeleteLogCreate_UnitOfMeasureCoCHelper.getFieldValueTypeList[index])
                            && !((object) instance).GetType().IsSubclassOf(DWDeleteLogCreate_UnitOfMeasure.DWDeleteLogCreate_UnitOfMeasureCoCHelper.getFieldValueTypeList[index]))
                            ++index;
                        if (index >= DWDeleteLogCreate_UnitOfMeasure.DWDeleteLogCreate_UnitOfMeasureCoCHelper.getFieldValueList.Count)
                        {
                            intStack1.Pop();
                            intStack1.Push(index);
                        }
                        else
                        {
                            DWDeleteLogCreate_UnitOfMeasure.GetFieldValueDelegate gs = DWDeleteLogCreate_UnitOfMeasure.DWDeleteLogCreate_UnitOfMeasureCoCHelper.getFieldValueList[index];
                            DWDeleteLogCreate_UnitOfMeasure instance1 = instance;
                            DWDeleteLogField arg1_1 = arg0;
                            Stack<int> stack = intStack1;
                            stack.Pop();
                            stack.Push(index + 1);
                            return gs.Invoke(instance1, arg1_1);
                        }
                    }
                }
                
                return instance.getFieldValueOriginal(arg0);
            }
        }
    }
}
