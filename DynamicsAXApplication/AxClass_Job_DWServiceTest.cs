namespace Dynamics.AX.Application
{
    using Dynamics.AX.Application.Properties;
    using Microsoft.Dynamics.Ax.Xpp;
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
    public class Job_DWServiceTest : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_Job_DWServiceTestId;

        // Pre-post delegates
        public static XppPrePostDelegate mainPreHandler;  // Pre-Method
        public static XppPrePostDelegate mainPostHandler;  // Post-Method

        [DebuggerHidden]
        public Job_DWServiceTest()
        {
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static Job_DWServiceTest()
        {
            try
            {
                __k_Job_DWServiceTestId = PredefinedFunctions.ClassName2Id("Job_DWServiceTest");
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
                return CastHelper.ToBoolean(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(Job_DWServiceTest).TypeHandle.Value, 1)));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(Job_DWServiceTest).TypeHandle.Value, 1), value);
            }
        }

        public override int handle()
        {
            return __k_Job_DWServiceTestId;
        }

        [DebuggerHidden]
        public static void main([In] Args _args)
        {
            if (Job_DWServiceTestCoCHelper.mainList.Count <= 0)
            {
                if (Job_DWServiceTestCoCHelper.mainReplacement != null)
                {
                    Job_DWServiceTestCoCHelper.mainReplacement(_args);
                }
                else
                {
                    mainBody(_args);
                }
            }
            else
            {
                try
                {
                    if (getMainCallStack() == null)
                    {
                        setMainCallStack(new Stack<int>());
                    }
                    getMainCallStack().Push(0);
                    Job_DWServiceTestCoCHelper.invokeNextMain(null, _args);
                }
                finally
                {
                    getMainCallStack().Pop();
                    if (getMainCallStack().Count <= 0)
                    {
                        setMainCallStack(null);
                    }
                }
            }
        }

        public static void mainBody([In] Args _args)
        {
            bool flag = false;
            __InitStaticFields();
            XppPrePostArgs args = null;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxClass_Job_DWServiceTest.xpp", "Dynamics.AX.Application.Job_DWServiceTest::main", 11);
                flag = ManagedSessionState.EnterPublisherScope("class:Job_DWServiceTest.main", 0x356772aa, "Dynamicweb");
                if ((mainPreHandler != null) || (mainPostHandler != null))
                {
                    args = new XppPrePostArgs(null);
                    if (mainPreHandler != null)
                    {
                        args.addArg("_args", _args);
                        mainPreHandler(args);
                        _args = (Args)args.getArg("_args");
                    }
                }
                String _XML = "";
                _XML = "<GetDeletedEcomData ReimportTable=\"false\" Qty=\"100\"><tables><Orders /><Products /><ProductGroups /></tables></GetDeletedEcomData>";
                DWWebservice _webservice = new DWWebservice();
                Global.info(_webservice.process(_XML));
                if (mainPostHandler != null)
                {
                    args.setArg("_args", _args);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    mainPostHandler(args);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxClass_Job_DWServiceTest.xpp", "Dynamics.AX.Application.Job_DWServiceTest::main", 11);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:Job_DWServiceTest.main", 0x356772aa, "Dynamicweb");
                }
            }
        }

        [SpecialName]
        public static Stack<int> getMainCallStack()
        {
            __InitStaticFields();
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(Job_DWServiceTest).TypeHandle.Value, 2));
        }

        [SpecialName]
        public static void setMainCallStack(Stack<int> stack)
        {
            __InitStaticFields();
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(Job_DWServiceTest).TypeHandle.Value, 2), stack);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(Job_DWServiceTest), this);
            }
        }

public class Job_DWServiceTestCoCHelper
{
    public static MainHandler mainReplacement;
    public static List<MainHandler> mainList = new List<MainHandler>();

    [DebuggerHidden]
    public static void invokeNextMain(Job_DWServiceTest instance, Args arg0)
    {
        Stack<int> stack = Job_DWServiceTest.getMainCallStack();
        Stack<int> stack2 = stack;
        if (((stack != null) && (mainList != null)) && (stack2.Count != 0))
        {
            int index;
            if ((index = stack2.Peek()) < mainList.Count)
            {
                MainHandler next = mainList[index];
                Args nextArgs = arg0;
                Stack<int> stack3 = stack2;
                stack3.Pop();
                stack3.Push(index + 1);
                next(nextArgs);
            }
            else
                if (mainReplacement != null)
                {
                    mainReplacement(arg0);
                }
                else
                {
                    Job_DWServiceTest.mainBody(arg0);
                }
        }
        else
            if (mainReplacement != null)
            {
                mainReplacement(arg0);
            }
            else
            {
                Job_DWServiceTest.mainBody(arg0);
            }
    }
}
#region Delegates
public delegate void MainHandler(Args p0);
#endregion
    }
}
