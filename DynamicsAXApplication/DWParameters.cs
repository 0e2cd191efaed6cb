namespace Dynamics.AX.Application
{
    using System;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.DataAccess.Kernel;
    using Microsoft.Dynamics.AX.XppExecutionTraces;

    [System.Serializable()]
    [CompilerType(CompilerElementType.Table)]
    [System.Diagnostics.DebuggerTypeProxy(typeof(DWParameters.DWParametersDebuggerProxy))]
    public class DWParameters : Common
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DWParametersId;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_AnonymousUserSharedAcct_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DefaultLanguageCountryCode_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DefaultLanguageId_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DefaultMarkupCode_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DWOrderSourceCodeNonWeb_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DWOrderSourceCodeWeb_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_EcomGroupHierarchy_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_InventSafetyStock_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_key_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DefaultLanguageDescription_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_ProductRelationType1_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_ProductRelationType1Code_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_ProductRelationType2_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_ProductRelationType2Code_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_ProductRelationType3_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_ProductRelationType3Code_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_UserDefaultCountry_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_key_Idx_ID;

        public static XppPrePostDelegate deletePreEventHandler;
        public static XppPrePostDelegate deletePostEventHandler;
        public static XppPrePostDelegate updatePreEventHandler;
        public static XppPrePostDelegate updatePostEventHandler;
        public static XppPrePostDelegate findPreEventHandler;
        public static XppPrePostDelegate findPostEventHandler;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Stack<int> _deleteClrCallState;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Stack<int> _updateClrCallState;

        #pragma warning disable
        public DWParameters() : base(DWParameters.__k_DWParametersId)
        {
        }
        #pragma warning restore

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static DWParameters()
        {
            try
            {
                __k_DWParametersId = PredefinedFunctions.Tablename2id("DWParameters");
                __k_AnonymousUserSharedAcct_ID = PredefinedFunctions.Fieldname2id(__k_DWParametersId,
                                                                                 "AnonymousUserSharedAcct");
                __k_DefaultLanguageCountryCode_ID = PredefinedFunctions.Fieldname2id(
                    __k_DWParametersId,
                    "DefaultLanguageCountryCode");
                __k_DefaultLanguageId_ID = PredefinedFunctions.Fieldname2id(__k_DWParametersId,
                                                                           "DefaultLanguageId");
                __k_DefaultMarkupCode_ID = PredefinedFunctions.Fieldname2id(__k_DWParametersId,
                                                                           "DefaultMarkupCode");
                __k_DWOrderSourceCodeNonWeb_ID = PredefinedFunctions.Fieldname2id(__k_DWParametersId,
                                                                                 "DWOrderSourceCodeNonWeb");
                __k_DWOrderSourceCodeWeb_ID = PredefinedFunctions.Fieldname2id(__k_DWParametersId,
                                                                              "DWOrderSourceCodeWeb");
                __k_EcomGroupHierarchy_ID = PredefinedFunctions.Fieldname2id(__k_DWParametersId,
                                                                            "EcomGroupHierarchy");
                __k_InventSafetyStock_ID = PredefinedFunctions.Fieldname2id(__k_DWParametersId,
                                                                           "InventSafetyStock");
                __k_key_ID = PredefinedFunctions.Fieldname2id(__k_DWParametersId, "key");
                __k_DefaultLanguageDescription_ID = PredefinedFunctions.Fieldname2id(
                    __k_DWParametersId,
                    "DefaultLanguageDescription");
                __k_ProductRelationType1_ID = PredefinedFunctions.Fieldname2id(
                    __k_DWParametersId,
                    "ProductRelationType1");
                __k_ProductRelationType1Code_ID = PredefinedFunctions.Fieldname2id(
                    __k_DWParametersId,
                    "ProductRelationType1Code");
                __k_ProductRelationType2_ID = PredefinedFunctions.Fieldname2id(
                    __k_DWParametersId,
                    "ProductRelationType2");
                __k_ProductRelationType2Code_ID = PredefinedFunctions.Fieldname2id(
                    __k_DWParametersId,
                    "ProductRelationType2Code");
                __k_ProductRelationType3_ID = PredefinedFunctions.Fieldname2id(
                    __k_DWParametersId,
                    "ProductRelationType3");
                __k_ProductRelationType3Code_ID = PredefinedFunctions.Fieldname2id(
                    __k_DWParametersId,
                    "ProductRelationType3Code");
                __k_UserDefaultCountry_ID = PredefinedFunctions.Fieldname2id(__k_DWParametersId,
                                                                            "UserDefaultCountry");
                __k_key_Idx_ID = PredefinedFunctions.Indexname2id(__k_DWParametersId, "key");
            }
            catch (System.Exception exception)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime",
                                                      exception);
            }
        }

        public DWParameters(int tableId) : base(tableId)
        {
        }

        public DWParameters(ICursor cursor) : base(cursor)
        {
        }

        #pragma warning disable
        /// <summary>When overridden, instantiates the most derived table type</summary>
        /// <returns>a new instance of the DWParameters table type</returns>
        public override Common makeRecord()
        {
            return new DWParameters();
        }
        #pragma warning restore

        #pragma warning disable
        public override System.Boolean HasOverridenDeleteMethod()
        {
            return true;
        }
        #pragma warning restore

        #pragma warning disable
        public override System.Boolean HasOverridenUpdateMethod()
        {
            return true;
        }
        #pragma warning restore

        #pragma warning disable
        public string AnonymousUserSharedAcct
        {
            get
            {
                return (string)this.Field(DWParameters.__k_AnonymousUserSharedAcct_ID);
            }
            set
            {
                this.FieldSet(value, DWParameters.__k_AnonymousUserSharedAcct_ID);
            }
        }
        #pragma warning restore

        #pragma warning disable
        public string DefaultLanguageCountryCode
        {
            get
            {
                return (string)this.Field(DWParameters.__k_DefaultLanguageCountryCode_ID);
            }
            set
            {
                this.FieldSet(value, DWParameters.__k_DefaultLanguageCountryCode_ID);
            }
        }
        #pragma warning restore

        #pragma warning disable
        public string DefaultLanguageId
        {
            get
            {
                return (string)this.Field(DWParameters.__k_DefaultLanguageId_ID);
            }
            set
            {
                this.FieldSet(value, DWParameters.__k_DefaultLanguageId_ID);
            }
        }
        #pragma warning restore

        #pragma warning disable
        public string DefaultMarkupCode
        {
            get
            {
                return (string)this.Field(DWParameters.__k_DefaultMarkupCode_ID);
            }
            set
            {
                this.FieldSet(value, DWParameters.__k_DefaultMarkupCode_ID);
            }
        }
        #pragma warning restore

        #pragma warning disable
        public string DWOrderSourceCodeNonWeb
        {
            get
            {
                return (string)this.Field(DWParameters.__k_DWOrderSourceCodeNonWeb_ID);
            }
            set
            {
                this.FieldSet(value, DWParameters.__k_DWOrderSourceCodeNonWeb_ID);
            }
        }
        #pragma warning restore

        #pragma warning disable
        public string DWOrderSourceCodeWeb
        {
            get
            {
                return (string)this.Field(DWParameters.__k_DWOrderSourceCodeWeb_ID);
            }
            set
            {
                this.FieldSet(value, DWParameters.__k_DWOrderSourceCodeWeb_ID);
            }
        }
        #pragma warning restore

        #pragma warning disable
        public long EcomGroupHierarchy
        {
            get
            {
                return (long)this.Field(DWParameters.__k_EcomGroupHierarchy_ID);
            }
            set
            {
                this.FieldSet(value, DWParameters.__k_EcomGroupHierarchy_ID);
            }
        }
        #pragma warning restore

        #pragma warning disable
        public System.Decimal InventSafetyStock
        {
            get
            {
                return (System.Decimal)this.Field(DWParameters.__k_InventSafetyStock_ID);
            }
            set
            {
                this.FieldSet(value, DWParameters.__k_InventSafetyStock_ID);
            }
        }
        #pragma warning restore

        #pragma warning disable
        public System.Int32 key
        {
            get
            {
                return (System.Int32)this.Field(DWParameters.__k_key_ID);
            }
            set
            {
                this.FieldSet(value, DWParameters.__k_key_ID);
            }
        }
        #pragma warning restore

        #pragma warning disable
        public string DefaultLanguageDescription
        {
            get
            {
                return (string)this.Field(DWParameters.__k_DefaultLanguageDescription_ID);
            }
            set
            {
                this.FieldSet(value, DWParameters.__k_DefaultLanguageDescription_ID);
            }
        }
        #pragma warning restore

        #pragma warning disable
        public long ProductRelationType1
        {
            get
            {
                return (long)this.Field(DWParameters.__k_ProductRelationType1_ID);
            }
            set
            {
                this.FieldSet(value, DWParameters.__k_ProductRelationType1_ID);
            }
        }
        #pragma warning restore

        #pragma warning disable
        public string ProductRelationType1Code
        {
            get
            {
                return (string)this.Field(DWParameters.__k_ProductRelationType1Code_ID);
            }
            set
            {
                this.FieldSet(value, DWParameters.__k_ProductRelationType1Code_ID);
            }
        }
        #pragma warning restore

        #pragma warning disable
        public long ProductRelationType2
        {
            get
            {
                return (long)this.Field(DWParameters.__k_ProductRelationType2_ID);
            }
            set
            {
                this.FieldSet(value, DWParameters.__k_ProductRelationType2_ID);
            }
        }
        #pragma warning restore

        #pragma warning disable
        public string ProductRelationType2Code
        {
            get
            {
                return (string)this.Field(DWParameters.__k_ProductRelationType2Code_ID);
            }
            set
            {
                this.FieldSet(value, DWParameters.__k_ProductRelationType2Code_ID);
            }
        }
        #pragma warning restore

        #pragma warning disable
        public long ProductRelationType3
        {
            get
            {
                return (long)this.Field(DWParameters.__k_ProductRelationType3_ID);
            }
            set
            {
                this.FieldSet(value, DWParameters.__k_ProductRelationType3_ID);
            }
        }
        #pragma warning restore

        #pragma warning disable
        public string ProductRelationType3Code
        {
            get
            {
                return (string)this.Field(DWParameters.__k_ProductRelationType3Code_ID);
            }
            set
            {
                this.FieldSet(value, DWParameters.__k_ProductRelationType3Code_ID);
            }
        }
        #pragma warning restore

        #pragma warning disable
        public string UserDefaultCountry
        {
            get
            {
                return (string)this.Field(DWParameters.__k_UserDefaultCountry_ID);
            }
            set
            {
                this.FieldSet(value, DWParameters.__k_UserDefaultCountry_ID);
            }
        }
        #pragma warning restore

        #pragma warning disable
        public override System.Int32 __tablehandle()
        {
            return DWParameters.__k_DWParametersId;
        }
        #pragma warning restore

        #pragma warning disable
        public new DWParameters orig()
        {
            Common tmp = base.orig();
            DWParameters result;

            if (tmp.GetType() != typeof(Common))
            {
                result = (DWParameters)tmp.GetMapTable();
            }
            else
            {
                result = new DWParameters();
                result.SetNullCursor();
            }

            return result;
        }
        #pragma warning restore

        #pragma warning disable
        public new DWParameters data()
        {
            Common tmp = base.data();
            DWParameters result;

            if (tmp.GetType() != typeof(Common))
            {
                result = (DWParameters)tmp.GetMapTable();
            }
            else
            {
                result = new DWParameters();
                result.SetNullCursor();
            }

            return result;
        }
        #pragma warning restore

        #pragma warning disable
        public new DWParameters data(Common _common)
        {
            Common tmp = base.data(_common);
            DWParameters result;

            if (tmp.GetType() != typeof(Common))
            {
                result = (DWParameters)tmp.GetMapTable();
            }
            else
            {
                result = new DWParameters();
                result.SetNullCursor();
            }

            return result;
        }
        #pragma warning restore

        #pragma warning disable
        [System.Diagnostics.DebuggerHidden()]
        public override void delete()
        {
            if (DWParametersCoCHelper.deleteList.Count <= 0)
            {
                if (DWParametersCoCHelper.s_Delete != null)
                    DWParametersCoCHelper.s_Delete(this);
                else
                    this.delete_Post();
                return;
            }

            if (_deleteClrCallState == null)
                _deleteClrCallState = new System.Collections.Generic.Stack<int>();

            _deleteClrCallState.Push(0);

            try
            {
                DWParametersCoCHelper.Call_Delete(this);
            }
            finally
            {
                _deleteClrCallState.Pop();

                if (_deleteClrCallState.Count <= 0)
                    _deleteClrCallState = null;
            }
        }
        #pragma warning restore

        #pragma warning disable
        public void delete_Post()
        {
            XppPrePostArgs xppEventArgs;
            bool needsPublisherExit = false;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    @"xppSource://Source/Norrovia\AxTable_DWParameters.xpp",
                    "Dynamics.AX.Application.DWParameters::delete",
                    6);
                needsPublisherExit = ManagedSessionState.EnterPublisherScope("table:DWParameters.delete", 895972010,
                                                                             "Norrovia");

                if (DWParameters.deletePreEventHandler != null ||
                    DWParameters.deletePostEventHandler != null)
                {
                    xppEventArgs = new XppPrePostArgs(this);

                    if (DWParameters.deletePreEventHandler != null)
                        DWParameters.deletePreEventHandler(
                            xppEventArgs);
                }

                throw XppExceptions.Throw((int)Global.error(LabelHelper.GetLabel("SYS", "@SYS23721")));
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    @"xppSource://Source/Norrovia\AxTable_DWParameters.xpp",
                    "Dynamics.AX.Application.DWParameters::delete", 6);
                {
                    if (needsPublisherExit)
                        ManagedSessionState.LeavePublisherScope("table:DWParameters.delete", 895972010, "Norrovia");
                }
            }
        }
        #pragma warning restore

        #pragma warning disable
        [System.Diagnostics.DebuggerHidden()]
        public override void update()
        {
            if (DWParametersCoCHelper.updateList.Count <= 0)
            {
                if (DWParametersCoCHelper.s_Update != null)
                    DWParametersCoCHelper.s_Update(this);
                else
                    this.update_Post();
                return;
            }

            if (_updateClrCallState == null)
                _updateClrCallState = new System.Collections.Generic.Stack<int>();

            _updateClrCallState.Push(0);

            try
            {
                DWParametersCoCHelper.Call_Update(this);
            }
            finally
            {
                _updateClrCallState.Pop();

                if (_updateClrCallState.Count <= 0)
                    _updateClrCallState = null;
            }
        }
        #pragma warning restore

        #pragma warning disable
        public void update_Post()
        {
            XppPrePostArgs xppEventArgs = null;
            bool needsPublisherExit = false;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    @"xppSource://Source/Norrovia\AxTable_DWParameters.xpp",
                    "Dynamics.AX.Application.DWParameters::update",
                    12);
                needsPublisherExit = ManagedSessionState.EnterPublisherScope("table:DWParameters.update", 895972010,
                                                                             "Norrovia");

                if (DWParameters.updatePreEventHandler != null ||
                    DWParameters.updatePostEventHandler != null)
                {
                    xppEventArgs = new XppPrePostArgs(this);

                    if (DWParameters.updatePreEventHandler != null)
                        DWParameters.updatePreEventHandler(
                            xppEventArgs);
                }

                base.Update();

                PredefinedFunctions.Flush(DWParameters.__k_DWParametersId);

                if (DWParameters.updatePostEventHandler != null)
                {
                    xppEventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    DWParameters.updatePostEventHandler(xppEventArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    @"xppSource://Source/Norrovia\AxTable_DWParameters.xpp",
                    "Dynamics.AX.Application.DWParameters::update", 12);
                {
                    if (needsPublisherExit)
                        ManagedSessionState.LeavePublisherScope("table:DWParameters.update", 895972010, "Norrovia");
                }
            }
        }
        #pragma warning restore

        #pragma warning disable
        [System.Diagnostics.DebuggerHidden()]
        public static DWParameters find()
        {
            if (DWParametersCoCHelper.findList.Count <= 0)
            {
                if (DWParametersCoCHelper.s_find != null)
                    return DWParametersCoCHelper.s_find();
                else
                    return find_Post();
            }

            if (find_ClrCallState == null)
                find_ClrCallState = new System.Collections.Generic.Stack<int>();

            find_ClrCallState.Push(0);

            try
            {
                return DWParametersCoCHelper.Call_find(null);
            }
            finally
            {
                find_ClrCallState.Pop();

                if (find_ClrCallState.Count <= 0)
                    find_ClrCallState = null;
            }
        }
        #pragma warning restore

        #pragma warning disable
        public static DWParameters find_Post()
        {
            XppPrePostArgs xppEventArgs = null;
            DWParameters ret;
            bool needsPublisherExit = false;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    @"xppSource://Source/Norrovia\AxTable_DWParameters.xpp",
                    "Dynamics.AX.Application.DWParameters::find",
                    28);
                needsPublisherExit = ManagedSessionState.EnterPublisherScope("table:DWParameters.find", 895972010,
                                                                             "Norrovia");

                if (DWParameters.findPreEventHandler !=
                    null ||
                    DWParameters.findPostEventHandler !=
                    null)
                {
                    xppEventArgs = new XppPrePostArgs(null);

                    if (DWParameters.findPreEventHandler != null)
                        DWParameters.findPreEventHandler(
                            xppEventArgs);
                }

                DWParameters ret_0;

                {
                    DWParameters query;

                    query = new DWParameters();
                    query.Find(query.__tablehandle());
                    query.Index(DWParameters.__k_key_Idx_ID);
                    query.FirstOnly();

                    DWParameters DWParameters1;

                    DWParameters1 = query;

                    PredefinedFunctions.Where(
                        PredefinedFunctions.newBinNode(
                            PredefinedFunctions.newFieldExpr(DWParameters1, DWParameters.__k_key_ID),
                            new valueNode(0), 18),
                        query);
                    query.EndFind();
                    ret_0 = query;
                }

                if (DWParameters.findPostEventHandler != null)
                {
                    xppEventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppEventArgs.setReturnValue(ret_0);
                    DWParameters.findPostEventHandler(
                        xppEventArgs);

                    object returnValue = CastHelper.ObjectToCommon(xppEventArgs.getReturnValue());
                    Common returnedRecord = returnValue as Common;

                    if (returnValue != null && returnValue.GetType() != typeof(Common) && returnedRecord != null)
                    {
                        ret_0 = (DWParameters)returnedRecord.GetMapTable();
                    }
                    else
                    {
                        ret_0 = new DWParameters();
                        ret_0.SetNullCursor();
                    }
                }

                ret = ret_0;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    @"xppSource://Source/Norrovia\AxTable_DWParameters.xpp",
                    "Dynamics.AX.Application.DWParameters::find", 28);
                {
                    if (needsPublisherExit)
                        ManagedSessionState.LeavePublisherScope("table:DWParameters.find", 895972010, "Norrovia");
                }
            }

            return ret;
        }
        #pragma warning restore

        public static System.Collections.Generic.Stack<int> find_ClrCallState
        {
            get
            {
                return (System.Collections.Generic.Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(
                    XppSessionStaticVariableHelper.GetKey((long)typeof(DWParameters).TypeHandle.Value, 1));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(
                    XppSessionStaticVariableHelper.GetKey((long)typeof(DWParameters).TypeHandle.Value, 1), value);
            }
        }

        #pragma warning disable
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DWParameters), this);
            }
        }
        #pragma warning restore

        public class DWParametersCoCHelper
        {
            public static DeleteDelegate s_Delete;
            public static UpdateDelegate s_Update;
            public static FindDelegate s_find;

            public static System.Collections.Generic.List<DeleteDelegate> deleteList =
                new System.Collections.Generic.List<DeleteDelegate>();
            public static System.Collections.Generic.List<System.Type> deleteTypeList =
                new System.Collections.Generic.List<System.Type>();
            public static System.Collections.Generic.List<UpdateDelegate> updateList =
                new System.Collections.Generic.List<UpdateDelegate>();
            public static System.Collections.Generic.List<System.Type> updateTypeList =
                new System.Collections.Generic.List<System.Type>();
            public static System.Collections.Generic.List<FindDelegate> findList =
                new System.Collections.Generic.List<FindDelegate>();

            [System.Diagnostics.DebuggerHidden()]
            public static void Call_Delete(DWParameters _this)
            {
                System.Collections.Generic.Stack<int> callState = _this._deleteClrCallState;

                if (callState != null && deleteList != null && callState.Count != 0)
                {
                    int id = callState.Peek();

                    if (id < deleteList.Count)
                    {
                        while (id < deleteTypeList.Count)
                        {
                            if (_this.GetType().Equals(deleteTypeList[id]) ||
                                _this.GetType().IsSubclassOf(deleteTypeList[id]))
                                break;

                            id++;
                        }

                        if (id < deleteList.Count)
                        {
                            DeleteDelegate eventHandler = deleteList[id];
                            callState.Pop();
                            callState.Push(id + 1);
                            eventHandler(_this);
                            return;
                        }

                        callState.Pop();
                        callState.Push(id);
                    }
                }

                if (s_Delete != null)
                {
                    s_Delete(_this);
                    return;
                }

                _this.delete_Post();
            }

            [System.Diagnostics.DebuggerHidden()]
            public static void Call_Update(DWParameters _this)
            {
                System.Collections.Generic.Stack<int> callState = _this._updateClrCallState;

                if (callState != null && updateList != null && callState.Count != 0)
                {
                    int id = callState.Peek();

                    if (id < updateList.Count)
                    {
                        while (id < updateTypeList.Count)
                        {
                            if (_this.GetType().Equals(updateTypeList[id]) ||
                                _this.GetType().IsSubclassOf(updateTypeList[id]))
                                break;

                            id++;
                        }

                        if (id < updateList.Count)
                        {
                            UpdateDelegate eventHandler = updateList[id];
                            callState.Pop();
                            callState.Push(id + 1);
                            eventHandler(_this);
                            return;
                        }

                        callState.Pop();
                        callState.Push(id);
                    }
                }

                if (s_Update != null)
                {
                    s_Update(_this);
                    return;
                }

                _this.update_Post();
            }

            [System.Diagnostics.DebuggerHidden()]
            public static DWParameters Call_find(DWParameters _this)
            {
                System.Collections.Generic.Stack<int> callState = DWParameters.find_ClrCallState;

                if (callState != null && findList != null && callState.Count != 0)
                {
                    int id = callState.Peek();

                    if (id < findList.Count)
                    {
                        FindDelegate eventHandler = findList[id];
                        callState.Pop();
                        callState.Push(id + 1);
                        return eventHandler();
                    }
                }

                if (s_find != null)
                {
                    return s_find();
                }

                return DWParameters.find_Post();
            }
        }

        public class DWParametersDebuggerProxy
        {
            private DWParameters debuggedObject;

            public DWParametersDebuggerProxy(DWParameters debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }

            public string AnonymousUserSharedAcct
            {
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay("AnonymousUserSharedAcct");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("AnonymousUserSharedAcct", value);
                }
            }

            public string DefaultLanguageCountryCode
            {
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay("DefaultLanguageCountryCode");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("DefaultLanguageCountryCode", value);
                }
            }

            public string DefaultLanguageId
            {
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay("DefaultLanguageId");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("DefaultLanguageId", value);
                }
            }

            public string DefaultMarkupCode
            {
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay("DefaultMarkupCode");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("DefaultMarkupCode", value);
                }
            }

            public string DWOrderSourceCodeNonWeb
            {
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay("DWOrderSourceCodeNonWeb");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("DWOrderSourceCodeNonWeb", value);
                }
            }

            public string DWOrderSourceCodeWeb
            {
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay("DWOrderSourceCodeWeb");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("DWOrderSourceCodeWeb", value);
                }
            }

            public object EcomGroupHierarchy
            {
                get
                {
                    return (object)this.debuggedObject.GetDebuggerDisplay("EcomGroupHierarchy");
                }
                set
                {
                    this.debuggedObject.SetInt64FieldValue("EcomGroupHierarchy", value);
                }
            }

            public System.Decimal? InventSafetyStock
            {
                get
                {
                    return (System.Decimal?)this.debuggedObject.GetDebuggerDisplay("InventSafetyStock");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("InventSafetyStock", value);
                }
            }

            public System.Int32? key
            {
                get
                {
                    return (System.Int32?)this.debuggedObject.GetDebuggerDisplay("key");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("key", value);
                }
            }

            public string DefaultLanguageDescription
            {
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay("DefaultLanguageDescription");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("DefaultLanguageDescription", value);
                }
            }

            public object ProductRelationType1
            {
                get
                {
                    return (object)this.debuggedObject.GetDebuggerDisplay("ProductRelationType1");
                }
                set
                {
                    this.debuggedObject.SetInt64FieldValue("ProductRelationType1", value);
                }
            }

            public string ProductRelationType1Code
            {
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay("ProductRelationType1Code");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("ProductRelationType1Code", value);
                }
            }

            public object ProductRelationType2
            {
                get
                {
                    return (object)this.debuggedObject.GetDebuggerDisplay("ProductRelationType2");
                }
                set
                {
                    this.debuggedObject.SetInt64FieldValue("ProductRelationType2", value);
                }
            }

            public string ProductRelationType2Code
            {
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay("ProductRelationType2Code");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("ProductRelationType2Code", value);
                }
            }

            public object ProductRelationType3
            {
                get
                {
                    return (object)this.debuggedObject.GetDebuggerDisplay("ProductRelationType3");
                }
                set
                {
                    this.debuggedObject.SetInt64FieldValue("ProductRelationType3", value);
                }
            }

            public string ProductRelationType3Code
            {
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay("ProductRelationType3Code");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("ProductRelationType3Code", value);
                }
            }

            public string UserDefaultCountry
            {
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay("UserDefaultCountry");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("UserDefaultCountry", value);
                }
            }

            public object Base_Fields
            {
                get
                {
                    TableSystemFields sysFields = new TableSystemFields(this.debuggedObject);
                    return sysFields;
                }
            }

            public object Extension_Fields
            {
                get
                {
                    TableExtensionFields extFields = new TableExtensionFields(this.debuggedObject);
                    return extFields;
                }
            }
        }

        public delegate void DeleteDelegate(DWParameters _this);

        public delegate DWParameters FindDelegate();

        public delegate void UpdateDelegate(DWParameters _this);
    }
}
