using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.AX.DataAccess.Kernel;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.AxShared;

namespace Dynamics.AX.Application
{
    [CompilerTypeAttribute(CompilerElementType.Table)]
    [DebuggerTypeProxy(typeof(DWCheckpoint.DWCheckpointDebuggerProxy))]
    [Serializable]
    public class DWCheckpoint : Common
    {
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int __k_DWCheckpointId;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int __k_BatchId_ID;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int __k_Checkpoint_ID;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int __k_CheckpointType_ID;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int __k_CustomIdentifier_ID;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int __k_MethodIdentifier_ID;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int __k_PrimaryId_ID;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int __k_RefTable_ID;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int __k_TableCPIdx_Idx_ID;
        #region Pre-Post Methods
        public static XppPrePostDelegate BeforeFind;
        public static XppPrePostDelegate AfterFind;
        public static XppPrePostDelegate BeforeExist;
        public static XppPrePostDelegate AfterExist;
        public delegate bool ExistDelegate(int _refTable, DWCheckpointType _CheckpointType, string _methodIdentifier, string _customIdentifier);
        public delegate DWCheckpoint FindDelegate(int _refTable, DWCheckpointType _CheckpointType, string _methodIdentifier, string _customIdentifier, bool _forUpd);
        public delegate bool ExistEventHandlerDelegate(int _refTable, DWCheckpointType _CheckpointType, string _methodIdentifier, string _customIdentifier, bool _checkpointTypeIsDefault, bool _methodIdentifierIsDefault, bool _customIdentifierIsDefault);
        public delegate DWCheckpoint FindEventHandlerDelegate(int _refTable, DWCheckpointType _CheckpointType, string _methodIdentifier, string _customIdentifier, bool _forUpd, bool _checkpointTypeIsDefault, bool _methodIdentifierIsDefault, bool _customIdentifierIsDefault, bool _forUpdIsDefault);
        public class DWCheckpointCoCHelper
        {
            public static DWCheckpoint.FindEventHandlerDelegate findEvtHandlerDelegate;
            public static DWCheckpoint.ExistEventHandlerDelegate existEvtHandlerDelegate;
            public static System.Collections.Generic.List<DWCheckpoint.FindDelegate> findList = new System.Collections.Generic.List<DWCheckpoint.FindDelegate>();
            public static System.Collections.Generic.List<DWCheckpoint.ExistDelegate> existList = new System.Collections.Generic.List<DWCheckpoint.ExistDelegate>();

            [DebuggerHiddenAttribute]
            public static DWCheckpoint find(DWCheckpoint instance, int _refTable, DWCheckpointType _CheckpointType, string _methodIdentifier, string _customIdentifier, bool _forUpd, bool _checkpointTypeIsDefault, bool _methodIdentifierIsDefault, bool _customIdentifierIsDefault, bool _forUpdIsDefault)
            {
                System.Collections.Generic.Stack<int> stack = DWCheckpoint.s_TableFindMethodCalledCountStack;
                if (stack != null && findList != null && stack.Count != 0)
                {
                    int num = stack.Peek();
                    if (num < findList.Count)
                    {
                        DWCheckpoint.FindDelegate findDelegate = findList[num];
                        stack.Pop();
                        stack.Push(num + 1);
                        return findDelegate(_refTable, _CheckpointType, _methodIdentifier, _customIdentifier, _forUpd);
                    }
                }
                if (findEvtHandlerDelegate != null)
                {
                    return findEvtHandlerDelegate(_refTable, _CheckpointType, _methodIdentifier, _customIdentifier, _forUpd, _checkpointTypeIsDefault, _methodIdentifierIsDefault, _customIdentifierIsDefault, _forUpdIsDefault);
                }
                return DWCheckpoint.findImplementation(_refTable, _CheckpointType, _methodIdentifier, _customIdentifier, _forUpd, _checkpointTypeIsDefault, _methodIdentifierIsDefault, _customIdentifierIsDefault, _forUpdIsDefault);
            }
            [DebuggerHiddenAttribute]
            public static bool exist(DWCheckpoint instance, int _refTable, DWCheckpointType _CheckpointType, string _methodIdentifier, string _customIdentifier, bool _checkpointTypeIsDefault, bool _methodIdentifierIsDefault, bool _customIdentifierIsDefault)
            {
                System.Collections.Generic.Stack<int> stack = DWCheckpoint.s_TableExistMethodCalledCountStack;
                if (stack != null && existList != null && stack.Count != 0)
                {
                    int num = stack.Peek();
                    if (num < existList.Count)
                    {
                        DWCheckpoint.ExistDelegate existDelegate = existList[num];
                        stack.Pop();
                        stack.Push(num + 1);
                        return existDelegate(_refTable, _CheckpointType, _methodIdentifier, _customIdentifier);
                    }
                }
                if (existEvtHandlerDelegate != null)
                {
                    return existEvtHandlerDelegate(_refTable, _CheckpointType, _methodIdentifier, _customIdentifier, _checkpointTypeIsDefault, _methodIdentifierIsDefault, _customIdentifierIsDefault);
                }
                return DWCheckpoint.existImplementation(_refTable, _CheckpointType, _methodIdentifier, _customIdentifier, _checkpointTypeIsDefault, _methodIdentifierIsDefault, _customIdentifierIsDefault);
            }
        }
        #endregion
        #region Constructor, Initialization, new
        [GeneratedCode("xppc", "7.0.0.0")]
        static DWCheckpoint()
        {
            try
            {
                DWCheckpoint.__k_DWCheckpointId = PredefinedFunctions.Tablename2id("DWCheckpoint");
                DWCheckpoint.__k_BatchId_ID = PredefinedFunctions.Fieldname2id(DWCheckpoint.__k_DWCheckpointId, "BatchId");
                DWCheckpoint.__k_Checkpoint_ID = PredefinedFunctions.Fieldname2id(DWCheckpoint.__k_DWCheckpointId, "Checkpoint");
                DWCheckpoint.__k_CheckpointType_ID = PredefinedFunctions.Fieldname2id(DWCheckpoint.__k_DWCheckpointId, "CheckpointType");
                DWCheckpoint.__k_CustomIdentifier_ID = PredefinedFunctions.Fieldname2id(DWCheckpoint.__k_DWCheckpointId, "CustomIdentifier");
                DWCheckpoint.__k_MethodIdentifier_ID = PredefinedFunctions.Fieldname2id(DWCheckpoint.__k_DWCheckpointId, "MethodIdentifier");
                DWCheckpoint.__k_PrimaryId_ID = PredefinedFunctions.Fieldname2id(DWCheckpoint.__k_DWCheckpointId, "PrimaryId");
                DWCheckpoint.__k_RefTable_ID = PredefinedFunctions.Fieldname2id(DWCheckpoint.__k_DWCheckpointId, "RefTable");
                DWCheckpoint.__k_TableCPIdx_Idx_ID = PredefinedFunctions.Indexname2id(DWCheckpoint.__k_DWCheckpointId, "TableCPIdx");
            }
            catch (System.Exception exTypeInitialization)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime",exTypeInitialization);
            }
        }
        public DWCheckpoint() : 
                base(__k_DWCheckpointId)
        {
        }
        public DWCheckpoint(int _cursorlocation) : 
                base(_cursorlocation)
        {
        }
        public DWCheckpoint(ICursor _cursor) : 
                base(_cursor)
        {
        }
        public override Common makeRecord()
        {
            return new DWCheckpoint();
        }
        #endregion
        #region Field Properties
         public System.Guid BatchId
         {
            get
            {
                return (System.Guid)Field(__k_BatchId_ID);
            }
            set
            {
                FieldSet(value, __k_BatchId_ID);
            }
        }
         public utcdatetime Checkpoint
         {
            get
            {
                return (utcdatetime)Field(__k_Checkpoint_ID);
            }
            set
            {
                FieldSet(value, __k_Checkpoint_ID);
            }
        }
         public DWCheckpointType CheckpointType
         {
            get
            {
                return (DWCheckpointType)Field(__k_CheckpointType_ID);
            }
            set
            {
                FieldSet(value, __k_CheckpointType_ID);
            }
        }
         public string CustomIdentifier
         {
            get
            {
                return (string)Field(__k_CustomIdentifier_ID);
            }
            set
            {
                FieldSet(value, __k_CustomIdentifier_ID);
            }
        }
         public string MethodIdentifier
         {
            get
            {
                return (string)Field(__k_MethodIdentifier_ID);
            }
            set
            {
                FieldSet(value, __k_MethodIdentifier_ID);
            }
        }
         public string PrimaryId
         {
            get
            {
                return (string)Field(__k_PrimaryId_ID);
            }
            set
            {
                FieldSet(value, __k_PrimaryId_ID);
            }
        }
         public int RefTable
         {
            get
            {
                return (int)Field(__k_RefTable_ID);
            }
            set
            {
                FieldSet(value, __k_RefTable_ID);
            }
        }
        #endregion
        #region Support methods
        public override int __tablehandle()
        {
            return __k_DWCheckpointId;
        }
        #endregion
        #region Original data
        public DWCheckpoint orig()
        {
            Common common = base.orig();
            if (common.GetType() != typeof(Common))
            {
                return (DWCheckpoint)common.GetMapTable();
            }
            DWCheckpoint rec = new DWCheckpoint();
            rec.SetNullCursor();
            return rec;
        }
        
        public DWCheckpoint data()
        {
            Common common = base.data();
            if (common.GetType() != typeof(Common))
            {
                return (DWCheckpoint)common.GetMapTable();
            }
            DWCheckpoint rec = new DWCheckpoint();
            rec.SetNullCursor();
            return rec;
        }
        
        public DWCheckpoint data(Common _c)
        {
            Common common = base.data(_c);
            if (common.GetType() != typeof(Common))
            {
                return (DWCheckpoint)common.GetMapTable();
            }
            DWCheckpoint rec = new DWCheckpoint();
            rec.SetNullCursor();
            return rec;
        }
        #endregion
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        [DebuggerHidden]
        public static DWCheckpoint find([In]int _refTable, [In]DWCheckpointType _CheckpointType, [In]string _methodIdentifier, [In]string _customIdentifier, [In]bool _forUpd, [In][DefaultParameterValue(true)]bool _checkpointTypeIsDefault, [In][DefaultParameterValue(true)]bool _methodIdentifierIsDefault, [In][DefaultParameterValue(true)]bool _customIdentifierIsDefault, [In][DefaultParameterValue(true)]bool _forUpdIsDefault)
        {
            if (_checkpointTypeIsDefault)
            {
                _CheckpointType = default(DWCheckpointType);
            }
            if (_methodIdentifierIsDefault)
            {
                _methodIdentifier = "";
            }
            if (_customIdentifierIsDefault)
            {
                _customIdentifier = "";
            }
            if (_forUpdIsDefault)
            {
                _forUpd = false;
            }
            if (DWCheckpoint.DWCheckpointCoCHelper.findList.Count <= 0)
            {
                if (DWCheckpoint.DWCheckpointCoCHelper.findEvtHandlerDelegate != null)
                {
                    return DWCheckpoint.DWCheckpointCoCHelper.findEvtHandlerDelegate(_refTable, _CheckpointType, _methodIdentifier, _customIdentifier, _forUpd, _checkpointTypeIsDefault, _methodIdentifierIsDefault, _customIdentifierIsDefault, _forUpdIsDefault);
                }
                return DWCheckpoint.findImplementation(_refTable, _CheckpointType, _methodIdentifier, _customIdentifier, _forUpd, _checkpointTypeIsDefault, _methodIdentifierIsDefault, _customIdentifierIsDefault, _forUpdIsDefault);
            }
            try
            {
                if (DWCheckpoint.s_TableFindMethodCalledCountStack == null)
                {
                    DWCheckpoint.s_TableFindMethodCalledCountStack = new Stack<int>();
                }
                DWCheckpoint.s_TableFindMethodCalledCountStack.Push(0);
                return DWCheckpoint.DWCheckpointCoCHelper.find(null, _refTable, _CheckpointType, _methodIdentifier, _customIdentifier, _forUpd, _checkpointTypeIsDefault, _methodIdentifierIsDefault, _customIdentifierIsDefault, _forUpdIsDefault);
            }
            finally
            {
                DWCheckpoint.s_TableFindMethodCalledCountStack.Pop();
                if (DWCheckpoint.s_TableFindMethodCalledCountStack.Count <= 0)
                {
                    DWCheckpoint.s_TableFindMethodCalledCountStack = null;
                }
            }
        }
        [DebuggerHidden]
        public static DWCheckpoint find([In]int _refTable)
        {
            return DWCheckpoint.find(_refTable, default(DWCheckpointType), null, null, false, true, true, true, true);
        }
        [DebuggerHidden]
        public static DWCheckpoint find([In]int _refTable, [In]DWCheckpointType _CheckpointType)
        {
            return DWCheckpoint.find(_refTable, _CheckpointType, null, null, false, false, true, true, true);
        }
        [DebuggerHidden]
        public static DWCheckpoint find([In]int _refTable, [In]DWCheckpointType _CheckpointType, [In]string _methodIdentifier)
        {
            return DWCheckpoint.find(_refTable, _CheckpointType, _methodIdentifier, null, false, false, false, true, true);
        }
        [DebuggerHidden]
        public static DWCheckpoint find([In]int _refTable, [In]DWCheckpointType _CheckpointType, [In]string _methodIdentifier, [In]string _customIdentifier)
        {
            return DWCheckpoint.find(_refTable, _CheckpointType, _methodIdentifier, _customIdentifier, false, false, false, false, true);
        }
        [DebuggerHidden]
        public static DWCheckpoint find([In]int _refTable, [In]DWCheckpointType _CheckpointType, [In]string _methodIdentifier, [In]string _customIdentifier, [In]bool _forUpd)
        {
            return DWCheckpoint.find(_refTable, _CheckpointType, _methodIdentifier, _customIdentifier, _forUpd, false, false, false, false);
        }

        public static DWCheckpoint findImplementation([In]int _refTable, [In]DWCheckpointType _CheckpointType, [In]string _methodIdentifier, [In]string _customIdentifier, [In]bool _forUpd, [In][DefaultParameterValue(true)]bool _checkpointTypeIsDefault, [In][DefaultParameterValue(true)]bool _methodIdentifierIsDefault, [In][DefaultParameterValue(true)]bool _customIdentifierIsDefault, [In][DefaultParameterValue(true)]bool _forUpdIsDefault)
        {
            XppPrePostArgs postFuncArgs = null;
            bool s_IsInPublisher = false;
            DWCheckpoint returnValue;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Norrovia\\AxTable_DWCheckpoint.xpp","Dynamics.AX.Application.DWCheckpoint::find",23u);
                s_IsInPublisher = ManagedSessionState.EnterPublisherScope("table:DWCheckpoint.find", 895972010, "Norrovia");
                if (BeforeFind != null || AfterFind != null)
                {
                    postFuncArgs = new XppPrePostArgs(null);
                    if (BeforeFind != null)
                    {
                        postFuncArgs.addArg("_refTable",_refTable);
                        postFuncArgs.addArg("_CheckpointType",_CheckpointType);
                        postFuncArgs.addArg("_methodIdentifier",_methodIdentifier);
                        postFuncArgs.addArg("_customIdentifier",_customIdentifier);
                        postFuncArgs.addArg("_forUpd",_forUpd);
                        BeforeFind(postFuncArgs);
                        _refTable = CastHelper.ObjectToInt(postFuncArgs.getArg("_refTable"));
                        _CheckpointType = (DWCheckpointType)CastHelper.ObjectToInt(postFuncArgs.getArg("_CheckpointType"));
                        _methodIdentifier = CastHelper.ObjectToString(postFuncArgs.getArg("_methodIdentifier"));
                        _customIdentifier = CastHelper.ObjectToString(postFuncArgs.getArg("_customIdentifier"));
                        _forUpd = CastHelper.ToBoolean(postFuncArgs.getArg("_forUpd"));
                    }
                }
                DWCheckpoint lDWCheckpoint1 = new DWCheckpoint();
                _methodIdentifier = PredefinedFunctions.Substr(_methodIdentifier,1,50);
                _customIdentifier = PredefinedFunctions.Substr(_customIdentifier,1,50);
                if (TrueFalseHelper.TrueFalse(_refTable))
                {
                    lDWCheckpoint1.selectForUpdate(_forUpd);
                    lDWCheckpoint1.Find(lDWCheckpoint1.__tablehandle());
                    lDWCheckpoint1.FirstOnly();
                    binNode refTableNode = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(lDWCheckpoint1,DWCheckpoint.__k_RefTable_ID),new valueNode(_refTable),18);
                    binNode checkpointTypeNode = PredefinedFunctions.newBinNode(refTableNode,PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(lDWCheckpoint1,DWCheckpoint.__k_CheckpointType_ID),new valueNode((int)_CheckpointType),18),13);
                    binNode methodIdentifierNode = PredefinedFunctions.newBinNode(checkpointTypeNode,PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(lDWCheckpoint1,DWCheckpoint.__k_MethodIdentifier_ID),new valueNode(_methodIdentifier),18),13);
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(methodIdentifierNode,PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(lDWCheckpoint1,DWCheckpoint.__k_CustomIdentifier_ID),new valueNode(_customIdentifier),18),13),lDWCheckpoint1);
                    lDWCheckpoint1.EndFind();
                }
                returnValue = lDWCheckpoint1;
                if (AfterFind != null)
                {
                    postFuncArgs.setArg("_refTable",_refTable);
                    postFuncArgs.setArg("_CheckpointType",_CheckpointType);
                    postFuncArgs.setArg("_methodIdentifier",_methodIdentifier);
                    postFuncArgs.setArg("_customIdentifier",_customIdentifier);
                    postFuncArgs.setArg("_forUpd",_forUpd);
                    postFuncArgs.setCalledWhen(XppEventHandlerCalledWhen.AfterEvent);
                    postFuncArgs.setReturnValue(returnValue);
                    AfterFind(postFuncArgs);
                    Common returnRecord = CastHelper.ObjectToCommon(postFuncArgs.getReturnValue()) as Common;
                    if (returnRecord != null && returnRecord.GetType() != typeof(Common))
                    {
                        returnValue = (DWCheckpoint)returnRecord.GetMapTable();
                    }
                    else
                    {
                        returnValue = new DWCheckpoint();
                        returnValue.SetNullCursor();
                    }
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Norrovia\\AxTable_DWCheckpoint.xpp","Dynamics.AX.Application.DWCheckpoint::find",23u);
                if (s_IsInPublisher)
                {
                    ManagedSessionState.LeavePublisherScope("table:DWCheckpoint.find", 895972010, "Norrovia");
                }
            }
            return returnValue;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        [DebuggerHidden]
        public static bool exist([In]int _refTable, [In]DWCheckpointType _CheckpointType, [In]string _methodIdentifier, [In]string _customIdentifier, [In][DefaultParameterValue(true)]bool _checkpointTypeIsDefault, [In][DefaultParameterValue(true)]bool _methodIdentifierIsDefault, [In][DefaultParameterValue(true)]bool _customIdentifierIsDefault)
        {
            if (_checkpointTypeIsDefault)
            {
                _CheckpointType = default(DWCheckpointType);
            }
            if (_methodIdentifierIsDefault)
            {
                _methodIdentifier = "";
            }
            if (_customIdentifierIsDefault)
            {
                _customIdentifier = "";
            }
            if (DWCheckpoint.DWCheckpointCoCHelper.existList.Count <= 0)
            {
                if (DWCheckpoint.DWCheckpointCoCHelper.existEvtHandlerDelegate != null)
                {
                    return DWCheckpoint.DWCheckpointCoCHelper.existEvtHandlerDelegate(_refTable, _CheckpointType, _methodIdentifier, _customIdentifier, _checkpointTypeIsDefault, _methodIdentifierIsDefault, _customIdentifierIsDefault);
                }
                return DWCheckpoint.existImplementation(_refTable, _CheckpointType, _methodIdentifier, _customIdentifier, _checkpointTypeIsDefault, _methodIdentifierIsDefault, _customIdentifierIsDefault);
            }
            try
            {
                if (DWCheckpoint.s_TableExistMethodCalledCountStack == null)
                {
                    DWCheckpoint.s_TableExistMethodCalledCountStack = new Stack<int>();
                }
                DWCheckpoint.s_TableExistMethodCalledCountStack.Push(0);
                return DWCheckpoint.DWCheckpointCoCHelper.exist(null, _refTable, _CheckpointType, _methodIdentifier, _customIdentifier, _checkpointTypeIsDefault, _methodIdentifierIsDefault, _customIdentifierIsDefault);
            }
            finally
            {
                DWCheckpoint.s_TableExistMethodCalledCountStack.Pop();
                if (DWCheckpoint.s_TableExistMethodCalledCountStack.Count <= 0)
                {
                    DWCheckpoint.s_TableExistMethodCalledCountStack = null;
                }
            }
        }
        [DebuggerHidden]
        public static bool exist([In]int _refTable)
        {
            return DWCheckpoint.exist(_refTable, default(DWCheckpointType), null, null, true, true, true);
        }
        [DebuggerHidden]
        public static bool exist([In]int _refTable, [In]DWCheckpointType _CheckpointType)
        {
            return DWCheckpoint.exist(_refTable, _CheckpointType, null, null, false, true, true);
        }
        [DebuggerHidden]
        public static bool exist([In]int _refTable, [In]DWCheckpointType _CheckpointType, [In]string _methodIdentifier)
        {
            return DWCheckpoint.exist(_refTable, _CheckpointType, _methodIdentifier, null, false, false, true);
        }
        [DebuggerHidden]
        public static bool exist([In]int _refTable, [In]DWCheckpointType _CheckpointType, [In]string _methodIdentifier, [In]string _customIdentifier)
        {
            return DWCheckpoint.exist(_refTable, _CheckpointType, _methodIdentifier, _customIdentifier, false, false, false);
        }
        public static bool existImplementation([In]int _refTable, [In]DWCheckpointType _CheckpointType, [In]string _methodIdentifier, [In]string _customIdentifier, [In][DefaultParameterValue(true)]bool _checkpointTypeIsDefault, [In][DefaultParameterValue(true)]bool _methodIdentifierIsDefault, [In][DefaultParameterValue(true)]bool _customIdentifierIsDefault)
        {
            XppPrePostArgs postFuncArgs = null;
            bool returnValue;
            bool s_IsInPublisher = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Norrovia\\AxTable_DWCheckpoint.xpp","Dynamics.AX.Application.DWCheckpoint::exist",42u);
                s_IsInPublisher = ManagedSessionState.EnterPublisherScope("table:DWCheckpoint.exist", 895972010, "Norrovia");
                if (BeforeExist != null || AfterExist != null)
                {
                    postFuncArgs = new XppPrePostArgs(null);
                    if (BeforeExist != null)
                    {
                        postFuncArgs.addArg("_refTable",_refTable);
                        postFuncArgs.addArg("_CheckpointType",_CheckpointType);
                        postFuncArgs.addArg("_methodIdentifier",_methodIdentifier);
                        postFuncArgs.addArg("_customIdentifier",_customIdentifier);
                        BeforeExist(postFuncArgs);
                        _refTable = CastHelper.ObjectToInt(postFuncArgs.getArg("_refTable"));
                        _CheckpointType = (DWCheckpointType)CastHelper.ObjectToInt(postFuncArgs.getArg("_CheckpointType"));
                        _methodIdentifier = CastHelper.ObjectToString(postFuncArgs.getArg("_methodIdentifier"));
                        _customIdentifier = CastHelper.ObjectToString(postFuncArgs.getArg("_customIdentifier"));
                    }
                }
                DWCheckpoint result = new DWCheckpoint();
                _methodIdentifier = PredefinedFunctions.Substr(_methodIdentifier,1,50);
                _customIdentifier = PredefinedFunctions.Substr(_customIdentifier,1,50);
                if (TrueFalseHelper.TrueFalse(_refTable))
                {
                    result.Find(result.__tablehandle());
                    result.FirstOnly();
                    binNode refTableNode = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(result,DWCheckpoint.__k_RefTable_ID),new valueNode(_refTable),18);
                    binNode checkpointTypeNode = PredefinedFunctions.newBinNode(refTableNode,PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(result,DWCheckpoint.__k_CheckpointType_ID),new valueNode((int)_CheckpointType),18),13);
                    binNode methodIdentifierNode = PredefinedFunctions.newBinNode(checkpointTypeNode,PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(result,DWCheckpoint.__k_MethodIdentifier_ID),new valueNode(_methodIdentifier),18),13);
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(methodIdentifierNode,PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(result,DWCheckpoint.__k_CustomIdentifier_ID),new valueNode(_customIdentifier),18),13),result);
                    result.EndFind();
                }
                returnValue = (CastHelper.ToBoolean(result.RecId));
                if (AfterExist != null)
                {
                    postFuncArgs.setArg("_refTable",_refTable);
                    postFuncArgs.setArg("_CheckpointType",_CheckpointType);
                    postFuncArgs.setArg("_methodIdentifier",_methodIdentifier);
                    postFuncArgs.setArg("_customIdentifier",_customIdentifier);
                    postFuncArgs.setCalledWhen(XppEventHandlerCalledWhen.AfterEvent);
                    postFuncArgs.setReturnValue(returnValue);
                    AfterExist(postFuncArgs);
                    returnValue = CastHelper.ToBoolean(postFuncArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Norrovia\\AxTable_DWCheckpoint.xpp","Dynamics.AX.Application.DWCheckpoint::exist",42u);
                if (s_IsInPublisher)
                {
                    ManagedSessionState.LeavePublisherScope("table:DWCheckpoint.exist", 895972010, "Norrovia");
                }
            }
            return returnValue;
        }
        public static Stack<int> s_TableFindMethodCalledCountStack
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DWCheckpoint).TypeHandle.Value, 1));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DWCheckpoint).TypeHandle.Value, 1), value);
            }
        }
        public static Stack<int> s_TableExistMethodCalledCountStack
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DWCheckpoint).TypeHandle.Value, 2));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DWCheckpoint).TypeHandle.Value, 2), value);
            }
        }
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DWCheckpoint),this);
            }
        }
        public class DWCheckpointDebuggerProxy
        {
            private DWCheckpoint debuggedObject;
            public DWCheckpointDebuggerProxy(DWCheckpoint debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }
            public System.Guid? BatchId
            {
                get
                {
                    return CastHelper.ToNullableGuid(debuggedObject.GetDebuggerDisplay("BatchId"));
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("BatchId", value);
                }
            }
            public utcdatetime? Checkpoint
            {
                get
                {
                    return Microsoft.Dynamics.Ax.Xpp.CastHelper.ToNullableUtcDateTime(debuggedObject.GetDebuggerDisplay("Checkpoint"));
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("Checkpoint", value);
                }
            }
            public DWCheckpointType? CheckpointType
            {
                get
                {
                    object val = debuggedObject.GetDebuggerDisplay("CheckpointType");
                    DWCheckpointType? returnVal = null;
                    if( val != default(object)) 
                    {
                        returnVal = (DWCheckpointType)((int)(val));
                    }
                    return returnVal;
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("CheckpointType", value);
                }
            }
            public string CustomIdentifier
            {
                get
                {
                    return CastHelper.ToNullableString(debuggedObject.GetDebuggerDisplay("CustomIdentifier"));
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("CustomIdentifier", value);
                }
            }
            public string MethodIdentifier
            {
                get
                {
                    return CastHelper.ToNullableString(debuggedObject.GetDebuggerDisplay("MethodIdentifier"));
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("MethodIdentifier", value);
                }
            }
            public string PrimaryId
            {
                get
                {
                    return CastHelper.ToNullableString(debuggedObject.GetDebuggerDisplay("PrimaryId"));
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("PrimaryId", value);
                }
            }
            public int? RefTable
            {
                get
                {
                    return CastHelper.ToNullableInt(debuggedObject.GetDebuggerDisplay("RefTable"));
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("RefTable", value);
                }
            }
            public object Base_Fields
            {
                get
                {
                    TableSystemFields sysfields = new TableSystemFields(debuggedObject);
                    return sysfields;
                }
            }
            public object Extension_Fields
            {
                get
                {
                    TableExtensionFields extfields = new TableExtensionFields(debuggedObject);
                    return extfields;
                }
            }
        }
    }
}
