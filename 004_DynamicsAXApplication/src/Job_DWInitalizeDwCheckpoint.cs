namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using Microsoft.Dynamics.Ax.Xpp;
    using System.Collections.Generic;

    [CompilerType(CompilerElementType.Class)]
    public class Job_DWInitalizeDwCheckpoint : XppObjectBase
    {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_Job_DWInitalizeDwCheckpointId;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate mainPreHandler;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate mainPostHandler;

        [System.Diagnostics.DebuggerHidden()]
        public Job_DWInitalizeDwCheckpoint()
        {
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static Job_DWInitalizeDwCheckpoint()
        {
            try
            {
                __k_Job_DWInitalizeDwCheckpointId = PredefinedFunctions.ClassName2Id("Job_DWInitalizeDwCheckpoint");
            }
            catch (System.Exception e)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        private static void __InitStaticFields()
        {
            if (!__k_staticFieldsInitialized)
            {
                __k_staticFieldsInitialized = true;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        protected static bool __k_staticFieldsInitialized
        {
            get
            {
                return CastHelper.ToBoolean(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(Job_DWInitalizeDwCheckpoint).TypeHandle.Value, 1)));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(Job_DWInitalizeDwCheckpoint).TypeHandle.Value, 1), value);
            }
        }

        public override int handle()
        {
            return __k_Job_DWInitalizeDwCheckpointId;
        }

        [System.Diagnostics.DebuggerHidden()]
        public static void main([System.Runtime.InteropServices.In()] Args _args)
        {
            try
            {
                if (mainCallStack == null)
                {
                    mainCallStack = new System.Collections.Generic.Stack<int>();
                }

                mainCallStack.Push(0);
                Job_DWInitalizeDwCheckpointCoCHelper.callMain(null, _args);
            }
            finally
            {
                mainCallStack.Pop();
            }
        }

        public static void mainImpl([System.Runtime.InteropServices.In()] Args _args)
        {
            __InitStaticFields();

            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs preServerMethodArgs = default;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxClass_Job_DWInitalizeDwCheckpoint.xpp", "Dynamics.AX.Application.Job_DWInitalizeDwCheckpoint::main", 21);
                if (null != mainPreHandler || null != mainPostHandler)
                {
                    preServerMethodArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if (null != mainPreHandler)
                    {
                        preServerMethodArgs.addArg("_args", _args);
                        mainPreHandler(preServerMethodArgs);
                        _args = (Args)preServerMethodArgs.getArg("_args");
                    }
                }

                DWCheckpoint dWCheckpoint = new DWCheckpoint();
                PredefinedFunctions.ttsbegin();
                dWCheckpoint.Find(dWCheckpoint.__tablehandle());
                dWCheckpoint.ForUpdate();
                dWCheckpoint.EndFind();
                dWCheckpoint.CheckpointType = DWCheckpointType.None;
                dWCheckpoint.MethodIdentifier = "DWTEMP-TO-DELETE";
                dWCheckpoint.Insert();
                PredefinedFunctions.ttscommit();
                PredefinedFunctions.ttsbegin();
                dWCheckpoint.Search(dWCheckpoint.__tablehandle());
                dWCheckpoint.ForUpdate();
                var dWCheckpoint2 = dWCheckpoint;
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(dWCheckpoint2, DWCheckpoint.__k_MethodIdentifier_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode("DWTEMP-TO-DELETE"), 18), dWCheckpoint);
                while (dWCheckpoint.NextRec())
                {
                    dWCheckpoint.Delete();
                }

                PredefinedFunctions.ttscommit();
                Global.info("Job run completed.");
                if (null != mainPostHandler)
                {
                    preServerMethodArgs.setArg("_args", _args);
                    preServerMethodArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    mainPostHandler(preServerMethodArgs);
                    _args = (Args)preServerMethodArgs.getArg("_args");
                }

                return;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxClass_Job_DWInitalizeDwCheckpoint.xpp", "Dynamics.AX.Application.Job_DWInitalizeDwCheckpoint::main", 21);
            }
        }

        public static System.Collections.Generic.Stack<int> mainCallStack
        {
            get
            {
                __InitStaticFields();
                return (System.Collections.Generic.Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(Job_DWInitalizeDwCheckpoint).TypeHandle.Value, 2));
            }
            set
            {
                __InitStaticFields();
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(Job_DWInitalizeDwCheckpoint).TypeHandle.Value, 2), value);
            }
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal System.Object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(Job_DWInitalizeDwCheckpoint), this);
            }
        }

        public class Job_DWInitalizeDwCheckpointCoCHelper
        {
            public static List<MainDelegate> mainList = new List<MainDelegate>();
            [System.Diagnostics.DebuggerHidden()]
            public static void callMain(Job_DWInitalizeDwCheckpoint instance, Args arg0)
            {
                System.Collections.Generic.Stack<int> ind = Job_DWInitalizeDwCheckpoint.mainCallStack;
                System.Collections.Generic.Stack<int> nextStep = ind;
                if (ind != null)
                {
                    if (mainList != null)
                    {
                        if (nextStep.Count != 0)
                        {
                            int nextDelegateIndex;
                            if ((nextDelegateIndex = nextStep.Peek()) < mainList.Count)
                            {
                                MainDelegate nextDelegate = mainList[nextDelegateIndex];
                                System.Collections.Generic.Stack<int> arg1 = nextStep;
                                arg1.Pop();
                                arg1.Push(nextDelegateIndex + 1);
                                nextDelegate(arg0);
                                return;
                            }
                        }
                    }
                }

                Job_DWInitalizeDwCheckpoint.mainImpl(arg0);
            }
        }

        public delegate void MainDelegate(Args p0);
    }
}
