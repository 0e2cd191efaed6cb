namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using Microsoft.Dynamics.Ax.Xpp;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.InteropServices;

    [CompilerType(CompilerElementType.Class)]
    public partial class DWDeleteLogCreate : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DWDeleteLogCreateId;
        public Common buffer;
        public DWDeleteLogUpdateType updateType;
        public static XppPrePostDelegate create_Pre;
        public static XppPrePostDelegate create_Post;
        public static XppPrePostDelegate parmBuffer_Pre;
        public static XppPrePostDelegate parmBuffer_Post;
        public static XppPrePostDelegate parmUpdateType_Pre;
        public static XppPrePostDelegate parmUpdateType_Post;
        public static XppPrePostDelegate construct_Pre;
        public static XppPrePostDelegate construct_Post;
        private Stack<int> __CoCstack;
        private Stack<int> __CoC2stack;
        private Stack<int> __CoC4stack;
        private Stack<int> __CoC6stack;
        private Stack<int> __CoC8stack;
        private Stack<int> __CoCAstack;

        [DebuggerHidden]
        public DWDeleteLogCreate()
        {
            this.__InitFields();
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static DWDeleteLogCreate()
        {
            try
            {
                __k_DWDeleteLogCreateId = PredefinedFunctions.ClassName2Id("DWDeleteLogCreate");
            }
            catch (Exception exception)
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

        [EditorBrowsable(EditorBrowsableState.Never), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        protected static bool __k_staticFieldsInitialized
        {
            get
            {
                return CastHelper.ToBoolean(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(DWDeleteLogCreate).TypeHandle.Value, 1)));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(DWDeleteLogCreate).TypeHandle.Value, 1), value);
            }
        }

        private void __InitFields()
        {
            __InitStaticFields();
            this.buffer = new Common();
        }

        public override int handle()
        {
            return __k_DWDeleteLogCreateId;
        }

        [DebuggerHidden]
        public virtual void create()
        {
            try
            {
                if (this.__CoCstack == null)
                {
                    this.__CoCstack = new Stack<int>();
                }
                this.__CoCstack.Push(0);
                DWDeleteLogCreateCoCHelper.NextTarget0(this);
            }
            finally
            {
                this.__CoCstack.Pop();
            }
        }

        public void __BaseCreate()
        {
            XppPrePostArgs args = null;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxClass_DWDeleteLogCreate.xpp", "Dynamics.AX.Application.DWDeleteLogCreate::create", 30u);
                if ((create_Pre != null) || (create_Post != null))
                {
                    args = new XppPrePostArgs(this);
                    if (create_Pre != null)
                    {
                        create_Pre(args);
                    }
                }
                DWDeleteLog newDeleteLog = new DWDeleteLog();
                DWDeleteLogTable deleteLogTable = new DWDeleteLogTable();
                if (TrueFalseHelper.TrueFalse(this.buffer) ? this.isRecordUnderDeleteManagement() : false)
                {
                    PredefinedFunctions.ttsbegin();
                    deleteLogTable = DWDeleteLogTable.findByTableId(this.buffer.TableId);
                    newDeleteLog.TableIdentifier = this.buffer.TableId;
                    newDeleteLog.TableName = EdtHelper.GetEdtStringTruncated(deleteLogTable.DWTableName, "TableName");
                    newDeleteLog.RefRecId = this.buffer.RecId;
                    newDeleteLog.UpdateType = this.updateType;
                    newDeleteLog.Insert();
                    this.createFieldValues(newDeleteLog.RecId);
                    PredefinedFunctions.ttscommit();
                }
                if (create_Post != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    create_Post(args);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxClass_DWDeleteLogCreate.xpp", "Dynamics.AX.Application.DWDeleteLogCreate::create", 30u);
            }
        }

        [DebuggerHidden]
        protected virtual void createFieldValue(long _deleteLogRecId, DWDeleteLogField _deleteLogField)
        {
            try
            {
                if (this.__CoC2stack == null)
                {
                    this.__CoC2stack = new Stack<int>();
                }
                this.__CoC2stack.Push(0);
                DWDeleteLogCreateCoCHelper.NextTarget2(this, _deleteLogRecId, _deleteLogField);
            }
            finally
            {
                this.__CoC2stack.Pop();
            }
        }

        protected void __BaseCreateFieldValue(long _deleteLogRecId, DWDeleteLogField _deleteLogField)
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxClass_DWDeleteLogCreate.xpp", "Dynamics.AX.Application.DWDeleteLogCreate::createFieldValue", 47u);
                DWDeleteLogFieldValue deleteLogFieldValue = new DWDeleteLogFieldValue();
                deleteLogFieldValue.Clear();
                deleteLogFieldValue.DWDeleteLog = _deleteLogRecId;
                deleteLogFieldValue.DWFieldName = EdtHelper.GetEdtStringTruncated(_deleteLogField.DWFieldName, "FieldName");
                deleteLogFieldValue.FieldValue = EdtHelper.GetEdtStringTruncated(this.getFieldValue(_deleteLogField), "FieldValue");
                deleteLogFieldValue.Insert();
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxClass_DWDeleteLogCreate.xpp", "Dynamics.AX.Application.DWDeleteLogCreate::createFieldValue", 47u);
            }
        }

        private void createFieldValues(long _deleteLogRecId)
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxClass_DWDeleteLogCreate.xpp", "Dynamics.AX.Application.DWDeleteLogCreate::createFieldValues", 66u);
                DWDeleteLogField deleteLogField = new DWDeleteLogField();
                if (TrueFalseHelper.TrueFalse(_deleteLogRecId))
                {
                    deleteLogField.Search(deleteLogField.__tablehandle());
                    DWDeleteLogField fieldSource = deleteLogField;
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(fieldSource, DWDeleteLogField.__k_TableName_ID), new valueNode(PredefinedFunctions.Tableid2name(this.buffer.TableId)), 18), deleteLogField);
                    while (deleteLogField.NextRec())
                    {
                        this.createFieldValue(_deleteLogRecId, deleteLogField);
                    }
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxClass_DWDeleteLogCreate.xpp", "Dynamics.AX.Application.DWDeleteLogCreate::createFieldValues", 66u);
            }
        }

        [DebuggerHidden]
        protected virtual string getFieldValue(DWDeleteLogField _deleteLogField)
        {
            try
            {
                if (this.__CoC4stack == null)
                {
                    this.__CoC4stack = new Stack<int>();
                }
                this.__CoC4stack.Push(0);
                return (string) DWDeleteLogCreateCoCHelper.NextTarget4(this, _deleteLogField);
            }
            finally
            {
                this.__CoC4stack.Pop();
            }
        }

        protected string __BaseGetFieldValue(DWDeleteLogField _deleteLogField)
        {
            string str;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxClass_DWDeleteLogCreate.xpp", "Dynamics.AX.Application.DWDeleteLogCreate::getFieldValue", 85u);
                int _fields = 0;
                string evalString = EdtHelper.GetEdtStringTruncated("", "FieldValue");
                _fields = PredefinedFunctions.Fieldname2id(this.buffer.TableId, _deleteLogField.FieldName);
                if (_fields != 0)
                {
                    evalString = EdtHelper.GetEdtStringTruncated(CastHelper.ObjectToString(this.buffer.LoadField(_fields)), "FieldValue");
                }
                str = evalString;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxClass_DWDeleteLogCreate.xpp", "Dynamics.AX.Application.DWDeleteLogCreate::getFieldValue", 85u);
            }
            return str;
        }

        [DebuggerHidden]
        protected virtual bool isRecordUnderDeleteManagement()
        {
            try
            {
                if (this.__CoC6stack == null)
                {
                    this.__CoC6stack = new Stack<int>();
                }
                this.__CoC6stack.Push(0);
                return (bool) DWDeleteLogCreateCoCHelper.NextTarget6(this);
            }
            finally
            {
                this.__CoC6stack.Pop();
            }
        }

        [DebuggerHidden, EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod]
        public virtual Common parmBuffer(Common _buffer, [Optional, DefaultParameterValue(true)] bool _set_buffer)
        {
            if (_set_buffer)
            {
                _buffer = this.buffer;
            }
            try
            {
                if (this.__CoC8stack == null)
                {
                    this.__CoC8stack = new Stack<int>();
                }
                this.__CoC8stack.Push(0);
                return (Common) DWDeleteLogCreateCoCHelper.NextTarget8(this, _buffer, _set_buffer);
            }
            finally
            {
                this.__CoC8stack.Pop();
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod]
        public Common __ParmBuffer(Common _buffer, [Optional, DefaultParameterValue(true)] bool _set_buffer)
        {
            XppPrePostArgs args = null;
            Common result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxClass_DWDeleteLogCreate.xpp", "Dynamics.AX.Application.DWDeleteLogCreate::parmBuffer", 113u);
                if ((parmBuffer_Pre != null) || (parmBuffer_Post != null))
                {
                    args = new XppPrePostArgs(this);
                    if (parmBuffer_Pre != null)
                    {
                        args.addArg("_buffer", _buffer);
                        parmBuffer_Pre(args);
                        object preBuffer = CastHelper.ObjectToCommon(args.getArg("_buffer"));
                        if (preBuffer != null)
                        {
                            _buffer = (Common) preBuffer;
                        }
                        else
                        {
                            _buffer = new Common();
                            _buffer.SetNullCursor();
                        }
                    }
                }
                this.buffer = _buffer;
                result = this.buffer;
                if (parmBuffer_Post != null)
                {
                    args.setArg("_buffer", _buffer);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    parmBuffer_Post(args);
                    object postBuffer = CastHelper.ObjectToCommon(args.getArg("_buffer"));
                    if (postBuffer != null)
                    {
                        _buffer = (Common) postBuffer;
                    }
                    else
                    {
                        _buffer = new Common();
                        _buffer.SetNullCursor();
                    }
                    object returnValue = CastHelper.ObjectToCommon(args.getReturnValue());
                    if (returnValue != null)
                    {
                        result = (Common) returnValue;
                    }
                    else
                    {
                        result = new Common();
                        result.SetNullCursor();
                    }
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxClass_DWDeleteLogCreate.xpp", "Dynamics.AX.Application.DWDeleteLogCreate::parmBuffer", 113u);
            }
            return result;
        }

        [DebuggerHidden, OptionalParameterGeneratedMethod, EditorBrowsable(EditorBrowsableState.Never)]
        public virtual DWDeleteLogUpdateType parmUpdateType(DWDeleteLogUpdateType _updateType, [Optional, DefaultParameterValue(true)] bool _set_updateType)
        {
            if (_set_updateType)
            {
                _updateType = this.updateType;
            }
            try
            {
                if (this.__CoCAstack == null)
                {
                    this.__CoCAstack = new Stack<int>();
                }
                this.__CoCAstack.Push(0);
                return (DWDeleteLogUpdateType) DWDeleteLogCreateCoCHelper.NextTargetA(this, _updateType, _set_updateType);
            }
            finally
            {
                this.__CoCAstack.Pop();
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod]
        public DWDeleteLogUpdateType __ParmUpdateType(DWDeleteLogUpdateType _updateType, [Optional, DefaultParameterValue(true)] bool _set_updateType)
        {
            XppPrePostArgs args = null;
            DWDeleteLogUpdateType type;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxClass_DWDeleteLogCreate.xpp", "Dynamics.AX.Application.DWDeleteLogCreate::parmUpdateType", 124u);
                if ((parmUpdateType_Pre != null) || (parmUpdateType_Post != null))
                {
                    args = new XppPrePostArgs(this);
                    if (parmUpdateType_Pre != null)
                    {
                        args.addArg("_updateType", _updateType);
                        parmUpdateType_Pre(args);
                        _updateType = (DWDeleteLogUpdateType) CastHelper.ObjectToInt(args.getArg("_updateType"));
                    }
                }
                this.updateType = _updateType;
                type = this.updateType;
                if (parmUpdateType_Post != null)
                {
                    args.setArg("_updateType", _updateType);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(type);
                    parmUpdateType_Post(args);
                    _updateType = (DWDeleteLogUpdateType) CastHelper.ObjectToInt(args.getArg("_updateType"));
                    type = (DWDeleteLogUpdateType) CastHelper.ObjectToInt(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxClass_DWDeleteLogCreate.xpp", "Dynamics.AX.Application.DWDeleteLogCreate::parmUpdateType", 124u);
            }
            return type;
        }

        [DebuggerHidden]
        public static DWDeleteLogCreate construct(Common _common, DWDeleteLogUpdateType _updateType)
        {
            try
            {
                if (__CstaticHelper == null)
                {
                    __CstaticHelper = new Stack<int>();
                }
                __CstaticHelper.Push(0);
                return (DWDeleteLogCreate) DWDeleteLogCreateCoCHelper.NextTargetC(null, _common, _updateType);
            }
            finally
            {
                __CstaticHelper.Pop();
            }
        }

        public static DWDeleteLogCreate __Construct(Common _common, DWDeleteLogUpdateType _updateType)
        {
            XppPrePostArgs args = null;
            __InitStaticFields();
            DWDeleteLogCreate create;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxClass_DWDeleteLogCreate.xpp", "Dynamics.AX.Application.DWDeleteLogCreate::construct", 163u);
                if ((construct_Pre != null) || (construct_Post != null))
                {
                    args = new XppPrePostArgs(null);
                    if (construct_Pre != null)
                    {
                        args.addArg("_common", _common);
                        args.addArg("_updateType", _updateType);
                        construct_Pre(args);
                        object preCommon = CastHelper.ObjectToCommon(args.getArg("_common"));
                        if (preCommon != null)
                        {
                            _common = (Common) preCommon;
                        }
                        else
                        {
                            _common = new Common();
                            _common.SetNullCursor();
                        }
                        _updateType = (DWDeleteLogUpdateType) CastHelper.ObjectToInt(args.getArg("_updateType"));
                    }
                }
                DWDeleteLogCreate deleteLogCreate = null;
                int tableId = _common.TableId;
                if (EqualHelper.Equal(tableId, EcoResCategory.__k_EcoResCategoryId))
                {
                    deleteLogCreate = new DWDeleteLogCreate_EcoResCategory();
                }
                else if (EqualHelper.Equal(tableId, InventTable.__k_InventTableId))
                {
                    deleteLogCreate = new DWDeleteLogCreate_InventTable();
                }
                else if (EqualHelper.Equal(tableId, SalesLine.__k_SalesLineId))
                {
                    deleteLogCreate = new DWDeleteLogCreate_SalesLine();
                }
                else if (EqualHelper.Equal(tableId, Currency.__k_CurrencyId))
                {
                    deleteLogCreate = new DWDeleteLogCreate_Currency();
                }
                else if (EqualHelper.Equal(tableId, UnitOfMeasure.__k_UnitOfMeasureId))
                {
                    deleteLogCreate = new DWDeleteLogCreate_UnitOfMeasure();
                }
                else if (EqualHelper.Equal(tableId, DirPartyLocation.__k_DirPartyLocationId))
                {
                    deleteLogCreate = new DWDeleteLogCreate_DirPartyLocation();
                }
                else
                {
                    deleteLogCreate = new DWDeleteLogCreate();
                }
                deleteLogCreate.parmBuffer(_common, false);
                deleteLogCreate.parmUpdateType(_updateType, false);
                create = deleteLogCreate;
                if (construct_Post != null)
                {
                    args.setArg("_common", _common);
                    args.setArg("_updateType", _updateType);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(create);
                    construct_Post(args);
                    object postCommon = CastHelper.ObjectToCommon(args.getArg("_common"));
                    if (postCommon != null)
                    {
                        _common = (Common) postCommon;
                    }
                    else
                    {
                        _common = new Common();
                        _common.SetNullCursor();
                    }
                    _updateType = (DWDeleteLogUpdateType) CastHelper.ObjectToInt(args.getArg("_updateType"));
                    create = (DWDeleteLogCreate) args.getReturnValue();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxClass_DWDeleteLogCreate.xpp", "Dynamics.AX.Application.DWDeleteLogCreate::construct", 163u);
            }
            return create;
        }

        public static Stack<int> __CstaticHelper
        {
            get
            {
                __InitStaticFields();
                return (Stack<int>) XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(DWDeleteLogCreate).TypeHandle.Value, 2));
            }
            set
            {
                __InitStaticFields();
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(DWDeleteLogCreate).TypeHandle.Value, 2), value);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DWDeleteLogCreate), this);
            }
        }

        public class DWDeleteLogCreateCoCHelper
        {
            public static List<createDelegate> createList = new List<createDelegate>();
            public static List<System.Type> createTypeList = new List<System.Type>();
            public static List<createFieldValueDelegate> createFieldValueList = new List<createFieldValueDelegate>();
            public static List<System.Type> createFieldValueTypeList = new List<System.Type>();
            public static List<getFieldValueDelegate> getFieldValueList = new List<getFieldValueDelegate>();
            public static List<System.Type> getFieldValueTypeList = new List<System.Type>();
            public static List<isRecordUnderDeleteManagementDelegate> isRecordUnderDeleteManagementList = new List<isRecordUnderDeleteManagementDelegate>();
            public static List<System.Type> isRecordUnderDeleteManagementTypeList = new List<System.Type>();
            public static List<parmBufferDelegate> parmBufferList = new List<parmBufferDelegate>();
            public static List<System.Type> parmBufferTypeList = new List<System.Type>();
            public static List<parmUpdateTypeDelegate> parmUpdateTypeList = new List<parmUpdateTypeDelegate>();
            public static List<System.Type> parmUpdateTypeTypeList = new List<System.Type>();
            public static List<constructDelegate> constructList = new List<constructDelegate>();

            [DebuggerHidden]
            public static void NextTarget0(DWDeleteLogCreate instance)
            {
                Stack<int> stack = instance.__CoCstack;
                if ((stack != null) && (createList != null) && (stack.Count != 0))
                {
                    int index = stack.Peek();
                    if (index < createList.Count)
                    {
                        while (index < createTypeList.Count)
                        {
                            if (instance.GetType().Equals(createTypeList[index]) || instance.GetType().IsSubclassOf(createTypeList[index]))
                            {
                                break;
                            }
                            index++;
                        }
                        if (index < createList.Count)
                        {
                            createDelegate next = createList[index];
                            stack.Pop();
                            stack.Push(index + 1);
                            next(instance);
                            return;
                        }
                        stack.Pop();
                        stack.Push(index);
                    }
                }
                instance.__BaseCreate();
            }

            [DebuggerHidden]
            public static void NextTarget2(DWDeleteLogCreate instance, long deleteLogRecId, DWDeleteLogField deleteLogField)
            {
                Stack<int> stack = instance.__CoC2stack;
                if ((stack != null) && (createFieldValueList != null) && (stack.Count != 0))
                {
                    int index = stack.Peek();
                    if (index < createFieldValueList.Count)
                    {
                        while (index < createFieldValueTypeList.Count)
                        {
                            if (instance.GetType().Equals(createFieldValueTypeList[index]) || instance.GetType().IsSubclassOf(createFieldValueTypeList[index]))
                            {
                                break;
                            }
                            index++;
                        }
                        if (index < createFieldValueList.Count)
                        {
                            createFieldValueDelegate next = createFieldValueList[index];
                            stack.Pop();
                            stack.Push(index + 1);
                            next(instance, deleteLogRecId, deleteLogField);
                            return;
                        }
                        stack.Pop();
                        stack.Push(index);
                    }
                }
                instance.__BaseCreateFieldValue(deleteLogRecId, deleteLogField);
            }

            [DebuggerHidden]
            public static string NextTarget4(DWDeleteLogCreate instance, DWDeleteLogField deleteLogField)
            {
                Stack<int> stack = instance.__CoC4stack;
                if ((stack != null) && (getFieldValueList != null) && (stack.Count != 0))
                {
                    int index = stack.Peek();
                    if (index < getFieldValueList.Count)
                    {
                        while (index < getFieldValueTypeList.Count)
                        {
                            if (instance.GetType().Equals(getFieldValueTypeList[index]) || instance.GetType().IsSubclassOf(getFieldValueTypeList[index]))
                            {
                                break;
                            }
                            index++;
                        }
                        if (index < getFieldValueList.Count)
                        {
                            getFieldValueDelegate next = getFieldValueList[index];
                            stack.Pop();
                            stack.Push(index + 1);
                            return next(instance, deleteLogField);
                        }
                        stack.Pop();
                        stack.Push(index);
                    }
                }
                return instance.__BaseGetFieldValue(deleteLogField);
            }

            [DebuggerHidden]
            public static bool NextTarget6(DWDeleteLogCreate instance)
            {
                Stack<int> stack = instance.__CoC6stack;
                if ((stack != null) && (isRecordUnderDeleteManagementList != null) && (stack.Count != 0))
                {
                    int index = stack.Peek();
                    if (index < isRecordUnderDeleteManagementList.Count)
                    {
                        while (index < isRecordUnderDeleteManagementTypeList.Count)
                        {
                            if (instance.GetType().Equals(isRecordUnderDeleteManagementTypeList[index]) || instance.GetType().IsSubclassOf(isRecordUnderDeleteManagementTypeList[index]))
                            {
                                break;
                            }
                            index++;
                        }
                        if (index < isRecordUnderDeleteManagementList.Count)
                        {
                            isRecordUnderDeleteManagementDelegate next = isRecordUnderDeleteManagementList[index];
                            stack.Pop();
                            stack.Push(index + 1);
                            return next(instance);
                        }
                        stack.Pop();
                        stack.Push(index);
                    }
                }
                return instance.__BaseIsRecordUnderDeleteManagement();
            }

            [DebuggerHidden]
            public static Common NextTarget8(DWDeleteLogCreate instance, Common buffer, bool setBuffer)
            {
                Stack<int> stack = instance.__CoC8stack;
                if ((stack != null) && (parmBufferList != null) && (stack.Count != 0))
                {
                    int index = stack.Peek();
                    if (index < parmBufferList.Count)
                    {
                        while (index < parmBufferTypeList.Count)
                        {
                            if (instance.GetType().Equals(parmBufferTypeList[index]) || instance.GetType().IsSubclassOf(parmBufferTypeList[index]))
                            {
                                break;
                            }
                            index++;
                        }
                        if (index < parmBufferList.Count)
                        {
                            parmBufferDelegate next = parmBufferList[index];
                            stack.Pop();
                            stack.Push(index + 1);
                            return next(instance, buffer);
                        }
                        stack.Pop();
                        stack.Push(index);
                    }
                }
                return instance.__ParmBuffer(buffer, setBuffer);
            }

            [DebuggerHidden]
            public static DWDeleteLogUpdateType NextTargetA(DWDeleteLogCreate instance, DWDeleteLogUpdateType updateType, bool setUpdateType)
            {
                Stack<int> stack = instance.__CoCAstack;
                if ((stack != null) && (parmUpdateTypeList != null) && (stack.Count != 0))
                {
                    int index = stack.Peek();
                    if (index < parmUpdateTypeList.Count)
                    {
                        while (index < parmUpdateTypeTypeList.Count)
                        {
                            if (instance.GetType().Equals(parmUpdateTypeTypeList[index]) || instance.GetType().IsSubclassOf(parmUpdateTypeTypeList[index]))
                            {
                                break;
                            }
                            index++;
                        }
                        if (index < parmUpdateTypeList.Count)
                        {
                            parmUpdateTypeDelegate next = parmUpdateTypeList[index];
                            stack.Pop();
                            stack.Push(index + 1);
                            return next(instance, updateType);
                        }
                        stack.Pop();
                        stack.Push(index);
                    }
                }
                return instance.__ParmUpdateType(updateType, setUpdateType);
            }

            [DebuggerHidden]
            public static DWDeleteLogCreate NextTargetC(DWDeleteLogCreate instance, Common common, DWDeleteLogUpdateType updateType)
            {
                Stack<int> stack = DWDeleteLogCreate.__CstaticHelper;
                if ((stack != null) && (constructList != null) && (stack.Count != 0))
                {
                    int index = stack.Peek();
                    if (index < constructList.Count)
                    {
                        constructDelegate next = constructList[index];
                        stack.Pop();
                        stack.Push(index + 1);
                        return next(common, updateType);
                    }
                }
                return DWDeleteLogCreate.__Construct(common, updateType);
            }
        }

        public delegate void createDelegate(DWDeleteLogCreate _instance);

        public delegate void createFieldValueDelegate(DWDeleteLogCreate _instance, long _deleteLogRecId, DWDeleteLogField _deleteLogField);

        public delegate Microsoft.Dynamics.Ax.Xpp.Common parmBufferDelegate(DWDeleteLogCreate _instance, Microsoft.Dynamics.Ax.Xpp.Common _buffer);

        public delegate DWDeleteLogCreate constructDelegate(Microsoft.Dynamics.Ax.Xpp.Common _common, DWDeleteLogUpdateType _updateType);

        public delegate bool isRecordUnderDeleteManagementDelegate(DWDeleteLogCreate _instance);

        public delegate DWDeleteLogUpdateType parmUpdateTypeDelegate(DWDeleteLogCreate _instance, DWDeleteLogUpdateType _updateType);

        public delegate string getFieldValueDelegate(DWDeleteLogCreate _instance, DWDeleteLogField _deleteLogField);
    }
}
