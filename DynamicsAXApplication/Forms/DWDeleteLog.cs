using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application.Forms
{
    [CompilerTypeAttribute(CompilerElementType.xForm)]
    public class DWDeleteLog : FormRun
    {
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int xppKernelClassId;
        public static XppPrePostDelegate __initMemberPre;
        public static XppPrePostDelegate __initMemberPost;
        
        public static XppPrePostDelegate __initDataMethodsPre;
        public static XppPrePostDelegate __initDataMethodsPost;
        
        public static XppPrePostDelegate initPre_FormRun;
        public static XppPrePostDelegate initPost_FormRun;

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private Dynamics.AX.Application.DWDeleteLog _DWDeleteLog;
        public FormDataSource DWDeleteLog_ds;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private Query _DWDeleteLog_q;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private QueryRun _DWDeleteLog_qr;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private DWDeleteLogFieldValue _DWDeleteLogFieldValue;
        public FormDataSource DWDeleteLogFieldValue_ds;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private Query _DWDeleteLogFieldValue_q;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private QueryRun _DWDeleteLogFieldValue_qr;
        public Form form;
        public DWDeleteLog element;
        private xArgs xArgs;
        static Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions;
        public DWDeleteLog()
        {
            __InitFields();
            Args __formRunParams = new Args();
            __formRunParams.name("DWDeleteLog");
            __SetupArgs(__formRunParams);
        }
        void __InitFields()
        {
        }
        public override int handle()
        {
            return xppKernelClassId;
        }
        public override int kernelhandle()
        {
            return xppKernelClassId;
        }
        [GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static DWDeleteLog()
        {
            try
            {
                xppKernelClassId = PredefinedFunctions.ClassName2Id("FormRun");
            }
            catch (Exception ex)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }
        [GeneratedCodeAttribute("xppc", "7.0.0.0")]
        public override void __InitMember()
        {
            bool ___MeasurementEnterAdded = false;
            XppPrePostArgs __prePostArgs = null;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxForm_DWDeleteLog.xpp", "Dynamics.AX.Application.Forms.DWDeleteLog::__InitMember", 0);
                ___MeasurementEnterAdded = ManagedSessionState.EnterPublisherScope("form:DWDeleteLog.__InitMember", 895972010, "Dynamicweb");
                FormDataSource _DWDeleteLog_ds = (FormDataSource)this.dataSource("DWDeleteLog");
                DWDeleteLog_ds = _DWDeleteLog_ds;
                FormDataSource _DWDeleteLogFieldValue_ds = (FormDataSource)this.dataSource("DWDeleteLogFieldValue");
                DWDeleteLogFieldValue_ds = _DWDeleteLogFieldValue_ds;
                if (__initMemberPre != null || __initMemberPost != null)
                {
                    __prePostArgs = new XppPrePostArgs(this);
                    if (__initMemberPre != null)
                    {
                        __initMemberPre.Invoke(__prePostArgs);
                    }
                }
                if (__initMemberPost != null)
                {
                    __prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    __initMemberPost.Invoke(__prePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxForm_DWDeleteLog.xpp", "Dynamics.AX.Application.Forms.DWDeleteLog::__InitMember", 0);
                if (___MeasurementEnterAdded)
                {
                    ManagedSessionState.LeavePublisherScope("form:DWDeleteLog.__InitMember", 895972010, "Dynamicweb");
                }
            }
        }
        [GeneratedCodeAttribute("xppc", "7.0.0.0")]
        public override void __InitDataMethods()
        {
            bool ___MeasurementEnterAdded = false;
            XppPrePostArgs __prePostArgs = null;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxForm_DWDeleteLog.xpp", "Dynamics.AX.Application.Forms.DWDeleteLog::__InitDataMethods", 0);
                ___MeasurementEnterAdded = ManagedSessionState.EnterPublisherScope("form:DWDeleteLog.__InitDataMethods", 895972010, "Dynamicweb");
                if (CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions == null)
                {
                    CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions = FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions("DWDeleteLog");
                }
                CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions(this);
                if (__initDataMethodsPre != null || __initDataMethodsPost != null)
                {
                    __prePostArgs = new XppPrePostArgs(this);
                    if (__initDataMethodsPre != null)
                    {
                        __initDataMethodsPre.Invoke(__prePostArgs);
                    }
                }
                if (__initDataMethodsPost != null)
                {
                    __prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    __initDataMethodsPost.Invoke(__prePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxForm_DWDeleteLog.xpp", "Dynamics.AX.Application.Forms.DWDeleteLog::__InitDataMethods", 0);
                if (___MeasurementEnterAdded)
                {
                    ManagedSessionState.LeavePublisherScope("form:DWDeleteLog.__InitDataMethods", 895972010, "Dynamicweb");
                }
            }
        }
        public override void init()
        {
            bool ___MeasurementEnterAdded = false;
            XppPrePostArgs __prePostArgs = null;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxForm_DWDeleteLog.xpp", "Dynamics.AX.Application.Forms.DWDeleteLog::init", 0);
                ___MeasurementEnterAdded = ManagedSessionState.EnterPublisherScope("form:DWDeleteLog.init", 895972010, "Dynamicweb");
                ReflectionCallHelper.TrackFormInitializationMethodStarted("init", this);
                try
                {
                    using (IDisposable __initExtDesignWatcher = ReflectionCallHelper.DisposableInitExtDesignETWEvent())
                    {
                        __InitializeExtDesign(this);
                    }
                    if (initPre_FormRun != null || initPost_FormRun != null)
                    {
                        __prePostArgs = new XppPrePostArgs(this);
                        if (initPre_FormRun != null)
                        {
                            initPre_FormRun.Invoke(__prePostArgs);
                        }
                    }
                    base.init();
                    if (initPost_FormRun != null)
                    {
                        __prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                        initPost_FormRun.Invoke(__prePostArgs);
                    }
                }
                finally
                {
                    ReflectionCallHelper.TrackFormInitializationMethodEnded("init", this);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxForm_DWDeleteLog.xpp", "Dynamics.AX.Application.Forms.DWDeleteLog::init", 0);
                if (___MeasurementEnterAdded)
                {
                    ManagedSessionState.LeavePublisherScope("form:DWDeleteLog.init", 895972010, "Dynamicweb");
                }
            }
        }
        Dynamics.AX.Application.DWDeleteLog DWDeleteLogTable
        {
            get
            {
                if ((this._DWDeleteLog == null))
                {
                    FormObjectSet formObjectSet = this.dataSource("DWDeleteLog");
                    if ((formObjectSet == null))
                    {
                        return new Dynamics.AX.Application.DWDeleteLog();
                    }
                    else
                    {
                        this._DWDeleteLog = formObjectSet.cursor() as Dynamics.AX.Application.DWDeleteLog;
                    }
                }
                return this._DWDeleteLog;
            }
            set
            {
                this._DWDeleteLog = value;
            }
        }
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DWDeleteLog), (this));
            }
        }
        Query DWDeleteLog_q
        {
            get
            {
                if ((this._DWDeleteLog_q == null))
                {
                    FormObjectSet formObjectSet = this.dataSource("DWDeleteLog");
                    this._DWDeleteLog_q = ((FormDataSource)(formObjectSet)).query() as Query;
                }
                return this._DWDeleteLog_q;
            }
            set
            {
                this._DWDeleteLog_q = value;
            }
        }
        QueryRun DWDeleteLog_qr
        {
            get
            {
                if ((this._DWDeleteLog_qr == null))
                {
                    FormObjectSet formObjectSet = this.dataSource("DWDeleteLog");
                    this._DWDeleteLog_qr = ((FormDataSource)(formObjectSet)).queryRun() as QueryRun;
                }
                return this._DWDeleteLog_qr;
            }
            set
            {
                this._DWDeleteLog_qr = value;
            }
        }
        DWDeleteLogFieldValue DWDeleteLogFieldValue
        {
            get
            {
                if ((this._DWDeleteLogFieldValue == null))
                {
                    FormObjectSet formObjectSet = this.dataSource("DWDeleteLogFieldValue");
                    if ((formObjectSet == null))
                    {
                        return new DWDeleteLogFieldValue();
                    }
                    else
                    {
                        this._DWDeleteLogFieldValue = formObjectSet.cursor() as DWDeleteLogFieldValue;
                    }
                }
                return this._DWDeleteLogFieldValue;
            }
            set
            {
                this._DWDeleteLogFieldValue = value;
            }
        }
        Query DWDeleteLogFieldValue_q
        {
            get
            {
                if ((this._DWDeleteLogFieldValue_q == null))
                {
                    FormObjectSet formObjectSet = this.dataSource("DWDeleteLogFieldValue");
                    this._DWDeleteLogFieldValue_q = ((FormDataSource)(formObjectSet)).query() as Query;
                }
                return this._DWDeleteLogFieldValue_q;
            }
            set
            {
                this._DWDeleteLogFieldValue_q = value;
            }
        }
        QueryRun DWDeleteLogFieldValue_qr
        {
            get
            {
                if ((this._DWDeleteLogFieldValue_qr == null))
                {
                    FormObjectSet formObjectSet = this.dataSource("DWDeleteLogFieldValue");
                    this._DWDeleteLogFieldValue_qr = ((FormDataSource)(formObjectSet)).queryRun() as QueryRun;
                }
                return this._DWDeleteLogFieldValue_qr;
            }
            set
            {
                this._DWDeleteLogFieldValue_qr = value;
            }
        }
        void __SetupArgs(xArgs xargs)
        {
            this.xArgs = xargs;
            if ((this.xArgs.@object() == null))
            {
                this.xArgs.name("DWDeleteLog");
            }
            this.element = this;
            base.@new(this.xArgs);
            this.form = base.form();
            base.RegisterXppILImplementation("Forms.DWDeleteLog");
        }
        public DWDeleteLog(xArgs xargs)
        {
            this.__InitFields();
            this.__SetupArgs(xargs);
        }
    internal static Form __InitializeExtDesign([In] FormRun formRun)
    {
        bool ___MeasurementEnterAdded = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxForm_DWDeleteLog.xpp", "Dynamics.AX.Application.Forms.DWDeleteLog::__InitializeExtDesign", 43);
                ___MeasurementEnterAdded = ManagedSessionState.EnterPublisherScope("form:DWDeleteLog.__InitializeExtDesign", 895972010, "Dynamicweb");
            Form form = formRun.form();
            FormBuildDesign form_design = null;
            FormBuildControl form_design_DWDeleteLog = null;
            FormBuildDataSource form_dataSource_DWDeleteLog = null;
            FormBuildDataSource form_dataSource_DWDeleteLogFieldValue = null;
            FormBuildActionPaneControl form_design_ActionPaneControl = null;
            FormBuildTabControl form_design_TabControlMo = null;
            FormBuildTabPageControl form_design_TabControlMo_TabPageControlMo = null;
            FormBuildGridControl form_design_TabControlMo_TabPageControlMo_DWDeleteLogFieldValue = null;
            FormBuildStringControl form_design_TabControlMo_TabPageControlMo_DWDeleteLogFieldValue_Key = null;
            FormBuildComboBoxControl form_design_TabControlMo_TabPageControlMo_DWDeleteLogFieldValue_Type = null;
            FormBuildGroupControl form_design_TabControlMo_TabPageControlMo_Group = null;
            FormBuildTabControl form_design_TabControlMo_C = null;
            FormBuildTabPageControl form_design_TabControlMo_C_TabPage = null;
            FormBuildGridControl form_design_TabControlMo_C_TabPage_DWDeleteLog = null;
            FormBuildStringControl form_design_TabControlMo_C_TabPage_DWDeleteLog_StackTrace = null;
            FormBuildStringControl form_design_TabControlMo_C_TabPage_DWDeleteLog_Message = null;
            form_design = form.design();
            form_dataSource_DWDeleteLog = form.dataSource("DWDeleteLog");
            form_dataSource_DWDeleteLogFieldValue = form.dataSource("DWDeleteLogFieldValue");
            return form;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxForm_DWDeleteLog.xpp", "Dynamics.AX.Application.Forms.DWDeleteLog::__InitializeExtDesign", 43);
                if (___MeasurementEnterAdded)
                {
                    ManagedSessionState.LeavePublisherScope("form:DWDeleteLog.__InitializeExtDesign", 895972010, "Dynamicweb");
                }
            }
        }
        public class DWDeleteLogCoCHelper
        {
            static DWDeleteLogCoCHelper()
            {
            }
        }
    }
}
