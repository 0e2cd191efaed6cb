using System;

namespace Dynamics.AX.Application
{
    [Microsoft.Dynamics.Ax.Xpp.CompilerType(default(Microsoft.Dynamics.Ax.Xpp.CompilerElementType))]
    public class Job_DWServiceTest : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_Job_DWServiceTestId;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate main_Pre;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate main_Post;

        public static System.Collections.Generic.Stack<int> ____recursionDepth_main
        {
            get
            {
                __InitStaticFields();
                System.Type runtimeTypeHandle = typeof(Job_DWServiceTest);
                int key = Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)(System.IntPtr)runtimeTypeHandle.TypeHandle.Value, 2);
                return (System.Collections.Generic.Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(key);
            }
            set
            {
                __InitStaticFields();
                System.Type runtimeTypeHandle = typeof(Job_DWServiceTest);
                int key = Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)(System.IntPtr)runtimeTypeHandle.TypeHandle.Value, 2);
                Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(key, value);
            }
        }

        [System.Diagnostics.DebuggerHidden]
        public Job_DWServiceTest()
            : base()
        {
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static Job_DWServiceTest()
        {
            try
            {
                __k_Job_DWServiceTestId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("Job_DWServiceTest");
                return;
            }
            catch (System.Exception exception)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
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
                System.Type runtimeTypeHandle = typeof(Job_DWServiceTest);
                int key = Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)(System.IntPtr)runtimeTypeHandle.TypeHandle.Value, 1);
                return Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(key));
            }
            set
            {
                System.Type runtimeTypeHandle = typeof(Job_DWServiceTest);
                int key = Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)(System.IntPtr)runtimeTypeHandle.TypeHandle.Value, 1);
                Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(key, value);
            }
        }

        public override int handle()
        {
            return __k_Job_DWServiceTestId;
        }

        [System.Diagnostics.DebuggerHidden]
        public static void main([System.Runtime.InteropServices.In] Args _args)
        {
            if (____recursionDepth_main == null)
            {
                ____recursionDepth_main = new System.Collections.Generic.Stack<int>();
            }
            ____recursionDepth_main.Push(0);
            try
            {
                Job_DWServiceTest.Job_DWServiceTestCoCHelper.main(null, _args);
            }
            finally
            {
                System.Collections.Generic.Stack<int> ___recursionDepth_main;
                ___recursionDepth_main = ____recursionDepth_main;
                ___recursionDepth_main.Pop();
            }
        }

        #region XPO class static method main
        public static void mainCoC([System.Runtime.InteropServices.In] Args _args)
        {
            __InitStaticFields();

            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs preCtx = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);

            try
            {
                #region Source code tracing

                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxClass_Job_DWServiceTest.xpp", "Dynamics.AX.Application.Job_DWServiceTest::main", 11U);

                #endregion

                {
                    if (main_Pre != null || main_Post != null)
                    {
                        preCtx = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                        {
                            if (main_Pre != null)
                            {
                                preCtx.addArg("_args", _args);
                                main_Pre(preCtx);
                                _args = (Args)preCtx.getArg("_args");
                            }
                        }
                    }
                }

                {
                    System.String xml = "<GetDeletedEcomData ReimportTable=\"false\" Qty=\"100\"><tables><Orders /><Products /><ProductGroups /></tables></GetDeletedEcomData>";
                    Global.info(new DWWebservice().process(xml));
                }

                {
                    if (main_Post != null)
                    {
                        preCtx.setArg("_args", _args);
                        preCtx.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                        main_Post(preCtx);
                        _args = (Args)preCtx.getArg("_args");
                    }
                }
            }
            finally
            {
                #region Source code tracing

                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxClass_Job_DWServiceTest.xpp", "Dynamics.AX.Application.Job_DWServiceTest::main", 11U);

                #endregion
            }
        }

        #endregion

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(Job_DWServiceTest), this);
            }
        }

        public class Job_DWServiceTestCoCHelper
        {
            public static System.Collections.Generic.List<MainHandler> mainList = new System.Collections.Generic.List<MainHandler> { };

            [System.Diagnostics.DebuggerHidden]
            public static void main(Job_DWServiceTest instance, Args arg0)
            {
                System.Collections.Generic.Stack<int> ____recursionDepth_main;
                ____recursionDepth_main = Job_DWServiceTest.____recursionDepth_main;
                if ((____recursionDepth_main != null) && (mainList != null) && (____recursionDepth_main.Count != 0))
                {
                    int numB = ____recursionDepth_main.Peek();
                    if (numB < mainList.Count)
                    {
                        MainHandler __handler_0 = mainList[numB];
                        Args p0 = arg0;
                        ____recursionDepth_main.Pop();
                        ____recursionDepth_main.Push(numB + 1);
                        __handler_0(p0);
                        return;
                    }
                }

                Job_DWServiceTest.mainCoC(arg0);
            }
        }

        public delegate void MainHandler(Args p0);
    }
}
