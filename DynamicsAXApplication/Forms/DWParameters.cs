namespace Dynamics.AX.Application.Forms
{
    #pragma warning disable 1591

    [Microsoft.Dynamics.Ax.Xpp.CompilerType(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Form)]
    public partial class DWParameters : FormRun
    {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal System.Object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(Dynamics.AX.Application.Forms.DWParameters), this);
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly System.Int32 classId;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate __preDel_init;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate __postDel_init;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate __preDel_saveCustomerAddressRoles;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate __postDel_saveCustomerAddressRoles;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate __preDel___InitMember;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate __postDel___InitMember;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate __preDel___InitDataMethods;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate __postDel___InitDataMethods;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<System.String, System.Collections.Generic.Stack<System.Int32>> delegateStacks;
        public SysLookupMultiSelectCtrl customerAddressRolesCtrl;
        private CustomerDefaults_CustomerAddressRoles customerAddressRolesControl;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Dynamics.AX.Application.DWParameters      _DWParameters;
        public FormDataSource DWParameters_ds;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Query _DWParameters_q;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private QueryRun _DWParameters_qr;
		public Form form;

		public DWParameters element;

        private static System.Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions;


        private Dynamics.AX.Application.DWParameters parametersRecord
        {
            get
            {
                if (_DWParameters == null)
                {
                    FormObjectSet fos = this.dataSource("DWParameters");
                    if (fos == null)
                    {
                        return new Dynamics.AX.Application.DWParameters();
                    }
                    else
                    {
                        _DWParameters = fos.cursor() as Dynamics.AX.Application.DWParameters;
                    }
                }
                return _DWParameters;
            }
            set
            {
                _DWParameters = value;
            }
        }
        private Query DWParameters_q
        {
            get
            {
                if (_DWParameters_q == null)
                {
                    FormObjectSet fos = this.dataSource("DWParameters");
                    _DWParameters_q = ((FormDataSource)fos).query() as Query;
                }
                return _DWParameters_q;
            }
            set
            {
                _DWParameters_q = value;
            }
        }
        private QueryRun DWParameters_qr
        {
            get
            {
                if (_DWParameters_qr == null)
                {
                    FormObjectSet fos = this.dataSource("DWParameters");
                    _DWParameters_qr = ((FormDataSource)fos).queryRun() as QueryRun;
                }
                return _DWParameters_qr;
            }
            set
            {
                _DWParameters_qr = value;
            }
        }
        private xArgs xArgs;
        public DWParameters()
        {
            __InitFields();

            
            Args _args = new Args();
            _args.name(@"DWParameters");
            this.__SetupArgs(_args);
        }
        public DWParameters(xArgs _args)
        {
            __InitFields();
            this.__SetupArgs(_args);
        }
        private void __InitFields()
        {
        }
        private void __SetupArgs(xArgs _args)
        {
            this.xArgs = _args;
            if (this.xArgs.@object() == null)
            {
                this.xArgs.name(@"DWParameters");
            }
            element = this;
            base.@new(this.xArgs);
            form = base.form();
            base.RegisterXppILImplementation(@"Forms.DWParameters");
        }
        public override System.Int32 handle()
        {
            return Dynamics.AX.Application.Forms.DWParameters.classId;
        }
        public override System.Int32 kernelhandle()
        {
            return Dynamics.AX.Application.Forms.DWParameters.classId;
        }
        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static DWParameters()
        {
            try
            {
                classId = global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("FormRun");
            }
            catch (System.Exception _ex)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", _ex);
            }
        }
        [System.Diagnostics.DebuggerHidden]
        public override void init()
        {
            if (DWParametersCoCHelper.initList.Count > 0)
            {
                System.Collections.Generic.Stack<int> stack = this.getDelegateStack("init");
                stack.Push(0);
                try
                {
                    DWParametersCoCHelper.CallInit0(this);
                }
                finally
                {
                    stack.Pop();

                    if (stack.Count <= 0)
                    {
                        this.removeDelegateStack("init");
                    }
                }
            return;
            }

            if (DWParametersCoCHelper.initBase != null)
            {
                DWParametersCoCHelper.initBase(this);
            }
            else
            {
                this.initCore();
            }

        }
        public void initCore()
        {
            bool inPublisherScope = false;
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Norrovia\AxForm_DWParameters.xpp", @"Dynamics.AX.Application.Forms.DWParameters::init", 29U);

                inPublisherScope = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"form:DWParameters.init", 895972010, @"Norrovia");
                global::Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.TrackFormInitializationMethodStarted(@"`init", (xFormRun)this);
              
                try
                {
                    using (global::Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.DisposableInitExtDesignETWEvent())
                    {
                        Dynamics.AX.Application.Forms.DWParameters.__InitializeExtDesign(this);
                    }

                    if (!(__preDel_init == null && __postDel_init == null))
                    {
                        prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                        if (__preDel_init != null)
                        {
                            __preDel_init(prePostArgs);
                        }
                    }

                    Dynamics.AX.Application.DWParameters parameters = Dynamics.AX.Application.DWParameters.find();
                    Dynamics.AX.Application.DWParametersCustomerAddressRole customerAddressRole = new Dynamics.AX.Application.DWParametersCustomerAddressRole();
                    Dynamics.AX.Application.LogisticsLocationRole logisticsLocationRole = new Dynamics.AX.Application.LogisticsLocationRole();
                    System.Object[] items = Microsoft.Dynamics.Ax.Xpp.ContainerHelper.connull;
                    System.Object[] captions = Microsoft.Dynamics.Ax.Xpp.ContainerHelper.connull;
                    base.init();
                    this.customerAddressRolesCtrl = SysLookupMultiSelectCtrl.construct(this, this.customerAddressRolesControl, @"LogisticsLocationRolePostalLookup");
                    if (global::Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(parameters))
                    {
                        customerAddressRole.Search(customerAddressRole.__tablehandle());

                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(customerAddressRole, Dynamics.AX.Application.DWParametersCustomerAddressRole.__k_Parameters_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(parameters.RecId), 18), customerAddressRole);

                        logisticsLocationRole.Join(0, customerAddressRole, logisticsLocationRole.__tablehandle());

                        Microsoft.Dynamics.Ax.Xpp.fieldExpr roleRecIdExpr = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(logisticsLocationRole, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(logisticsLocationRole.__tablehandle(), "RecId"));
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(roleRecIdExpr, Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(customerAddressRole, Dynamics.AX.Application.DWParametersCustomerAddressRole.__k_LogisticsLocationRole_ID), 18), logisticsLocationRole);

                        while (customerAddressRole.NextRec())
                        {
                            System.Object[] itemEntry = new System.Object[1];
                            Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer((object)customerAddressRole.LogisticsLocationRole, 0, itemEntry);
                            items = Microsoft.Dynamics.Ax.Xpp.PlusHelper.Plus(items, (object)itemEntry);

                            System.Object[] captionEntry = new System.Object[1];
                            Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer((object)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ContainerPack((object)logisticsLocationRole.Name), 0, captionEntry);
                            captions = Microsoft.Dynamics.Ax.Xpp.PlusHelper.Plus(captions, (object)captionEntry);
                        }

                        System.Object[] selection = new System.Object[2];
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer((object)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ContainerPack((object)captions), 1, selection);
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.AddToContainer((object)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ContainerPack((object)items), 0, selection);
                        this.customerAddressRolesCtrl.set(selection);
                    }

                    if (__postDel_init != null)
                    {
                        prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                        __postDel_init(prePostArgs);
                    }
                }
                finally
                {
                    global::Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.TrackFormInitializationMethodEnded(@"`init", (xFormRun)this);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Norrovia\AxForm_DWParameters.xpp", @"Dynamics.AX.Application.Forms.DWParameters::init", 29U);
                
                if (inPublisherScope)
                {
                    global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"form:DWParameters.init", 895972010, @"Norrovia");
                }
            }
        }
        [System.Diagnostics.DebuggerHidden]
        public virtual void saveCustomerAddressRoles()
        {
            if (DWParametersCoCHelper.saveCustomerAddressRolesList.Count > 0)
            {
                System.Collections.Generic.Stack<int> stack = this.getDelegateStack("saveCustomerAddressRoles");
                stack.Push(0);
                try
                {
                    DWParametersCoCHelper.CallsaveCustomerAddressRoles0(this);
                }
                finally
                {
                    stack.Pop();

                    if (stack.Count <= 0)
                    {
                        this.removeDelegateStack("saveCustomerAddressRoles");
                    }
                }
            return;
            }

            if (DWParametersCoCHelper.saveCustomerAddressRolesBase != null)
            {
                DWParametersCoCHelper.saveCustomerAddressRolesBase(this);
            }
            else
            {
                this.saveCustomerAddressRolesCore();
            }

        }
        public void saveCustomerAddressRolesCore()
        {
            bool inPublisherScope = false;
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Norrovia\AxForm_DWParameters.xpp", @"Dynamics.AX.Application.Forms.DWParameters::saveCustomerAddressRoles", 71U);

                inPublisherScope = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"form:DWParameters.saveCustomerAddressRoles", 895972010, @"Norrovia");
                if (!(__preDel_saveCustomerAddressRoles == null && __postDel_saveCustomerAddressRoles == null))
                {
                    prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if (__preDel_saveCustomerAddressRoles != null)
                    {
                        __preDel_saveCustomerAddressRoles(prePostArgs);
                    }
                }

                System.Object[] items = Microsoft.Dynamics.Ax.Xpp.ContainerHelper.connull;
                Dynamics.AX.Application.DWParametersCustomerAddressRole customerAddressRole = new Dynamics.AX.Application.DWParametersCustomerAddressRole();
                System.Int32 cPos = 0;
                items = this.customerAddressRolesCtrl.get();

                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttsbegin();

                customerAddressRole.Search(customerAddressRole.__tablehandle());

                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(customerAddressRole, Dynamics.AX.Application.DWParametersCustomerAddressRole.__k_Parameters_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(parametersRecord.RecId), 18), customerAddressRole);
                

                while (customerAddressRole.NextRec())
                {
                    System.Object[] searchValue = new System.Object[1];
                    searchValue[0] = customerAddressRole.LogisticsLocationRole;
                    cPos = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qfind((object)items, searchValue);

                    if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(cPos))
                    {
                        items = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qdel((object)items, cPos, 1);
                    }
                    else
                    {
                        customerAddressRole.selectForUpdate(true);
                        customerAddressRole.Delete();
                    }
                }

                RecordInsertList  inserter = null;

                inserter = (RecordInsertList)new RecordInsertList(Dynamics.AX.Application.DWParametersCustomerAddressRole.__k_DWParametersCustomerAddressRoleId).VerifyKernelClass();

                for (cPos = 1; cPos <= Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qlen(items); cPos++)
                {
                    customerAddressRole.Clear();
                    customerAddressRole.Parameters = parametersRecord.RecId;
                    customerAddressRole.LogisticsLocationRole = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt64((object)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.qpeek((object)items, cPos));
                    inserter.add(customerAddressRole);

                }

                inserter.insertDatabase();

                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttscommit();

                if (__postDel_saveCustomerAddressRoles != null)
                {
                    prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    __postDel_saveCustomerAddressRoles(prePostArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Norrovia\AxForm_DWParameters.xpp", @"Dynamics.AX.Application.Forms.DWParameters::saveCustomerAddressRoles", 71U);
                
                if (inPublisherScope)
                {
                    global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"form:DWParameters.saveCustomerAddressRoles", 895972010, @"Norrovia");
                }
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        public override void __InitMember()
        {
            bool inPublisherScope = false;
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Norrovia\AxForm_DWParameters.xpp", @"Dynamics.AX.Application.Forms.DWParameters::__InitMember", 0U);

                inPublisherScope = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"form:DWParameters.__InitMember", 895972010, @"Norrovia");
                FormDataSource formDataSource = (FormDataSource)base.dataSource(@"DWParameters");
                this.DWParameters_ds = formDataSource;
                int controlId = this.controlId(@"CustomerDefaults_CustomerAddressRoles");
                CustomerDefaults_CustomerAddressRoles addressRolesControl = (CustomerDefaults_CustomerAddressRoles)base.control(controlId);
                this.customerAddressRolesControl = addressRolesControl;

                if (!(__preDel___InitMember == null && __postDel___InitMember == null))
                {
                    prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if (__preDel___InitMember != null)
                    {
                        __preDel___InitMember(prePostArgs);
                    }
                }

                if (__postDel___InitMember != null)
                {
                    prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    __postDel___InitMember(prePostArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Norrovia\AxForm_DWParameters.xpp", @"Dynamics.AX.Application.Forms.DWParameters::__InitMember", 0U);
                
                if (inPublisherScope)
                {
                    global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"form:DWParameters.__InitMember", 895972010, @"Norrovia");
                }
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        public override void __InitDataMethods()
        {
            bool inPublisherScope = false;
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Norrovia\AxForm_DWParameters.xpp", @"Dynamics.AX.Application.Forms.DWParameters::__InitDataMethods", 0U);

                inPublisherScope = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"form:DWParameters.__InitDataMethods", 895972010, @"Norrovia");
                if (CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions == null)
                {
                    CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions = Microsoft.Dynamics.Ax.Xpp.FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions("DWParameters");
                }

                CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions((xFormRun)this);

                if (!(__preDel___InitDataMethods == null && __postDel___InitDataMethods == null))
                {
                    prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if (__preDel___InitDataMethods != null)
                    {
                        __preDel___InitDataMethods(prePostArgs);
                    }
                }

                if (__postDel___InitDataMethods != null)
                {
                    prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    __postDel___InitDataMethods(prePostArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Norrovia\AxForm_DWParameters.xpp", @"Dynamics.AX.Application.Forms.DWParameters::__InitDataMethods", 0U);
                
                if (inPublisherScope)
                {
                    global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"form:DWParameters.__InitDataMethods", 895972010, @"Norrovia");
                }
            }
        }
        private System.Collections.Generic.Stack<int> getDelegateStack(string _methodName)
        {
            if (delegateStacks == null)
            {
                delegateStacks = new System.Collections.Generic.Dictionary<System.String, System.Collections.Generic.Stack<int>>();
            }

            System.Collections.Generic.Stack<int> stackOut;
            if (delegateStacks.TryGetValue(_methodName, out stackOut))
            {
                return stackOut;
            }

            stackOut = new System.Collections.Generic.Stack<int>();
            delegateStacks.Add(_methodName, stackOut);
            return stackOut;
        }
        private void removeDelegateStack(string _methodName)
        {
            delegateStacks.Remove(_methodName);
        }
        internal static Form __InitializeExtDesign(FormRun formRun)
        {
            bool inPublisherScope = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Norrovia\AxForm_DWParameters.xpp", @"Dynamics.AX.Application.Forms.DWParameters::__InitializeExtDesign", 127U);

                inPublisherScope = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"form:DWParameters.__InitializeExtDesign", 895972010, @"Norrovia");
                Form extendedForm = ((xFormRun)formRun).form();
                extendedForm.design();
                extendedForm.dataSource(@"DWParameters");
                return extendedForm;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Norrovia\AxForm_DWParameters.xpp", @"Dynamics.AX.Application.Forms.DWParameters::__InitializeExtDesign", 127U);

                if (inPublisherScope)
                {
                    global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"form:DWParameters.__InitializeExtDesign", 895972010, @"Norrovia");
                }
            }
        }
        private class CustomerDefaults_CustomerAddressRoles : FormStringControl
        {
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private DWParameters _form;
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            private DWParameters _element;

            private DWParameters form
            {
                get { return this._form; }
                set { this._form = value; }
            }

            private DWParameters element
            {
                get { return this._element; }
                set { this._element = value; }
            }
            public CustomerDefaults_CustomerAddressRoles()
            {
            }
            public CustomerDefaults_CustomerAddressRoles(System.IntPtr _wrapped, System.Object _formRun)
                : base(_wrapped)
            {
                form = (DWParameters)_formRun;
                element = form;
            }
            public CustomerDefaults_CustomerAddressRoles(System.IntPtr _wrapped)
                : base(_wrapped)
            {
            }
            public override System.Boolean modified()
            {
                bool inPublisherScope = false;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Norrovia\AxForm_DWParameters.xpp", @"Dynamics.AX.Application.Forms.DWParameters+CustomerDefaults_CustomerAddressRoles::modified", 88U);

                    inPublisherScope = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"form:DWParameters.modified", 895972010, @"Norrovia");
                    bool ret;
                    ret = base.modified();
                    if (ret)
                    {
                        element.saveCustomerAddressRoles();
                    }
                    return ret;
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Norrovia\AxForm_DWParameters.xpp", @"Dynamics.AX.Application.Forms.DWParameters+CustomerDefaults_CustomerAddressRoles::modified", 88U);
                    
                    if (inPublisherScope)
                    {
                        global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"form:DWParameters.modified", 895972010, @"Norrovia");
                    }
                }
            }
        }

        public class DWParametersCoCHelper
        {
            public static System.Collections.Generic.List<DWParameters.initDelegate> initList = new System.Collections.Generic.List<DWParameters.initDelegate>(4);
            public static System.Collections.Generic.List<System.Type> initTypeList = new System.Collections.Generic.List<System.Type>(4);
        
        
        
            public static DWParameters.initDelegate initBase;
        
            [System.Diagnostics.DebuggerHidden]
            public static void CallInit0(DWParameters instance)
            {
                var stack = instance.getDelegateStack("init");
                System.Collections.Generic.Stack<int> stackOut = stack;
                if (stackOut != null)
                {
                    if (initList != null)
                    {
                        if (stackOut.Count > 0)
                        {
                            int lazy;
                            lazy = stackOut.Peek();
                            if (lazy < initList.Count)
                            {
                                while (lazy < initTypeList.Count && !instance.GetType().Equals(initTypeList[lazy]) && !instance.GetType().IsSubclassOf(initTypeList[lazy]))
                                {
                                    lazy++;
                                }
                                if (lazy < initList.Count)
                                {
                                    DWParameters.initDelegate dele = initList[lazy];
                                    DWParameters lcInstance = instance;
                                    System.Collections.Generic.Stack<int> lcDelegateStack = stackOut;
                                    lcDelegateStack.Pop();
                                    lcDelegateStack.Push(lazy + 1);
                                    dele(lcInstance);
                                    return;
                                }
                                stackOut.Pop();
                                stackOut.Push(lazy);
                            }
                        }
                    }
                }

                if (initBase != null)
                {
                    initBase(instance);
                }
                else
                {
                    instance.initCore();
                }
            }
        
        
        
            public static System.Collections.Generic.List<DWParameters.saveCustomerAddressRolesDelegate> saveCustomerAddressRolesList = new System.Collections.Generic.List<DWParameters.saveCustomerAddressRolesDelegate>(4);
            public static System.Collections.Generic.List<System.Type> saveCustomerAddressRolesTypeList = new System.Collections.Generic.List<System.Type>(4);
        
        
        
            public static DWParameters.saveCustomerAddressRolesDelegate saveCustomerAddressRolesBase;
        
            [System.Diagnostics.DebuggerHidden]
            public static void CallsaveCustomerAddressRoles0(DWParameters instance)
            {
                var stack = instance.getDelegateStack("saveCustomerAddressRoles");
                System.Collections.Generic.Stack<int> stackOut = stack;
                if (stackOut != null)
                {
                    if (saveCustomerAddressRolesList != null)
                    {
                        if (stackOut.Count > 0)
                        {
                            int lazy;
                            lazy = stackOut.Peek();
                            if (lazy < saveCustomerAddressRolesList.Count)
                            {
                                while (lazy < saveCustomerAddressRolesTypeList.Count && !instance.GetType().Equals(saveCustomerAddressRolesTypeList[lazy]) && !instance.GetType().IsSubclassOf(saveCustomerAddressRolesTypeList[lazy]))
                                {
                                    lazy++;
                                }
                                if (lazy < saveCustomerAddressRolesList.Count)
                                {
                                    DWParameters.saveCustomerAddressRolesDelegate dele = saveCustomerAddressRolesList[lazy];
                                    DWParameters lcInstance = instance;
                                    System.Collections.Generic.Stack<int> lcDelegateStack = stackOut;
                                    lcDelegateStack.Pop();
                                    lcDelegateStack.Push(lazy + 1);
                                    dele(lcInstance);
                                    return;
                                }
                                stackOut.Pop();
                                stackOut.Push(lazy);
                            }
                        }
                    }
                }

                if (saveCustomerAddressRolesBase != null)
                {
                    saveCustomerAddressRolesBase(instance);
                }
                else
                {
                    instance.saveCustomerAddressRolesCore();
                }
            }
        }
        public delegate void initDelegate(Dynamics.AX.Application.Forms.DWParameters _instance);
        public delegate void saveCustomerAddressRolesDelegate(Dynamics.AX.Application.Forms.DWParameters _instance);
    }

    #pragma warning restore 1591
}
