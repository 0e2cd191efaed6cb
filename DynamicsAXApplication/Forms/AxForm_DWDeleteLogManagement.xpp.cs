/*
 * Runs the delete-log setup form: during init it adds a quick filter to the design, runs the base
 * form initialization and then fills the tablesList temporary buffer from the table names that the
 * metadata API returns. Calls to init and populateTablesListTmp pass through a dispatch chain that
 * runs the registered extension handlers matching this form's type, then an optional override, and
 * finally the matching Impl method. A per-instance stack keyed by method name records where each
 * active chain has reached. Each Impl method wraps its body in trace enter/exit events and a
 * publisher scope, and runs static pre and post handlers around that body. The two lookup controls
 * read form state: the table lookup offers the tablesList rows, and the field lookup uses the
 * table name of the current DWDeleteLogTable record.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using Dynamics.AX.Application;
namespace Dynamics.AX.Application.Forms
{
    /// <summary>
    /// Form run class whose data sources DWDeleteLogTable and DWDeleteLogField are bound by name in
    /// __InitMember, with record, query and query-run accessors resolved lazily from those same
    /// data sources.
    /// </summary>
    public class DWDeleteLogManagement : FormRun
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int classHandle;
        /// <summary>
        /// Static pre/post delegates are shared by all instances of the form; each Impl method
        /// builds one XppPrePostArgs only when at least one of its pair is set, and it reuses that
        /// object for the post call.
        /// </summary>
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate populateTablesListTmpPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate populateTablesListTmpPostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate initPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate initPostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate __InitMemberPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate __InitMemberPostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate __InitDataMethodsPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate __InitDataMethodsPostHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> callStacks;
        /// <summary>
        /// Temporary buffer created in __InitFields and filled in populateTablesListTmpImpl; the
        /// table-name lookup control passes this same buffer to DWDeleteLogTable.lookupTables.
        /// </summary>
        public DWTablesListTmp tablesList;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DWDeleteLogTable _DWDeleteLogTable = null;
        public FormDataSource DWDeleteLogTable_ds;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Query  _DWDeleteLogTable_q = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private QueryRun _DWDeleteLogTable_qr = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DWDeleteLogField _DWDeleteLogField = null;
        public FormDataSource DWDeleteLogField_ds;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Query  _DWDeleteLogField_q = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private QueryRun _DWDeleteLogField_qr = null;
        public Form  form;
        public DWDeleteLogManagement element;
        private xArgs xArgs;
        private static Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions;
        public delegate void InitDelegate(DWDeleteLogManagement p0);
        public delegate void PopulateTablesListTmpDelegate(DWDeleteLogManagement p0);
        /// <summary>
        /// Holds the static state for chain dispatch: parallel lists of handlers and of the types
        /// they apply to (the same index in both lists refers to the same handler), plus an
        /// optional override that replaces the Impl method at the end of the chain.
        /// </summary>
        public class DWDeleteLogManagementCoCHelper
        {
            public static PopulateTablesListTmpDelegate populateTablesListTmpOverride;
            public static InitDelegate initOverride;
            public static List<PopulateTablesListTmpDelegate> populateTablesListTmpList = new List<PopulateTablesListTmpDelegate>(4);
            public static List<Type> populateTablesListTmpTypeList = new List<Type>(4);
            public static List<InitDelegate> initList = new List<InitDelegate>(4);
            public static List<Type> initTypeList = new List<Type>(4);
            [DebuggerHidden]
            public static void invokePopulateTablesListTmpChain(DWDeleteLogManagement instance)
            {
                Stack<int> stack = instance.getCallStack("populateTablesListTmp");
                // With no stack or an empty stack, the chain is skipped and control goes straight
                // to the override or the Impl method.
                if (stack != null && populateTablesListTmpList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < populateTablesListTmpList.Count)
                    {
                        // Example: with handlers [h0 for an unrelated type, h1 for this form] and
                        // top 0, the loop moves to index 1, the top becomes 2, and h1 runs; if h1
                        // calls back into this method, index 2 is past the end, so the Impl method
                        // runs.
                        while (index < populateTablesListTmpTypeList.Count
                            && !instance.GetType().Equals(populateTablesListTmpTypeList[index])
                            && !instance.GetType().IsSubclassOf(populateTablesListTmpTypeList[index]))
                        {
                            index++;
                        }
                        if (index < populateTablesListTmpList.Count)
                        {
                            PopulateTablesListTmpDelegate handler = populateTablesListTmpList[index];
                            // The top is replaced with index + 1 before the handler runs, so a
                            // re-entry from inside the handler resumes at the next handler and
                            // does not run this one again.
                            stack.Pop();
                            stack.Push(index + 1);
                            handler.Invoke(instance);
                            return;
                        }
                        // If no matching handler remains, the stack top is left at the scan end
                        // and control falls through to the override or the Impl method below.
                        stack.Pop();
                        stack.Push(index);
                    }
                }
                if (populateTablesListTmpOverride != null)
                {
                    populateTablesListTmpOverride(instance);
                }
                else
                {
                    instance.populateTablesListTmpImpl();
                }
            }
            [DebuggerHidden]
            public static void invokeInitChain(DWDeleteLogManagement instance)
            {
                Stack<int> stack = instance.getCallStack("init");
                if (stack != null && initList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < initList.Count)
                    {
                        // The type check uses the runtime type of the instance, so a handler
                        // registered for DWDeleteLogManagement also runs for a subclass of it.
                        while (index < initTypeList.Count
                            && !instance.GetType().Equals(initTypeList[index])
                            && !instance.GetType().IsSubclassOf(initTypeList[index]))
                        {
                            index++;
                        }
                        if (index < initList.Count)
                        {
                            InitDelegate handler = initList[index];
                            stack.Pop();
                            stack.Push(index + 1);
                            handler.Invoke(instance);
                            return;
                        }
                        stack.Pop();
                        stack.Push(index);
                    }
                }
                if (initOverride != null)
                {
                    initOverride(instance);
                }
                else
                {
                    instance.initImpl();
                }
            }
        }

        static DWDeleteLogManagement()
        {
            try
            {
                // Resolves the kernel id of the FormRun class; if the lookup throws, the wrapped
                // exception makes the type initializer fail and the class cannot be used.
                classHandle = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("FormRun");
            }
            catch (Exception ex)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        [DebuggerHidden]
        public virtual void populateTablesListTmp()
        {
            if (DWDeleteLogManagementCoCHelper.populateTablesListTmpList.Count <= 0)
            {
                if (DWDeleteLogManagementCoCHelper.populateTablesListTmpOverride != null)
                {
                    DWDeleteLogManagementCoCHelper.populateTablesListTmpOverride(this);
                }
                else
                {
                    populateTablesListTmpImpl();
                }
            }
            else
            {
                // A new frame starting at 0 is pushed so a nested call begins its own walk through
                // the chain; the finally block pops that frame even if a handler throws, and it
                // drops the dictionary entry once no frames are left.
                Stack<int> stack = default(Stack<int>);
                try
                {
                    stack = getCallStack("populateTablesListTmp");
                    stack.Push(0);
                    DWDeleteLogManagementCoCHelper.invokePopulateTablesListTmpChain(this);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        removeCallStack("populateTablesListTmp");
                    }
                }
            }
        }


        public void populateTablesListTmpImpl()
        {
            bool scopeExited = false;
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs args = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            try
            {
                // Trace exit and LeavePublisherScope sit in the finally block, so they run even if
                // a handler or the loop throws; the scope is left only if EnterPublisherScope
                // reported that it was entered.
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Norrovia\\AxForm_DWDeleteLogManagement.xpp", "Dynamics.AX.Application.Forms.DWDeleteLogManagement::populateTablesListTmp", 21u);
                scopeExited = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DWDeleteLogManagement.populateTablesListTmp", 895972010, "Norrovia");
                if (populateTablesListTmpPreHandler != null || populateTablesListTmpPostHandler != null)
                {
                    args = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if (populateTablesListTmpPreHandler != null)
                    {
                        populateTablesListTmpPreHandler(args);
                    }
                }
                // Iterates the table names returned by the metadata API and reuses the single
                // tablesList buffer as the row to insert for each name.
                System.Collections.Specialized.StringEnumerator tableNames = Microsoft.Dynamics.Ax.Xpp.MetadataSupport.TableNames();
                while (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(tableNames.MoveNext()))
                {
                    tablesList.Clear();
                    // The name is truncated to the length of the Name extended data type before
                    // the id lookup, so the id is resolved for the name exactly as it is stored.
                    tablesList.Name = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(tableNames.Current, "Name");
                    tablesList.Id = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Tablename2id(tablesList.Name);
                    // Only rows with a non-empty name and a non-zero table id are inserted; a name
                    // that does not resolve to an id is skipped.
                    if (!string.IsNullOrEmpty(tablesList.Name) && tablesList.Id != 0)
                    {
                        tablesList.Insert();
                    }
                }
                if (populateTablesListTmpPostHandler != null)
                {
                    // args is not null here, because it was created whenever either handler of the
                    // pair is set.
                    args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    populateTablesListTmpPostHandler(args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Norrovia\\AxForm_DWDeleteLogManagement.xpp", "Dynamics.AX.Application.Forms.DWDeleteLogManagement::populateTablesListTmp", 21u);
                if (scopeExited)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DWDeleteLogManagement.populateTablesListTmp", 895972010, "Norrovia");
                }
            }
        }
        [DebuggerHidden]
        public override void init()
        {
            if (DWDeleteLogManagementCoCHelper.initList.Count <= 0)
            {
                if (DWDeleteLogManagementCoCHelper.initOverride != null)
                {
                    DWDeleteLogManagementCoCHelper.initOverride(this);
                }
                else
                {
                    initImpl();
                }
            }
            else
            {
                Stack<int> stack = default(Stack<int>);
                try
                {
                    stack = getCallStack("init");
                    stack.Push(0);
                    DWDeleteLogManagementCoCHelper.invokeInitChain(this);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        removeCallStack("init");
                    }
                }
            }
        }


        public void initImpl()
        {
            bool scopeExited = false;
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs args = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Norrovia\\AxForm_DWDeleteLogManagement.xpp", "Dynamics.AX.Application.Forms.DWDeleteLogManagement::init", 27u);
                scopeExited = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DWDeleteLogManagement.init", 895972010, "Norrovia");
                // The started/ended tracking calls are paired through the inner finally block, so
                // the end is recorded even when base.init or a handler throws.
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.TrackFormInitializationMethodStarted("`init", this);
                try
                {
                    using (Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.DisposableInitExtDesignETWEvent())
                    {
                        // The design extension (the quick filter) is built before the pre handler
                        // and before base.init, so both already see the added control.
                        DWDeleteLogManagement.__InitializeExtDesign(this);
                    }
                    if (initPreHandler != null || initPostHandler != null)
                    {
                        args = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                        if (initPreHandler != null)
                        {
                            initPreHandler(args);
                        }
                    }
                    // The table list is filled after base.init and before the post handler; the
                    // call goes through the virtual dispatcher, so populateTablesListTmp
                    // extensions also run during init.
                    base.init();
                    populateTablesListTmp();
                    if (initPostHandler != null)
                    {
                        args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                        initPostHandler(args);
                    }
                }
                finally
                {
                    Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.TrackFormInitializationMethodEnded("`init", this);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Norrovia\\AxForm_DWDeleteLogManagement.xpp", "Dynamics.AX.Application.Forms.DWDeleteLogManagement::init", 27u);
                if (scopeExited)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DWDeleteLogManagement.init", 895972010, "Norrovia");
                }
            }
        }



        /// <summary>
        /// Binds the public data source fields by name before the pre handler runs, so handlers and
        /// later methods can use DWDeleteLogTable_ds and DWDeleteLogField_ds.
        /// </summary>
        public override void __InitMember()
        {
            bool scopeExited = false;

            FormDataSource formDataSource;
            FormDataSource formDataSource2;
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs args = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Norrovia\\AxForm_DWDeleteLogManagement.xpp", "Dynamics.AX.Application.Forms.DWDeleteLogManagement::__InitMember", 0u);
                scopeExited = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DWDeleteLogManagement.__InitMember", 895972010, "Norrovia");
                formDataSource = (FormDataSource)this.dataSource("DWDeleteLogTable");
                this.DWDeleteLogTable_ds = formDataSource;
                formDataSource2 = (FormDataSource)this.dataSource("DWDeleteLogField");
                this.DWDeleteLogField_ds = formDataSource2;
                if (__InitMemberPreHandler != null || __InitMemberPostHandler != null)
                {
                    args = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if (__InitMemberPreHandler != null)
                    {
                        __InitMemberPreHandler(args);
                    }
                }
                if (__InitMemberPostHandler != null)
                {
                    args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    __InitMemberPostHandler(args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Norrovia\\AxForm_DWDeleteLogManagement.xpp", "Dynamics.AX.Application.Forms.DWDeleteLogManagement::__InitMember", 0u);
                if (scopeExited)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DWDeleteLogManagement.__InitMember", 895972010, "Norrovia");
                }
            }
        }
        public override void __InitDataMethods()
        {
            bool scopeExited = false;

            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs args = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Norrovia\\AxForm_DWDeleteLogManagement.xpp", "Dynamics.AX.Application.Forms.DWDeleteLogManagement::__InitDataMethods", 0u);
                scopeExited = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DWDeleteLogManagement.__InitDataMethods", 895972010, "Norrovia");
                // The registration function is created once and stored in a static field shared by
                // all instances; it is then applied to each form instance on every call.
                if (CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions == null)
                {
                    CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions = Microsoft.Dynamics.Ax.Xpp.FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions("DWDeleteLogManagement");
                }
                CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions(this);
                if (__InitDataMethodsPreHandler != null || __InitDataMethodsPostHandler != null)
                {
                    args = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if (__InitDataMethodsPreHandler != null)
                    {
                        __InitDataMethodsPreHandler(args);
                    }
                }
                if (__InitDataMethodsPostHandler != null)
                {
                    args.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    __InitDataMethodsPostHandler(args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Norrovia\\AxForm_DWDeleteLogManagement.xpp", "Dynamics.AX.Application.Forms.DWDeleteLogManagement::__InitDataMethods", 0u);
                if (scopeExited)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DWDeleteLogManagement.__InitDataMethods", 895972010, "Norrovia");
                }
            }
        }



        /// <summary>
        /// Default constructor: it sets up fields and then builds an Args named after the form, so
        /// the form can be opened without caller-supplied arguments.
        /// </summary>
        public DWDeleteLogManagement()
        {
            __InitFields();
            Args _args = new Args();
            _args.name("DWDeleteLogManagement");
            __SetupArgs(_args);

        }
        private void __InitFields()
        {
            // Must run before __SetupArgs, so that tablesList already exists when the form runtime
            // starts and later calls init.
            tablesList = new DWTablesListTmp();
        }
        public override int handle()
        {
            // Returns the FormRun class id resolved in the static constructor, not an id for this
            // form.
            return classHandle;
        }
        public override int kernelhandle()
        {
            return classHandle;
        }
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DWDeleteLogManagement), this);
            }
        }

        private Stack<int> getCallStack(string methodName)
        {
            // The dictionary and each stack are created on first request, so getCallStack never
            // returns null.
            if (callStacks == null)
            {
                callStacks = new Dictionary<string, Stack<int>>();
            }
            if (callStacks.TryGetValue(methodName, out Stack<int> value))
            {
                return value;
            }
            value = new Stack<int>();
            callStacks.Add(methodName, value);
            return value;
        }

        private void removeCallStack(string methodName)
        {
            // Called only after a stack has been emptied, so a later call of the same method
            // starts with a fresh stack.
            callStacks.Remove(methodName);
        }

        private DWDeleteLogTable DWDeleteLogTable
        {
            get
            {
                // The cursor is cached only once the data source exists; if it is missing, a new
                // empty record is returned each time and is not cached, so a later call tries the
                // lookup again.
                if (_DWDeleteLogTable == null)
                {
                    FormObjectSet ts = (FormObjectSet)this.dataSource("DWDeleteLogTable");
                    if (ts == null)
                    {
                        return new DWDeleteLogTable();
                    }
                    _DWDeleteLogTable = ts.cursor() as DWDeleteLogTable;
                }
                return _DWDeleteLogTable;
            }
            set
            {
                _DWDeleteLogTable = value;
            }
        }

        private Query DWDeleteLogTable_q
        {
            get
            {
                // Cached after the first call; the cast assumes the DWDeleteLogTable data source
                // is present on the form.
                if (_DWDeleteLogTable_q == null)
                {
                    FormObjectSet ts = this.dataSource("DWDeleteLogTable");
                    _DWDeleteLogTable_q = ((FormDataSource)ts).query() as Query;
                }
                return _DWDeleteLogTable_q;
            }
            set
            {
                _DWDeleteLogTable_q = value;
            }
        }

        private QueryRun DWDeleteLogTable_qr
        {
            get
            {
                if (_DWDeleteLogTable_qr == null)
                {
                    FormObjectSet ts = this.dataSource("DWDeleteLogTable");
                    _DWDeleteLogTable_qr = ((FormDataSource)ts).queryRun() as QueryRun;
                }
                return _DWDeleteLogTable_qr;
            }
            set
            {
                _DWDeleteLogTable_qr = value;
            }
        }

        private DWDeleteLogField DWDeleteLogField
        {
            get
            {
                if (_DWDeleteLogField == null)
                {
                    FormObjectSet ts = (FormObjectSet)this.dataSource("DWDeleteLogField");
                    if (ts == null)
                    {
                        return new DWDeleteLogField();
                    }
                    _DWDeleteLogField = ts.cursor() as DWDeleteLogField;
                }
                return _DWDeleteLogField;
            }
            set
            {
                _DWDeleteLogField = value;
            }
        }

        private Query DWDeleteLogField_q
        {
            get
            {
                if (_DWDeleteLogField_q == null)
                {
                    FormObjectSet ts = this.dataSource("DWDeleteLogField");
                    _DWDeleteLogField_q = ((FormDataSource)ts).query() as Query;
                }
                return _DWDeleteLogField_q;
            }
            set
            {
                _DWDeleteLogField_q = value;
            }
        }

        private QueryRun DWDeleteLogField_qr
        {
            get
            {
                if (_DWDeleteLogField_qr == null)
                {
                    FormObjectSet ts = this.dataSource("DWDeleteLogField");
                    _DWDeleteLogField_qr = ((FormDataSource)ts).queryRun() as QueryRun;
                }
                return _DWDeleteLogField_qr;
            }
            set
            {
                _DWDeleteLogField_qr = value;
            }
        }

        /// <summary>
        /// Shared by both constructors: it names the args only when they carry no object, sets
        /// element to this form, and then hands the args to the base constructor before reading the
        /// form metadata.
        /// </summary>
        private void __SetupArgs(xArgs _args)
        {
            this.xArgs = _args;
            if (this.xArgs.@object() == null)
            {
                this.xArgs.name("DWDeleteLogManagement");
            }
            element = this;
            base.@new(this.xArgs);
            form = base.form();
            // Registers the implementation under the key "Forms.DWDeleteLogManagement" for the
            // runtime.
            base.RegisterXppILImplementation("Forms.DWDeleteLogManagement");
        }

        public DWDeleteLogManagement(xArgs _args)
        {
            __InitFields();
            __SetupArgs(_args);

        }

        /// <summary>
        /// Table-name control on the DWDeleteLogTable group; the constructor that takes the owning
        /// form stores it, and lookup relies on that stored form.
        /// </summary>
        private class GroupDeleteLogTable_TableName : FormStringControl
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private DWDeleteLogManagement _form;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private DWDeleteLogManagement _element;
            private DWDeleteLogManagement form
            {
                get
                {
                    return _form;
                }

                set
                {
                    _form = value;
                }
            }

            private DWDeleteLogManagement element
            {
                get
                {
                    return _element;
                }

                set
                {
                    _element = value;
                }
            }

            public GroupDeleteLogTable_TableName()
            {
            }
            public GroupDeleteLogTable_TableName(IntPtr _p, Object _c) : base(_p)
            {
                form = (DWDeleteLogManagement)_c;
                element = form;
            }
            public GroupDeleteLogTable_TableName(IntPtr _p) : base(_p)
            {
            }
            public override void lookup()
            {
                bool scopeExited = false;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Norrovia\\AxForm_DWDeleteLogManagement.xpp", "Dynamics.AX.Application.Forms.DWDeleteLogManagement+GroupDeleteLogTable_TableName::lookup", 35u);
                    scopeExited = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DWDeleteLogManagement.lookup", 895972010, "Norrovia");
                    // The lookup is built from form.tablesList, so it offers only the tables that
                    // populateTablesListTmpImpl inserted during init.
                    global::Dynamics.AX.Application.DWDeleteLogTable.lookupTables(this, form.tablesList);
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Norrovia\\AxForm_DWDeleteLogManagement.xpp", "Dynamics.AX.Application.Forms.DWDeleteLogManagement+GroupDeleteLogTable_TableName::lookup", 35u);
                    if (scopeExited)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DWDeleteLogManagement.lookup", 895972010, "Norrovia");
                    }
                }
            }
        }
        /// <summary>
        /// Field-name control in the fields grid; its lookup depends on which DWDeleteLogTable
        /// record is current on the owning form.
        /// </summary>
        private class GridDeleteLogFields_FieldName : FormStringControl
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private DWDeleteLogManagement _form;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private DWDeleteLogManagement _element;
            private DWDeleteLogManagement form
            {
                get
                {
                    return _form;
                }

                set
                {
                    _form = value;
                }
            }

            private DWDeleteLogManagement element
            {
                get
                {
                    return _element;
                }

                set
                {
                    _element = value;
                }
            }

            public GridDeleteLogFields_FieldName()
            {
            }
            public GridDeleteLogFields_FieldName(IntPtr _p, Object _c) : base(_p)
            {
                form = (DWDeleteLogManagement)_c;
                element = form;
            }
            public GridDeleteLogFields_FieldName(IntPtr _p) : base(_p)
            {
            }
            public override void lookup()
            {
                bool scopeExited = false;
                try
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Norrovia\\AxForm_DWDeleteLogManagement.xpp", "Dynamics.AX.Application.Forms.DWDeleteLogManagement+GridDeleteLogFields_FieldName::lookup", 45u);
                    scopeExited = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DWDeleteLogManagement.lookup", 895972010, "Norrovia");
                    // The table name is read through the form's DWDeleteLogTable accessor, so the
                    // offered fields change with the table record that is selected; if the data
                    // source is missing, an empty record supplies the name.
                    global::Dynamics.AX.Application.DWDeleteLogField.lookupFields(this, form.DWDeleteLogTable.TableName);
                }
                finally
                {
                    Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Norrovia\\AxForm_DWDeleteLogManagement.xpp", "Dynamics.AX.Application.Forms.DWDeleteLogManagement+GridDeleteLogFields_FieldName::lookup", 45u);
                    if (scopeExited)
                    {
                        Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DWDeleteLogManagement.lookup", 895972010, "Norrovia");
                    }
                }
            }
        }
        /// <summary>
        /// Called from initImpl before base.init; it adds the quick filter control to the
        /// GroupFilter control of the design and returns the form metadata object.
        /// </summary>
        internal static Form __InitializeExtDesign(FormRun formRun)
        {
            bool scopeExited = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Norrovia\\AxForm_DWDeleteLogManagement.xpp", "Dynamics.AX.Application.Forms.DWDeleteLogManagement::__InitializeExtDesign", 73u);
                scopeExited = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("form:DWDeleteLogManagement.__InitializeExtDesign", 895972010, "Norrovia");
                Form form1 = formRun.form();
                FormBuildDesign newformDesign = null;
                FormBuildControl buildControl = null;
                FormBuildDataSource buildDataSource = null;
                FormBuildDataSource buildDataSource2 = null;
                QuickFilterControlBuild quickFilter = null;

                newformDesign = form1.design();
                buildDataSource = form1.dataSource("DWDeleteLogTable");
                buildDataSource2 = form1.dataSource("DWDeleteLogField");

                // Add Filter Pane
                buildControl = newformDesign.control("GroupFilter") as FormBuildControl;
                // The cast and the call assume a GroupFilter control exists in the design; if it
                // is missing, buildControl is null and this call throws.
                quickFilter = (QuickFilterControlBuild)buildControl.addControlEx("QuickFilterControl", "QuickFilterControl", null, true);
                quickFilter.name("QuickFilterControl");
                quickFilter.width(0, 3);
                // The filter acts on the GridFilter control, and the named column is the one it
                // searches by default.
                quickFilter.targetControlName("GridFilter");
                quickFilter.defaultColumnName("DWDeleteLogTable_DWTableName");
                return form1;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Norrovia\\AxForm_DWDeleteLogManagement.xpp", "Dynamics.AX.Application.Forms.DWDeleteLogManagement::__InitializeExtDesign", 73u);
                if (scopeExited)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("form:DWDeleteLogManagement.__InitializeExtDesign", 895972010, "Norrovia");
                }
            }
        }
    }
}
