/*
 * Supplies the value written into one deletion-log field for a unit-of-measure record. The
 * VariantOptionLanguageId field gets DefaultLanguageId from DWParameters, and every other field
 * takes the value that DWDeleteLogCreate.getFieldValue returns; both are cut to the FieldValue
 * string type. A getFieldValue call first passes through the delegates registered in the nested
 * helper's list, in list order, while a per-instance index stack records which delegate runs next.
 * When the list is used up, a registered replacement delegate or getFieldValueBase produces the
 * value. The class id that handle() returns is resolved once, in the static constructor.
 */
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace Dynamics.AX.Application
{
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute((global::Microsoft.Dynamics.Ax.Xpp.CompilerElementType)0)]
    public class DWDeleteLogCreate_UnitOfMeasure : global::Dynamics.AX.Application.DWDeleteLogCreate
    {
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DWDeleteLogCreate_UnitOfMeasureId;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Collections.Generic.Stack<int> cocCallStack;
        
        [global::System.Diagnostics.DebuggerHidden]
        public DWDeleteLogCreate_UnitOfMeasure() : base()
        {
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static DWDeleteLogCreate_UnitOfMeasure()
        {
            try
            {
                // If the runtime cannot resolve the class name, the failure is rethrown wrapped in
                // ApplicationException, so type initialization fails and the class cannot be used.
                __k_DWDeleteLogCreate_UnitOfMeasureId = global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("DWDeleteLogCreate_UnitOfMeasure");
            }
            catch(System.Exception __xpp_exception)
            {
                throw new System.ApplicationException((string)"InvalidObjectIDAssignment: No ID could be assigned by runtime", (System.Exception)__xpp_exception);
            }
        }
        
        public override int handle()
        {
            return __k_DWDeleteLogCreate_UnitOfMeasureId;
        }
        
        [global::System.Diagnostics.DebuggerHidden]
        protected override string getFieldValue([In] global::Dynamics.AX.Application.DWDeleteLogField _deleteLogField)
        {
            // With any delegate registered, the call walks the delegate list; otherwise it goes
            // straight to the replacement or the base implementation.
            if (DWDeleteLogCreate_UnitOfMeasureCoCHelper.getFieldValueList.Count > 0)
            {
                try
                {
                    if (this.cocCallStack == null)
                    {
                        this.cocCallStack = new global::System.Collections.Generic.Stack<int>();
                    }
                    // Pushing 0 starts this call at the first delegate. A nested getFieldValue
                    // call on the same instance pushes its own 0, so it walks the list
                    // independently of the outer call.
                    this.cocCallStack.Push(0);
                    return DWDeleteLogCreate_UnitOfMeasureCoCHelper.getFieldValueNext(this, _deleteLogField);
                }
                finally
                {
                    // Popping in finally keeps the stack balanced even when a delegate throws.
                    // Once the outermost call ends the stack is dropped, so the next call starts
                    // fresh.
                    this.cocCallStack.Pop();
                    if (this.cocCallStack.Count <= 0)
                    {
                        this.cocCallStack = null;
                    }
                }
            }
            else
            {
                // A replacement delegate, when set, produces the value in place of
                // getFieldValueBase.
                if (DWDeleteLogCreate_UnitOfMeasureCoCHelper.getFieldValueReplacement != null)
                {
                    return DWDeleteLogCreate_UnitOfMeasureCoCHelper.getFieldValueReplacement(this, _deleteLogField);
                }
                return this.getFieldValueBase(_deleteLogField);
            }
        }

        protected string getFieldValueBase([In] global::Dynamics.AX.Application.DWDeleteLogField _deleteLogField)
        {
            bool _publisherScopeEntered = false;
            string __xpp_return_value;
            try
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxClass_DWDeleteLogCreate_UnitOfMeasure.xpp", "Dynamics.AX.Application.DWDeleteLogCreate_UnitOfMeasure::getFieldValue", 18u);
                {
                    // The flag records whether the scope was entered, so the finally block leaves
                    // only a scope that was actually entered.
                    _publisherScopeEntered = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DWDeleteLogCreate_UnitOfMeasure.getFieldValue", 895972010, "Dynamicweb");
                }
                string tempStr = global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();

                string localAssignSwitchHelper = _deleteLogField.DWFieldName;

                // Only this one field is overridden. Its value comes from the shop parameters
                // record, not from the unit-of-measure record.
                if(global::Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(localAssignSwitchHelper, "VariantOptionLanguageId"))
                {
                    tempStr = global::Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated((global::System.String)global::Dynamics.AX.Application.DWParameters.find().DefaultLanguageId, "FieldValue");
                }
                else
                {
                    // Any other field name falls back to the parent class's value. Both branches
                    // truncate to the length allowed by the FieldValue type before returning.
                    tempStr = global::Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated((global::System.String)base.getFieldValue(_deleteLogField), "FieldValue");
                }
                __xpp_return_value = (string)tempStr;
            }
            finally
            {
                // Written in finally so that every method-enter trace event gets a matching exit
                // event, even when an exception escapes.
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxClass_DWDeleteLogCreate_UnitOfMeasure.xpp", "Dynamics.AX.Application.DWDeleteLogCreate_UnitOfMeasure::getFieldValue", 18u);
                if(_publisherScopeEntered)
                {
                    global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DWDeleteLogCreate_UnitOfMeasure.getFieldValue", 895972010, "Dynamicweb");
                }
            }
            return __xpp_return_value;
        }
        
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return (object)global::Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(global::Dynamics.AX.Application.DWDeleteLogCreate_UnitOfMeasure), this);
            }
        }
        
        public class DWDeleteLogCreate_UnitOfMeasureCoCHelper
        {
            /// <summary>
            /// Used once the delegate list is exhausted or empty; when null, getFieldValueBase runs
            /// instead.
            /// </summary>
            public static global::Dynamics.AX.Application.DWDeleteLogCreate_UnitOfMeasure.GetFieldValueDelegate getFieldValueReplacement;
            public static System.Collections.Generic.List<global::Dynamics.AX.Application.DWDeleteLogCreate_UnitOfMeasure.GetFieldValueDelegate> getFieldValueList = new System.Collections.Generic.List<global::Dynamics.AX.Application.DWDeleteLogCreate_UnitOfMeasure.GetFieldValueDelegate>();
            /// <summary>
            /// Parallel to getFieldValueList: the entry at index i names the type that delegate i
            /// applies to. An instance matches when it is that type or a subclass of it.
            /// </summary>
            public static System.Collections.Generic.List<System.Type> getFieldValueTypeList = new System.Collections.Generic.List<System.Type>();

            [global::System.Diagnostics.DebuggerHidden]
            public static string getFieldValueNext(global::Dynamics.AX.Application.DWDeleteLogCreate_UnitOfMeasure instance, global::Dynamics.AX.Application.DWDeleteLogField arg0)
            {
                System.Collections.Generic.Stack<int> _COC_Status = instance.cocCallStack;
                System.Collections.Generic.Stack<int> tmpStack = _COC_Status;
                if (_COC_Status != null && getFieldValueList != null && tmpStack.Count != 0)
                {
                    // Example: with types [A, DWDeleteLogCreate_UnitOfMeasure] and top index 0, an
                    // instance not of type A skips to index 1, which matches. The top becomes 2
                    // and delegate 1 runs; if that delegate calls next again, 2 is past the list,
                    // so the replacement or base runs.
                    int m_Idx = tmpStack.Peek();
                    if (m_Idx < getFieldValueList.Count)
                    {
                        while (m_Idx < getFieldValueTypeList.Count)
                        {
                            if (instance.GetType().Equals(getFieldValueTypeList[m_Idx]) || instance.GetType().IsSubclassOf(getFieldValueTypeList[m_Idx]))
                                break;
                            m_Idx++;
                        }
                        if (m_Idx < getFieldValueList.Count)
                        {
                            global::Dynamics.AX.Application.DWDeleteLogCreate_UnitOfMeasure.GetFieldValueDelegate tmp = getFieldValueList[m_Idx];
                            tmpStack.Pop();
                            tmpStack.Push(m_Idx + 1);
                            return tmp(instance, arg0);
                        }
                        // No matching delegate remains. The index reached is stored, and control
                        // falls through to the replacement or base.
                        tmpStack.Pop();
                        tmpStack.Push(m_Idx);
                    }
                }
                if (getFieldValueReplacement != null)
                {
                    return getFieldValueReplacement(instance, arg0);
                }
                return instance.getFieldValueBase(arg0);
            }

        }

        /// <summary>
        /// Delegate shape for each getFieldValue handler: the instance comes first, then the
        /// deletion-log field.
        /// </summary>
        public delegate string GetFieldValueDelegate(global::Dynamics.AX.Application.DWDeleteLogCreate_UnitOfMeasure p0, global::Dynamics.AX.Application.DWDeleteLogField p1);
        
    }
}
