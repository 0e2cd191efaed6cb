namespace Dynamics.AX.Application
{
    using Dynamics.AX.Application.Attributes;
    using Dynamics.AX.Application.Properties;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.Metadata.Data;
    using Microsoft.Dynamics.AX.Metadata.MetaModel;
    using Microsoft.Dynamics.AX.Metadata.Query;
    using Microsoft.Dynamics.AX.Metadata.Types;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class)]
    public class DWTableEventHandler : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DWTableEventHandlerId;

        // Pre-post delegates
        public static XppPrePostDelegate currencyOnDeletedPreHandler;  // Pre-Method
        public static XppPrePostDelegate currencyOnDeletedPostHandler;  // Post-Method

        [DebuggerHidden]
        public DWTableEventHandler()
        {
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static DWTableEventHandler()
        {
            try
            {
                __k_DWTableEventHandlerId = PredefinedFunctions.ClassName2Id("DWTableEventHandler");
            }
            catch (Exception exception)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        private static void __InitStaticFields()
        {
            if (!__k_staticFieldsInitialized)
            {
                __k_staticFieldsInitialized = true;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never), EditorBrowsable(EditorBrowsableState.Never)]
        protected static bool __k_staticFieldsInitialized
        {
            get
            {
                return CastHelper.ToBoolean(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DWTableEventHandler).TypeHandle.Value, 1)));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DWTableEventHandler).TypeHandle.Value, 1), value);
            }
        }

        public override int handle()
        {
            return __k_DWTableEventHandlerId;
        }

        [DebuggerHidden]
        [DataEventHandler("Currency", DataEventType.Deleted)]
[DataEventHandler("CustTable", DataEventType.Deleted)]
[DataEventHandler("DirPartyLocation", DataEventType.Deleted)]
[DataEventHandler("EcoResCategory", DataEventType.Deleted)]
[DataEventHandler("InventTable", DataEventType.Deleted)]
[DataEventHandler("SalesLine", DataEventType.Deleted)]
[DataEventHandler("SalesTable", DataEventType.Deleted)]
[DataEventHandler("UnitOfMeasure", DataEventType.Deleted)]
[DataEventHandler("VendTable", DataEventType.Deleted)]
        public static void Currency_onDeleted([In] Common _common, [In] DataEventArgs e)
        {
            if (DWTableEventHandlerCoCHelper.Currency_onDeletedList.Count <= 0)
            {
                if (DWTableEventHandlerCoCHelper.Currency_onDeletedReplacement != null)
                {
                    DWTableEventHandlerCoCHelper.Currency_onDeletedReplacement(_common, e);
                }
                else
                {
                    Currency_onDeletedBody(_common, e);
                }
            }
            else
            {
                try
                {
                    if (getCurrencyOnDeletedCallStack() == null)
                    {
                        setCurrencyOnDeletedCallStack(new Stack<int>());
                    }
                    getCurrencyOnDeletedCallStack().Push(0);
                    DWTableEventHandlerCoCHelper.invokeNextCurrency_onDeleted(null, _common, e);
                }
                finally
                {
                    getCurrencyOnDeletedCallStack().Pop();
                    if (getCurrencyOnDeletedCallStack().Count <= 0)
                    {
                        setCurrencyOnDeletedCallStack(null);
                    }
                }
            }
        }

        public static void Currency_onDeletedBody([In] Common _common, [In] DataEventArgs e)
        {
            bool flag = false;
            __InitStaticFields();
            XppPrePostArgs args = null;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxClass_DWTableEventHandler.xpp", "Dynamics.AX.Application.DWTableEventHandler::Currency_onDeleted", 23);
                flag = ManagedSessionState.EnterPublisherScope("class:DWTableEventHandler.Currency_onDeleted", 0x356772aa, "Dynamicweb");
                if ((currencyOnDeletedPreHandler != null) || (currencyOnDeletedPostHandler != null))
                {
                    args = new XppPrePostArgs(null);
                    if (currencyOnDeletedPreHandler != null)
                    {
                        args.addArg("_common", _common);
                        args.addArg("e", e);
                        currencyOnDeletedPreHandler(args);
                        Common returned = CastHelper.ObjectToCommon(args.getArg("_common"));
                        Common common;
                        if (returned != null)
                        {
                            common = returned;
                        }
                        else
                        {
                            common = new Common();
                            common.SetNullCursor();
                        }
                        _common = common;
                        e = (DataEventArgs)args.getArg("e");
                    }
                }

                DWDeleteLogCreate tmpService = null;

                tmpService = DWDeleteLogCreate.construct(_common, DWDeleteLogUpdateType.Delete);
                tmpService.create();

                if (currencyOnDeletedPostHandler != null)
                {
                    args.setArg("_common", _common);
                    args.setArg("e", e);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    currencyOnDeletedPostHandler(args);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxClass_DWTableEventHandler.xpp", "Dynamics.AX.Application.DWTableEventHandler::Currency_onDeleted", 23);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:DWTableEventHandler.Currency_onDeleted", 0x356772aa, "Dynamicweb");
                }
            }
        }

        [SpecialName]
        public static Stack<int> getCurrencyOnDeletedCallStack()
        {
            __InitStaticFields();
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DWTableEventHandler).TypeHandle.Value, 2));
        }

        [SpecialName]
        public static void setCurrencyOnDeletedCallStack(Stack<int> stack)
        {
            __InitStaticFields();
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(DWTableEventHandler).TypeHandle.Value, 2), stack);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DWTableEventHandler), this);
            }
        }

public class DWTableEventHandlerCoCHelper
{
    public static Currency_onDeletedHandler Currency_onDeletedReplacement;
    public static List<Currency_onDeletedHandler> Currency_onDeletedList = new List<Currency_onDeletedHandler>();

    [DebuggerHidden]
    public static void invokeNextCurrency_onDeleted(DWTableEventHandler instance, Common arg0, DataEventArgs arg1)
    {
        Stack<int> stack = DWTableEventHandler.getCurrencyOnDeletedCallStack();
        Stack<int> stack2 = stack;
        if (((stack != null) && (Currency_onDeletedList != null)) && (stack2.Count != 0))
        {
            int index;
            if ((index = stack2.Peek()) < Currency_onDeletedList.Count)
            {
                Currency_onDeletedHandler next = Currency_onDeletedList[index];
                Common nextCommon = arg0;
                DataEventArgs nextEventArgs = arg1;
                Stack<int> stack3 = stack2;
                stack3.Pop();
                stack3.Push(index + 1);
                next(nextCommon, nextEventArgs);
            }
            else
                if (Currency_onDeletedReplacement != null)
                {
                    Currency_onDeletedReplacement(arg0, arg1);
                }
                else
                {
                    DWTableEventHandler.Currency_onDeletedBody(arg0, arg1);
                }
        }
        else
            if (Currency_onDeletedReplacement != null)
            {
                Currency_onDeletedReplacement(arg0, arg1);
            }
            else
            {
                DWTableEventHandler.Currency_onDeletedBody(arg0, arg1);
            }
    }
}
#region Delegates
public delegate void Currency_onDeletedHandler(Common p0, DataEventArgs p1);
#endregion
    }
}
