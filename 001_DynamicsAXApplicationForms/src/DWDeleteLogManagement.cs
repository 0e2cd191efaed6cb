using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application.Forms
{
    public class DWDeleteLogManagement : FormRun
    {
        private const string XppSourcePath = "xppSource://Source/Dynamicweb\\AxForm_DWDeleteLogManagement.xpp";

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int classId;
        
        public static XppPrePostDelegate initMemberPre;
        
        public static XppPrePostDelegate initMemberPost;
        
        public static XppPrePostDelegate initDataMethodsPre;
        
        public static XppPrePostDelegate initDataMethodsPost;
        
        public static XppPrePostDelegate initPre;
        
        public static XppPrePostDelegate initPost;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DWDeleteLogTable _DWDeleteLogTable;
        
        public FormDataSource DWDeleteLogTable_ds;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Query _DWDeleteLogTable_q;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private QueryRun _DWDeleteLogTable_qr;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DWDeleteLogField _DWDeleteLogField;
        
        public FormDataSource DWDeleteLogField_ds;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Query _DWDeleteLogField_q;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private QueryRun _DWDeleteLogField_qr;
        
        public Form form;
        
        public DWDeleteLogManagement element;
        
        private xArgs xArgs;
        
        private static System.Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions;

        public DWDeleteLogManagement()
        {
            this.__InitFields();
            Args __ax_args = new Args();
            __ax_args.name("DWDeleteLogManagement");
            this.__SetupArgs(__ax_args);
        }

        private void __InitFields()
        {
        }

        public override int handle()
        {
            return DWDeleteLogManagement.classId;
        }
        
        public override int kernelhandle()
        {
            return DWDeleteLogManagement.classId;
        }
        
        [GeneratedCode("xppc", "7.0.0.0")]
        static DWDeleteLogManagement()
        {
            try
            {
                DWDeleteLogManagement.classId = PredefinedFunctions.ClassName2Id("FormRun");
            }
            catch (Exception _ex)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", _ex);
            }
        }
        
        [GeneratedCode("xppc", "7.0.0.0")]
        public override void __InitMember()
        {
            FormDataSource DWDeleteLogTable_ds;
            FormDataSource DWDeleteLogField_ds;
            
            XppPrePostArgs _postArgs = default(XppPrePostArgs);
            try { Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(XppSourcePath, "Dynamics.AX.Application.Forms.DWDeleteLogManagement::__InitMember", 0U);
            DWDeleteLogTable_ds = (FormDataSource) this.dataSource("DWDeleteLogTable");
            this.DWDeleteLogTable_ds = DWDeleteLogTable_ds;
            DWDeleteLogField_ds = (FormDataSource) this.dataSource("DWDeleteLogField");
            this.DWDeleteLogField_ds = DWDeleteLogField_ds;
            if (DWDeleteLogManagement.initMemberPre != null || DWDeleteLogManagement.initMemberPost != null)
            {
                _postArgs = new XppPrePostArgs(this);
                if (DWDeleteLogManagement.initMemberPre != null)
                    DWDeleteLogManagement.initMemberPre(_postArgs);
                
            }
            
            if (DWDeleteLogManagement.initMemberPost != null)
            {
                _postArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                DWDeleteLogManagement.initMemberPost(_postArgs);
                
            }
            } finally { Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(XppSourcePath, "Dynamics.AX.Application.Forms.DWDeleteLogManagement::__InitMember", 0U);}}
        
        [GeneratedCode("xppc", "7.0.0.0")]
        public override void __InitDataMethods()
        {
            XppPrePostArgs _postArgs = default(XppPrePostArgs);try { Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(XppSourcePath, "Dynamics.AX.Application.Forms.DWDeleteLogManagement::__InitDataMethods", 0U);
            if (DWDeleteLogManagement.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions == null)
            {
                DWDeleteLogManagement.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions = FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions("DWDeleteLogManagement");
            }
            
            DWDeleteLogManagement.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions.Invoke(this);
            if (DWDeleteLogManagement.initDataMethodsPre != null || DWDeleteLogManagement.initDataMethodsPost != null)
            {
                _postArgs = new XppPrePostArgs(this);
                if (DWDeleteLogManagement.initDataMethodsPre != null)
                    DWDeleteLogManagement.initDataMethodsPre(_postArgs);
                
            }
            
            if (DWDeleteLogManagement.initDataMethodsPost != null)
            {
                _postArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                DWDeleteLogManagement.initDataMethodsPost(_postArgs);
                
            }
            } finally { Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(XppSourcePath, "Dynamics.AX.Application.Forms.DWDeleteLogManagement::__InitDataMethods", 0U);}}
        
        public override void init()
        {
            XppPrePostArgs _postArgs = default(XppPrePostArgs);
            try { Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(XppSourcePath, "Dynamics.AX.Application.Forms.DWDeleteLogManagement::init", 0U);
            ReflectionCallHelper.TrackFormInitializationMethodStarted("init", this);
            try
            {
                using (ReflectionCallHelper.DisposableInitExtDesignETWEvent())
                {
                    __InitializeExtDesign(this);
                    
                }
                
                if (DWDeleteLogManagement.initPre != null || DWDeleteLogManagement.initPost != null)
                {
                    _postArgs = new XppPrePostArgs(this);
                    if (DWDeleteLogManagement.initPre != null)
                        DWDeleteLogManagement.initPre(_postArgs);
                    
                }
                
                base.init();
                if (DWDeleteLogManagement.initPost != null)
                {
                    _postArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    DWDeleteLogManagement.initPost(_postArgs);
                    
                }
            }
            finally
            {
                ReflectionCallHelper.TrackFormInitializationMethodEnded("init", this);
            }
            } finally { Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(XppSourcePath, "Dynamics.AX.Application.Forms.DWDeleteLogManagement::init", 0U);}}
        
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DWDeleteLogManagement), this);
            }
        }
        
        private DWDeleteLogTable DWDeleteLogTable
        {
            get
            {
                if (this._DWDeleteLogTable == null)
                {
                    FormObjectSet _dsTmpQuery = (FormObjectSet) this.dataSource("DWDeleteLogTable");
                    if (_dsTmpQuery == null)
                    {
                        return new DWDeleteLogTable();
                    }
                    
                    this._DWDeleteLogTable = _dsTmpQuery.cursor() as DWDeleteLogTable;
                }
                
                return this._DWDeleteLogTable;
            }
            set
            {
                this._DWDeleteLogTable = value;
            }
        }
        
        private Query DWDeleteLogTable_q
        {
            get
            {
                if (this._DWDeleteLogTable_q == null)
                {
                    FormObjectSet _dsTmpQuery = (FormObjectSet) this.dataSource("DWDeleteLogTable");
                    this._DWDeleteLogTable_q = ((FormDataSource) _dsTmpQuery).query() as Query;
                }
                
                return this._DWDeleteLogTable_q;
            }
            set
            {
                this._DWDeleteLogTable_q = value;
            }
        }
        
        private QueryRun DWDeleteLogTable_qr
        {
            get
            {
                if (this._DWDeleteLogTable_qr == null)
                {
                    FormObjectSet _dsTmpQuery = (FormObjectSet) this.dataSource("DWDeleteLogTable");
                    this._DWDeleteLogTable_qr = ((FormDataSource) _dsTmpQuery).queryRun() as QueryRun;
                }
                
                return this._DWDeleteLogTable_qr;
            }
            set
            {
                this._DWDeleteLogTable_qr = value;
            }
        }
        
        private DWDeleteLogField DWDeleteLogField
        {
            get
            {
                if (this._DWDeleteLogField == null)
                {
                    FormObjectSet _dsTmpQuery = (FormObjectSet) this.dataSource("DWDeleteLogField");
                    if (_dsTmpQuery == null)
                    {
                        return new DWDeleteLogField();
                    }
                    
                    this._DWDeleteLogField = _dsTmpQuery.cursor() as DWDeleteLogField;
                }
                
                return this._DWDeleteLogField;
            }
            set
            {
                this._DWDeleteLogField = value;
            }
        }
        
        private Query DWDeleteLogField_q
        {
            get
            {
                if (this._DWDeleteLogField_q == null)
                {
                    FormObjectSet _dsTmpQuery = (FormObjectSet) this.dataSource("DWDeleteLogField");
                    this._DWDeleteLogField_q = ((FormDataSource) _dsTmpQuery).query() as Query;
                }
                
                return this._DWDeleteLogField_q;
            }
            set
            {
                this._DWDeleteLogField_q = value;
            }
        }
        
        private QueryRun DWDeleteLogField_qr
        {
            get
            {
                if (this._DWDeleteLogField_qr == null)
                {
                    FormObjectSet _dsTmpQuery = (FormObjectSet) this.dataSource("DWDeleteLogField");
                    this._DWDeleteLogField_qr = ((FormDataSource) _dsTmpQuery).queryRun() as QueryRun;
                }
                
                return this._DWDeleteLogField_qr;
            }
            set
            {
                this._DWDeleteLogField_qr = value;
            }
        }
        
        private void __SetupArgs(xArgs _param_xArgs)
        {
            this.xArgs = _param_xArgs;
            if (this.xArgs.@object() == null)
            {
                this.xArgs.name("DWDeleteLogManagement");
            }
            
            this.element = this;
            base.@new(this.xArgs);
            this.form = base.form();
            this.RegisterXppILImplementation("Forms.DWDeleteLogManagement");
        }
        
        public DWDeleteLogManagement(xArgs _param_xArgs)
        {
            this.__InitFields();
            this.__SetupArgs(_param_xArgs);
        }
        
        internal static Form __InitializeExtDesign([In] FormRun formRun)
        {
            Form _plcRetVal;
            try { Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(XppSourcePath, "Dynamics.AX.Application.Forms.DWDeleteLogManagement::__InitializeExtDesign", 73U);

            Form frameForm = formRun.form();
            FormBuildDesign buildDesign = null;
            FormBuildControl buildControl = null;
            FormBuildDataSource buildDataSourceDWDeleteLogTable = null;
            FormBuildDataSource buildDataSourceDWDeleteLogField = null;
            QuickFilterControlBuild buildQuickFilterControl = null;
            buildDesign = frameForm.design();
            buildDataSourceDWDeleteLogTable = frameForm.dataSource("DWDeleteLogTable");
            buildDataSourceDWDeleteLogField = frameForm.dataSource("DWDeleteLogField");
            buildControl = buildDesign.control("GroupFilter") as FormBuildControl;
            buildQuickFilterControl = (QuickFilterControlBuild) buildControl.addControlEx("QuickFilterControl", "QuickFilterControl", null, true);
            buildQuickFilterControl.name("QuickFilterControl");
            buildQuickFilterControl.width(0, 3);
            buildQuickFilterControl.targetControlName("GridFilter");
            buildQuickFilterControl.defaultColumnName("DWDeleteLogTable_DWTableName");
            _plcRetVal = frameForm;
            } finally { Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(XppSourcePath, "Dynamics.AX.Application.Forms.DWDeleteLogManagement::__InitializeExtDesign", 73U);}return _plcRetVal;
        }
        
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
                    return this._form;
                }
                set
                {
                    this._form = value;
                }
            }
            
            private DWDeleteLogManagement element
            {
                get
                {
                    return this._element;
                }
                set
                {
                    this._element = value;
                }
            }
            
            public GroupDeleteLogTable_TableName() : 
                    base()
            {
            }
            
            public GroupDeleteLogTable_TableName(IntPtr _xPtr, object _formRunIn) : 
                    base(_xPtr)
            {
                this.form = (DWDeleteLogManagement) (_formRunIn);
                this.element = this.form;
            }
            
            public GroupDeleteLogTable_TableName(IntPtr _xPtr) : 
                    base(_xPtr)
            {
            }
            
            public override void lookup()
            {
                try { Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(XppSourcePath, "Dynamics.AX.Application.Forms.DWDeleteLogManagement+GroupDeleteLogTable_TableName::lookup", 10U);
                Dynamics.AX.Application.DWDeleteLogTable.lookupTables(this);
                } finally { Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(XppSourcePath, "Dynamics.AX.Application.Forms.DWDeleteLogManagement+GroupDeleteLogTable_TableName::lookup", 10U);}}
        }
        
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
                    return this._form;
                }
                set
                {
                    this._form = value;
                }
            }
            
            private DWDeleteLogManagement element
            {
                get
                {
                    return this._element;
                }
                set
                {
                    this._element = value;
                }
            }
            
            public GridDeleteLogFields_FieldName() : 
                    base()
            {
            }
            
            public GridDeleteLogFields_FieldName(IntPtr _xPtr, object _formRunIn) : 
                    base(_xPtr)
            {
                this.form = (DWDeleteLogManagement) (_formRunIn);
                this.element = this.form;
            }
            
            public GridDeleteLogFields_FieldName(IntPtr _xPtr) : 
                    base(_xPtr)
            {
            }
            
            public override void lookup()
            {
                try { Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(XppSourcePath, "Dynamics.AX.Application.Forms.DWDeleteLogManagement+GridDeleteLogFields_FieldName::lookup", 20U);
                Dynamics.AX.Application.DWDeleteLogField.lookupFields(this, this.form.DWDeleteLogTable.TableName);
                } finally { Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(XppSourcePath, "Dynamics.AX.Application.Forms.DWDeleteLogManagement+GridDeleteLogFields_FieldName::lookup", 20U);}}
        }
        
        public class DWDeleteLogManagementCoCHelper
        {
            static DWDeleteLogManagementCoCHelper()
            {
            }
        }
    }
}
