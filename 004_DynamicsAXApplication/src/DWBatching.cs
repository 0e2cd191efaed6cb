using global::Dynamics.AX.Application;

namespace Dynamics.AX.Application
{
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute((Microsoft.Dynamics.Ax.Xpp.CompilerElementType)0)]
    public class DWBatching : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static DWBatching()
        {
            try
            {
                DWBatching.__k_DWBatchingId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id(@"DWBatching");
            }
            catch (System.Exception e)
            {
                throw new System.ApplicationException(@"InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        [System.Diagnostics.DebuggerHidden]
        protected DWBatching()
        {
            __InitFields();
        }

        private void __InitFields()
        {
            checkpointDateTime = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullDateTime();

            customIdentifier = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();

            methodIdentifier = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();

            primaryId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
        }

        public override int handle()
        {
            return DWBatching.__k_DWBatchingId;
        }

        [System.Diagnostics.DebuggerStepThrough]
        protected override bool __shouldCallNew(System.Type c)
        {
            return c == typeof(DWBatching);
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DWBatchingId;

        public Query query;

        public QueryBuildDataSource qbds;

        public QueryRun queryRun;

        public System.Guid newBatchId;

        public Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime checkpointDateTime;

        public int refTableId;

        public int modifiedDateTimeFieldId;

        public int primaryIdFieldId;

        public string customIdentifier;

        public string methodIdentifier;

        public string primaryId;

        public System.Guid batchIdFromRequest;

        public XmlNode xmlResponceNode;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate isCertifyingPreHandler;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate isCertifyingPostHandler;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate certifyBatchPreHandler;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate certifyBatchPostHandler;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate initPreHandler;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate initPostHandler;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate getQueryRunPreHandler;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate getQueryRunPostHandler;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate getQueryBuildDataSourcePreHandler;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate getQueryBuildDataSourcePostHandler;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate getQueryPreHandler;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate getQueryPostHandler;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate getCheckpointDateTimePreHandler;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate getCheckpointDateTimePostHandler;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate updateCheckpointAfterOperationPreHandler;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate updateCheckpointAfterOperationPostHandler;

        private System.Collections.Generic.Stack<int> isCertifyingCallStack;

        public bool IsCertifyingCore([System.Runtime.InteropServices.In] XmlNode _xmlParentNode)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppPrePostArgs = null;

            bool RETVAL;

            try
            {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Norrovia\AxClass_DWBatching.xpp", @"Dynamics.AX.Application.DWBatching::IsCertifying", 43U);
            if(Dynamics.AX.Application.DWBatching.isCertifyingPreHandler != null || Dynamics.AX.Application.DWBatching.isCertifyingPostHandler != null)
            {

                xppPrePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs((object)this);

                if(Dynamics.AX.Application.DWBatching.isCertifyingPreHandler != null)
                {

                    xppPrePostArgs.addArg(@"_xmlParentNode", (object)_xmlParentNode);

                    Dynamics.AX.Application.DWBatching.isCertifyingPreHandler(xppPrePostArgs);
                    _xmlParentNode = (XmlNode)xppPrePostArgs.getArg(@"_xmlParentNode");
                }
            }
            string certificationResult = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();

            XmlNode responseNode = null;

            if(Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal((object)this.batchIdFromRequest, (object)Global.nullValueBaseType((Microsoft.Dynamics.Ax.Xpp.Types)15)))
            {

                RETVAL = false;
            }
            else
            {
                certificationResult = this.CertifyBatch();

                responseNode = DWXmlHelper.addElement(_xmlParentNode, @"Response", "", "", "");

                DWXmlHelper.addAttribute(responseNode, @"CertificationResult", certificationResult);

                RETVAL = true;
            }

            if(Dynamics.AX.Application.DWBatching.isCertifyingPostHandler != null)
            {

                xppPrePostArgs.setArg(@"_xmlParentNode", (object)_xmlParentNode);

                xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);

                xppPrePostArgs.setReturnValue((object)RETVAL);

                Dynamics.AX.Application.DWBatching.isCertifyingPostHandler(xppPrePostArgs);
                _xmlParentNode = (XmlNode)xppPrePostArgs.getArg(@"_xmlParentNode");
                RETVAL = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(xppPrePostArgs.getReturnValue());
            }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Norrovia\AxClass_DWBatching.xpp", @"Dynamics.AX.Application.DWBatching::IsCertifying", 43U);
            }
            return RETVAL;
        }

        private System.Collections.Generic.Stack<int> certifyBatchCallStack;

        public string CertifyBatchCore()
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppPrePostArgs = null;

            int tryStartKey_1;

            nint tryStartKey_2;

            int oldRetryCount;

            DWCheckpoint DWCheckpointInstance;

            DWCheckpoint DWCheckpointInstance_2;

            int tryBlockCount_2 = 0;

            string RETVAL;

            try
            {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Norrovia\AxClass_DWBatching.xpp", @"Dynamics.AX.Application.DWBatching::CertifyBatch", 93U);
            if(Dynamics.AX.Application.DWBatching.certifyBatchPreHandler != null || Dynamics.AX.Application.DWBatching.certifyBatchPostHandler != null)
            {

                xppPrePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs((object)this);

                if(Dynamics.AX.Application.DWBatching.certifyBatchPreHandler != null)
                {

                    Dynamics.AX.Application.DWBatching.certifyBatchPreHandler(xppPrePostArgs);
                }
            }
            DWCheckpointInstance = new DWCheckpoint();

            DWCheckpointInstance_2 = new DWCheckpoint();

            oldRetryCount = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.SwapOutRetryCount();

            tryStartKey_1 = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.TryStart(out tryStartKey_2);

            try
            {

                tryBlockCount_2 = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.TryBlockLevelCount();

                try
                {

                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.EnterTryBlock();
                    DWCheckpointInstance.Find(DWCheckpointInstance.__tablehandle());

                    DWCheckpointInstance.FirstOnly();

                    DWCheckpoint DWCheckpoint_2 = DWCheckpointInstance;

                    Microsoft.Dynamics.Ax.Xpp.binNode binNode = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode((Microsoft.Dynamics.Ax.Xpp.exprNode)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr((Microsoft.Dynamics.Ax.Xpp.Common)DWCheckpoint_2, DWCheckpoint.__k_RefTable_ID), (Microsoft.Dynamics.Ax.Xpp.exprNode)new Microsoft.Dynamics.Ax.Xpp.valueNode((int)this.refTableId), (Microsoft.Dynamics.Ax.Xpp.NodeTypeRelOp)18);

                    DWCheckpoint DWCheckpoint_3 = DWCheckpointInstance;

                    Microsoft.Dynamics.Ax.Xpp.binNode binNode2 = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode((Microsoft.Dynamics.Ax.Xpp.exprNode)binNode, (Microsoft.Dynamics.Ax.Xpp.exprNode)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode((Microsoft.Dynamics.Ax.Xpp.exprNode)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr((Microsoft.Dynamics.Ax.Xpp.Common)DWCheckpoint_3, DWCheckpoint.__k_CheckpointType_ID), (Microsoft.Dynamics.Ax.Xpp.exprNode)new Microsoft.Dynamics.Ax.Xpp.valueNode((System.Enum)DWCheckpointType.initialCheckpoint), (Microsoft.Dynamics.Ax.Xpp.NodeTypeRelOp)18), (Microsoft.Dynamics.Ax.Xpp.NodeTypeBinOp)13);

                    DWCheckpoint DWCheckpoint_4 = DWCheckpointInstance;

                    Microsoft.Dynamics.Ax.Xpp.binNode binNode3 = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode((Microsoft.Dynamics.Ax.Xpp.exprNode)binNode2, (Microsoft.Dynamics.Ax.Xpp.exprNode)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode((Microsoft.Dynamics.Ax.Xpp.exprNode)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr((Microsoft.Dynamics.Ax.Xpp.Common)DWCheckpoint_4, DWCheckpoint.__k_MethodIdentifier_ID), (Microsoft.Dynamics.Ax.Xpp.exprNode)new Microsoft.Dynamics.Ax.Xpp.valueNode(this.methodIdentifier), (Microsoft.Dynamics.Ax.Xpp.NodeTypeRelOp)18), (Microsoft.Dynamics.Ax.Xpp.NodeTypeBinOp)13);

                    DWCheckpoint DWCheckpoint_5 = DWCheckpointInstance;

                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where((Microsoft.Dynamics.Ax.Xpp.exprNode)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode((Microsoft.Dynamics.Ax.Xpp.exprNode)binNode3, (Microsoft.Dynamics.Ax.Xpp.exprNode)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode((Microsoft.Dynamics.Ax.Xpp.exprNode)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr((Microsoft.Dynamics.Ax.Xpp.Common)DWCheckpoint_5, DWCheckpoint.__k_CustomIdentifier_ID), (Microsoft.Dynamics.Ax.Xpp.exprNode)new Microsoft.Dynamics.Ax.Xpp.valueNode(this.customIdentifier), (Microsoft.Dynamics.Ax.Xpp.NodeTypeRelOp)18), (Microsoft.Dynamics.Ax.Xpp.NodeTypeBinOp)13), (Microsoft.Dynamics.Ax.Xpp.Common)DWCheckpointInstance);

                    DWCheckpointInstance.EndFind();
                    DWCheckpointInstance_2.Find(DWCheckpointInstance_2.__tablehandle());

                    DWCheckpointInstance_2.FirstOnly();

                    DWCheckpoint DWCheckpoint_6 = DWCheckpointInstance_2;

                    Microsoft.Dynamics.Ax.Xpp.binNode binNode4 = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode((Microsoft.Dynamics.Ax.Xpp.exprNode)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr((Microsoft.Dynamics.Ax.Xpp.Common)DWCheckpoint_6, DWCheckpoint.__k_RefTable_ID), (Microsoft.Dynamics.Ax.Xpp.exprNode)new Microsoft.Dynamics.Ax.Xpp.valueNode((int)this.refTableId), (Microsoft.Dynamics.Ax.Xpp.NodeTypeRelOp)18);

                    DWCheckpoint DWCheckpoint_7 = DWCheckpointInstance_2;

                    Microsoft.Dynamics.Ax.Xpp.binNode binNode5 = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode((Microsoft.Dynamics.Ax.Xpp.exprNode)binNode4, (Microsoft.Dynamics.Ax.Xpp.exprNode)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode((Microsoft.Dynamics.Ax.Xpp.exprNode)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr((Microsoft.Dynamics.Ax.Xpp.Common)DWCheckpoint_7, DWCheckpoint.__k_CheckpointType_ID), (Microsoft.Dynamics.Ax.Xpp.exprNode)new Microsoft.Dynamics.Ax.Xpp.valueNode((System.Enum)DWCheckpointType.batchCheckpoint), (Microsoft.Dynamics.Ax.Xpp.NodeTypeRelOp)18), (Microsoft.Dynamics.Ax.Xpp.NodeTypeBinOp)13);

                    DWCheckpoint DWCheckpoint_8 = DWCheckpointInstance_2;

                    Microsoft.Dynamics.Ax.Xpp.binNode binNode6 = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode((Microsoft.Dynamics.Ax.Xpp.exprNode)binNode5, (Microsoft.Dynamics.Ax.Xpp.exprNode)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode((Microsoft.Dynamics.Ax.Xpp.exprNode)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr((Microsoft.Dynamics.Ax.Xpp.Common)DWCheckpoint_8, DWCheckpoint.__k_MethodIdentifier_ID), (Microsoft.Dynamics.Ax.Xpp.exprNode)new Microsoft.Dynamics.Ax.Xpp.valueNode(this.methodIdentifier), (Microsoft.Dynamics.Ax.Xpp.NodeTypeRelOp)18), (Microsoft.Dynamics.Ax.Xpp.NodeTypeBinOp)13);

                    DWCheckpoint DWCheckpoint_9 = DWCheckpointInstance_2;

                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where((Microsoft.Dynamics.Ax.Xpp.exprNode)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode((Microsoft.Dynamics.Ax.Xpp.exprNode)binNode6, (Microsoft.Dynamics.Ax.Xpp.exprNode)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode((Microsoft.Dynamics.Ax.Xpp.exprNode)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr((Microsoft.Dynamics.Ax.Xpp.Common)DWCheckpoint_9, DWCheckpoint.__k_CustomIdentifier_ID), (Microsoft.Dynamics.Ax.Xpp.exprNode)new Microsoft.Dynamics.Ax.Xpp.valueNode(this.customIdentifier), (Microsoft.Dynamics.Ax.Xpp.NodeTypeRelOp)18), (Microsoft.Dynamics.Ax.Xpp.NodeTypeBinOp)13), (Microsoft.Dynamics.Ax.Xpp.Common)DWCheckpointInstance_2);

                    DWCheckpointInstance_2.EndFind();
                    object[] args;

                    if(!Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(this.batchIdFromRequest, DWCheckpointInstance_2.BatchId))
                    {

                        args = new object[1];

                        string label = Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel(@"Norrovia", @"BatchIdDoesNotMatchTheMostRecentBatchIdNoActionTaken");

                        args[0] = (object)this.batchIdFromRequest;
                        RETVAL = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt(label, args);
                    }
                    else if(Microsoft.Dynamics.Ax.Xpp.LessThanHelper.LessThan(DWCheckpointInstance_2.Checkpoint, DWCheckpointInstance.Checkpoint) || (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(DWCheckpointInstance_2.Checkpoint, DWCheckpointInstance.Checkpoint) && Microsoft.Dynamics.Ax.Xpp.LessThanHelper.LessThan(DWCheckpointInstance_2.PrimaryId, DWCheckpointInstance.PrimaryId)))
                    {

                        args = new object[0];

                        RETVAL = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel(@"Norrovia", @"TheBatchedCheckpointIsOlderThanTheCurrentCheckpointNoActionTaken"), args);
                    }
                    else
                    {
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttsbegin();

                        DWCheckpointInstance.selectForUpdate(true);

                        DWCheckpointInstance.Checkpoint = DWCheckpointInstance_2.Checkpoint;
                        DWCheckpointInstance.PrimaryId = DWCheckpointInstance_2.PrimaryId;

                        DWCheckpointInstance.Update();
                        DWCheckpointInstance_2.selectForUpdate(true);

                        DWCheckpointInstance_2.BatchId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToGuid((object)Global.nullValueBaseType((Microsoft.Dynamics.Ax.Xpp.Types)15));

                        DWCheckpointInstance_2.PrimaryId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString((object)Global.nullValueBaseType((Microsoft.Dynamics.Ax.Xpp.Types)0));

                        DWCheckpointInstance_2.Update();
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttscommit();

                        object[] args_2 = new object[1];

                        string label_2 = Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel(@"Norrovia", @"TheCheckpointHasBeenUpdatedForBatchId");

                        args_2[0] = (object)this.batchIdFromRequest;
                        RETVAL = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt(label_2, args_2);
                    }
                }
                catch(System.Exception exceptionParam_1)
                {

                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.SetTryBlockLevelCount(tryBlockCount_2);

                    Microsoft.Dynamics.Ax.Xpp.CLRInterop.setCLRException(exceptionParam_1);
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttsabort();

                    // Rethrow exception
                    if(tryStartKey_1 != 0 || (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(DWCheckpointInstance.RecId) && Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(DWCheckpointInstance_2.RecId)))
                    {

                        throw;
                    }
                    object[] args_3 = new object[1];

                    string label_3 = Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel(@"Norrovia", @"ThereAreNoExistingCheckpointsForRefTable");

                    args_3[0] = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Tableid2pname(this.refTableId);

                    RETVAL = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt(label_3, args_3);
                }
            }
            finally
            {

                nint return_value_1 = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.delprefix(tryStartKey_2);

                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.SetTryBlockLevelCount(tryBlockCount_2);

                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ReplaceRetryCount(oldRetryCount);
            }

            if(Dynamics.AX.Application.DWBatching.certifyBatchPostHandler != null)
            {

                xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);

                xppPrePostArgs.setReturnValue((object)RETVAL);

                Dynamics.AX.Application.DWBatching.certifyBatchPostHandler(xppPrePostArgs);
                RETVAL = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
            }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Norrovia\AxClass_DWBatching.xpp", @"Dynamics.AX.Application.DWBatching::CertifyBatch", 93U);
            }
            return RETVAL;
        }

        [System.Diagnostics.DebuggerHidden]
        public virtual string CertifyBatch()
        {
            try
            {
                if(this.certifyBatchCallStack == null)
                {

                    this.certifyBatchCallStack = new System.Collections.Generic.Stack<int>();
                }

                this.certifyBatchCallStack.Push(0);

                return DWBatching.DWBatchingCoCHelper.callCertifyBatch(this);
            }
            finally
            {

                this.certifyBatchCallStack.Pop();
            }
        }

        [System.Diagnostics.DebuggerHidden]
        public virtual bool IsCertifying([System.Runtime.InteropServices.In] XmlNode _xmlParentNode)
        {
            try
            {
                if(this.isCertifyingCallStack == null)
                {

                    this.isCertifyingCallStack = new System.Collections.Generic.Stack<int>();
                }

                this.isCertifyingCallStack.Push(0);

                return DWBatching.DWBatchingCoCHelper.callIsCertifying(this, _xmlParentNode);
            }
            finally
            {

                this.isCertifyingCallStack.Pop();
            }
        }

        private System.Collections.Generic.Stack<int> initCallStack;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethod]
        [System.Diagnostics.DebuggerHidden]
        public virtual void init([System.Runtime.InteropServices.In] XmlNode _xmlParentNode, [System.Runtime.InteropServices.In] int _topRows, [System.Runtime.InteropServices.In] bool _reimportTable, [System.Runtime.InteropServices.In] bool _setCheckpointToNow, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.DefaultParameterValue(true)] bool _useDefaultForReimportTable, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.DefaultParameterValue(true)] bool _useDefaultForSetCheckpointToNow)
        {
            if(_useDefaultForReimportTable)
            {

                _reimportTable = false;
            }
            if(_useDefaultForSetCheckpointToNow)
            {

                _setCheckpointToNow = false;
            }
            try
            {
                if(this.initCallStack == null)
                {

                    this.initCallStack = new System.Collections.Generic.Stack<int>();
                }

                this.initCallStack.Push(0);
                DWBatching.DWBatchingCoCHelper.callInit(this, _xmlParentNode, _topRows, _reimportTable, _setCheckpointToNow, _useDefaultForReimportTable, _useDefaultForSetCheckpointToNow);
            }
            finally
            {

                this.initCallStack.Pop();
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethod]
        public void initCore([System.Runtime.InteropServices.In] XmlNode _xmlParentNode, [System.Runtime.InteropServices.In] int _topRows, [System.Runtime.InteropServices.In] bool _reimportTable, [System.Runtime.InteropServices.In] bool _setCheckpointToNow, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.DefaultParameterValue(true)] bool _useDefaultForReimportTable, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.DefaultParameterValue(true)] bool _useDefaultForSetCheckpointToNow)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppPrePostArgs = null;

            try
            {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Norrovia\AxClass_DWBatching.xpp", @"Dynamics.AX.Application.DWBatching::init", 171U);
            if(Dynamics.AX.Application.DWBatching.initPreHandler != null || Dynamics.AX.Application.DWBatching.initPostHandler != null)
            {

                xppPrePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs((object)this);

                if(Dynamics.AX.Application.DWBatching.initPreHandler != null)
                {

                    xppPrePostArgs.addArg(@"_xmlParentNode", (object)_xmlParentNode);

                    xppPrePostArgs.addArg(@"_topRows", (object)_topRows);
                    xppPrePostArgs.addArg(@"_reimportTable", (object)_reimportTable);
                    xppPrePostArgs.addArg(@"_setCheckpointToNow", (object)_setCheckpointToNow);

                    Dynamics.AX.Application.DWBatching.initPreHandler(xppPrePostArgs);
                    _xmlParentNode = (XmlNode)xppPrePostArgs.getArg(@"_xmlParentNode");
                    _topRows = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(xppPrePostArgs.getArg(@"_topRows"));
                    _reimportTable = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(xppPrePostArgs.getArg(@"_reimportTable"));
                    _setCheckpointToNow = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(xppPrePostArgs.getArg(@"_setCheckpointToNow"));
                }
            }
            DWCheckpoint DWCheckpointInstance = new DWCheckpoint();

            this.newBatchId = System.Guid.NewGuid();

            if(!DWCheckpoint.exist(this.refTableId, DWCheckpointType.initialCheckpoint, this.methodIdentifier, this.customIdentifier))
            {

                DWCheckpointInstance.Clear();
                DWCheckpointInstance.Initvalue();

                DWCheckpointInstance.CheckpointType = DWCheckpointType.initialCheckpoint;

                DWCheckpointInstance.RefTable = this.refTableId;

                DWCheckpointInstance.MethodIdentifier = this.methodIdentifier;

                DWCheckpointInstance.CustomIdentifier = this.customIdentifier;

                DWCheckpointInstance.Insert();
            }
            if(!DWCheckpoint.exist(this.refTableId, DWCheckpointType.batchCheckpoint, this.methodIdentifier, this.customIdentifier))
            {

                DWCheckpointInstance.Clear();
                DWCheckpointInstance.Initvalue();

                DWCheckpointInstance.CheckpointType = DWCheckpointType.batchCheckpoint;

                DWCheckpointInstance.RefTable = this.refTableId;

                DWCheckpointInstance.MethodIdentifier = this.methodIdentifier;

                DWCheckpointInstance.CustomIdentifier = this.customIdentifier;

                DWCheckpointInstance.Insert();
            }
            if(_reimportTable)
            {

                this.reimportTable();
            }
            if(_setCheckpointToNow)
            {

                this.setCheckpointToNow();
            }
            DWCheckpointInstance = DWCheckpoint.find(this.refTableId, DWCheckpointType.initialCheckpoint, this.methodIdentifier, this.customIdentifier);

            this.checkpointDateTime = DWCheckpointInstance.Checkpoint;

            this.primaryId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Substr(DWCheckpointInstance.PrimaryId, 1, 100);

            this.query = (Query)(Microsoft.Dynamics.Ax.Xpp.XppObjectBase)new Query().VerifyKernelClass();

            if(_topRows != 0)
            {

                this.query.topRows(_topRows);
            }
            this.qbds = this.query.addDataSource(this.refTableId);

            this.qbds.addSortField(this.modifiedDateTimeFieldId);

            this.qbds.addSortField(this.primaryIdFieldId);

            if(!System.String.IsNullOrEmpty(this.primaryId))
            {

                DictField DictFieldInstance = (DictField)(Microsoft.Dynamics.Ax.Xpp.XppObjectBase)new DictField(this.refTableId, this.primaryIdFieldId).VerifyKernelClass();

                Microsoft.Dynamics.Ax.Xpp.Types dictFieldAstype = DictFieldInstance.baseType();

                if(Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal((System.Enum)dictFieldAstype, (System.Enum)((Microsoft.Dynamics.Ax.Xpp.Types)5)) || Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal((System.Enum)dictFieldAstype, (System.Enum)((Microsoft.Dynamics.Ax.Xpp.Types)0)) || Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal((System.Enum)dictFieldAstype, (System.Enum)((Microsoft.Dynamics.Ax.Xpp.Types)8)))
                {

                    this.primaryId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Substr(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt(@"""%1""", new object[] { this.primaryId }), 1, 100);
                }
                QueryBuildRange QueryBuildRangeInstance = this.qbds.addRange(this.modifiedDateTimeFieldId);

                object[] args = new object[4];

                string formatString = @"( (%1 > %2) || ((%1 = %2) && (%3 > %4)) )";

                args[0] = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldid2name(this.refTableId, this.modifiedDateTimeFieldId, 0);

                args[1] = DateTimeUtil.toStr(this.checkpointDateTime);

                args[2] = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldid2name(this.refTableId, this.primaryIdFieldId, 0);

                args[3] = this.primaryId;

                QueryBuildRangeInstance.value(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt(formatString, args));
            }
            else
            {

                this.qbds.addRange(this.modifiedDateTimeFieldId).value(SysQuery.range((object)this.checkpointDateTime, (object)DateTimeUtil.maxValue()));
            }
            this.xmlResponceNode = _xmlParentNode;

            if(Dynamics.AX.Application.DWBatching.initPostHandler != null)
            {

                xppPrePostArgs.setArg(@"_xmlParentNode", (object)_xmlParentNode);

                xppPrePostArgs.setArg(@"_topRows", (object)_topRows);
                xppPrePostArgs.setArg(@"_reimportTable", (object)_reimportTable);
                xppPrePostArgs.setArg(@"_setCheckpointToNow", (object)_setCheckpointToNow);

                xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);

                Dynamics.AX.Application.DWBatching.initPostHandler(xppPrePostArgs);
                _xmlParentNode = (XmlNode)xppPrePostArgs.getArg(@"_xmlParentNode");
                _topRows = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(xppPrePostArgs.getArg(@"_topRows"));
                _reimportTable = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(xppPrePostArgs.getArg(@"_reimportTable"));
                _setCheckpointToNow = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(xppPrePostArgs.getArg(@"_setCheckpointToNow"));
            }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Norrovia\AxClass_DWBatching.xpp", @"Dynamics.AX.Application.DWBatching::init", 171U);
            }
        }

        private System.Collections.Generic.Stack<int> getQueryRunCallStack;

        public QueryRun getQueryRunCore()
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppPrePostArgs = null;

            QueryRun RETVAL;

            try
            {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Norrovia\AxClass_DWBatching.xpp", @"Dynamics.AX.Application.DWBatching::getQueryRun", 181U);
            if(Dynamics.AX.Application.DWBatching.getQueryRunPreHandler != null || Dynamics.AX.Application.DWBatching.getQueryRunPostHandler != null)
            {

                xppPrePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs((object)this);

                if(Dynamics.AX.Application.DWBatching.getQueryRunPreHandler != null)
                {

                    Dynamics.AX.Application.DWBatching.getQueryRunPreHandler(xppPrePostArgs);
                }
            }
            if(!Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse((Microsoft.Dynamics.Ax.Xpp.XppObjectBase)this.queryRun))
            {

                this.queryRun = (QueryRun)Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.MakeNewQueryRunObj(@"", (object)new Args((object)null, (Microsoft.Dynamics.Ax.Xpp.XppObjectBase)this.query));
            }
            RETVAL = this.queryRun;

            if(Dynamics.AX.Application.DWBatching.getQueryRunPostHandler != null)
            {

                xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);

                xppPrePostArgs.setReturnValue((object)RETVAL);

                Dynamics.AX.Application.DWBatching.getQueryRunPostHandler(xppPrePostArgs);
                RETVAL = (QueryRun)xppPrePostArgs.getReturnValue();
            }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Norrovia\AxClass_DWBatching.xpp", @"Dynamics.AX.Application.DWBatching::getQueryRun", 181U);
            }
            return RETVAL;
        }

        [System.Diagnostics.DebuggerHidden]
        public virtual QueryRun getQueryRun()
        {
            try
            {
                if(this.getQueryRunCallStack == null)
                {

                    this.getQueryRunCallStack = new System.Collections.Generic.Stack<int>();
                }

                this.getQueryRunCallStack.Push(0);

                return DWBatching.DWBatchingCoCHelper.callGetQueryRun(this);
            }
            finally
            {

                this.getQueryRunCallStack.Pop();
            }
        }

        private System.Collections.Generic.Stack<int> getQueryBuildDataSourceCallStack;

        public QueryBuildDataSource getQueryBuildDataSourceCore()
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppPrePostArgs = null;

            QueryBuildDataSource RETVAL;

            try
            {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Norrovia\AxClass_DWBatching.xpp", @"Dynamics.AX.Application.DWBatching::getQueryBuildDataSource", 186U);
            if(Dynamics.AX.Application.DWBatching.getQueryBuildDataSourcePreHandler != null || Dynamics.AX.Application.DWBatching.getQueryBuildDataSourcePostHandler != null)
            {

                xppPrePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs((object)this);

                if(Dynamics.AX.Application.DWBatching.getQueryBuildDataSourcePreHandler != null)
                {

                    Dynamics.AX.Application.DWBatching.getQueryBuildDataSourcePreHandler(xppPrePostArgs);
                }
            }
            RETVAL = this.qbds;

            if(Dynamics.AX.Application.DWBatching.getQueryBuildDataSourcePostHandler != null)
            {

                xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);

                xppPrePostArgs.setReturnValue((object)RETVAL);

                Dynamics.AX.Application.DWBatching.getQueryBuildDataSourcePostHandler(xppPrePostArgs);
                RETVAL = (QueryBuildDataSource)xppPrePostArgs.getReturnValue();
            }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Norrovia\AxClass_DWBatching.xpp", @"Dynamics.AX.Application.DWBatching::getQueryBuildDataSource", 186U);
            }
            return RETVAL;
        }

        [System.Diagnostics.DebuggerHidden]
        public virtual QueryBuildDataSource getQueryBuildDataSource()
        {
            try
            {
                if(this.getQueryBuildDataSourceCallStack == null)
                {

                    this.getQueryBuildDataSourceCallStack = new System.Collections.Generic.Stack<int>();
                }

                this.getQueryBuildDataSourceCallStack.Push(0);

                return DWBatching.DWBatchingCoCHelper.callGetQueryBuildDataSource(this);
            }
            finally
            {

                this.getQueryBuildDataSourceCallStack.Pop();
            }
        }

        private System.Collections.Generic.Stack<int> getQueryCallStack;

        public Query getQueryCore()
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppPrePostArgs = null;

            Query RETVAL;

            try
            {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Norrovia\AxClass_DWBatching.xpp", @"Dynamics.AX.Application.DWBatching::getQuery", 191U);
            if(Dynamics.AX.Application.DWBatching.getQueryPreHandler != null || Dynamics.AX.Application.DWBatching.getQueryPostHandler != null)
            {

                xppPrePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs((object)this);

                if(Dynamics.AX.Application.DWBatching.getQueryPreHandler != null)
                {

                    Dynamics.AX.Application.DWBatching.getQueryPreHandler(xppPrePostArgs);
                }
            }
            RETVAL = this.query;

            if(Dynamics.AX.Application.DWBatching.getQueryPostHandler != null)
            {

                xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);

                xppPrePostArgs.setReturnValue((object)RETVAL);

                Dynamics.AX.Application.DWBatching.getQueryPostHandler(xppPrePostArgs);
                RETVAL = (Query)xppPrePostArgs.getReturnValue();
            }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Norrovia\AxClass_DWBatching.xpp", @"Dynamics.AX.Application.DWBatching::getQuery", 191U);
            }
            return RETVAL;
        }

        [System.Diagnostics.DebuggerHidden]
        public virtual Query getQuery()
        {
            try
            {
                if(this.getQueryCallStack == null)
                {

                    this.getQueryCallStack = new System.Collections.Generic.Stack<int>();
                }

                this.getQueryCallStack.Push(0);

                return DWBatching.DWBatchingCoCHelper.callGetQuery(this);
            }
            finally
            {

                this.getQueryCallStack.Pop();
            }
        }

        private System.Collections.Generic.Stack<int> getCheckpointDateTimeCallStack;

        public Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime getCheckpointDateTimeCore()
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppPrePostArgs = null;

            Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime RETVAL;

            try
            {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Norrovia\AxClass_DWBatching.xpp", @"Dynamics.AX.Application.DWBatching::getCheckpointDateTime", 196U);
            if(Dynamics.AX.Application.DWBatching.getCheckpointDateTimePreHandler != null || Dynamics.AX.Application.DWBatching.getCheckpointDateTimePostHandler != null)
            {

                xppPrePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs((object)this);

                if(Dynamics.AX.Application.DWBatching.getCheckpointDateTimePreHandler != null)
                {

                    Dynamics.AX.Application.DWBatching.getCheckpointDateTimePreHandler(xppPrePostArgs);
                }
            }
            RETVAL = this.checkpointDateTime;

            if(Dynamics.AX.Application.DWBatching.getCheckpointDateTimePostHandler != null)
            {

                xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);

                xppPrePostArgs.setReturnValue((object)RETVAL);

                Dynamics.AX.Application.DWBatching.getCheckpointDateTimePostHandler(xppPrePostArgs);
                RETVAL = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToDateTime(xppPrePostArgs.getReturnValue());
            }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Norrovia\AxClass_DWBatching.xpp", @"Dynamics.AX.Application.DWBatching::getCheckpointDateTime", 196U);
            }
            return RETVAL;
        }

        [System.Diagnostics.DebuggerHidden]
        public virtual Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime getCheckpointDateTime()
        {
            try
            {
                if(this.getCheckpointDateTimeCallStack == null)
                {

                    this.getCheckpointDateTimeCallStack = new System.Collections.Generic.Stack<int>();
                }

                this.getCheckpointDateTimeCallStack.Push(0);

                return DWBatching.DWBatchingCoCHelper.callGetCheckpointDateTime(this);
            }
            finally
            {

                this.getCheckpointDateTimeCallStack.Pop();
            }
        }

        private System.Collections.Generic.Stack<int> updateCheckpointAfterOperationCallStack;

        public void updateCheckpointAfterOperationCore([System.Runtime.InteropServices.In] Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime _newCheckpointDateTime, [System.Runtime.InteropServices.In] string _newPrimaryid)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppPrePostArgs = null;

            try
            {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Norrovia\AxClass_DWBatching.xpp", @"Dynamics.AX.Application.DWBatching::updateCheckpointAfterOperation", 217U);
            if(Dynamics.AX.Application.DWBatching.updateCheckpointAfterOperationPreHandler != null || Dynamics.AX.Application.DWBatching.updateCheckpointAfterOperationPostHandler != null)
            {

                xppPrePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs((object)this);

                if(Dynamics.AX.Application.DWBatching.updateCheckpointAfterOperationPreHandler != null)
                {

                    xppPrePostArgs.addArg(@"_newCheckpointDateTime", (object)_newCheckpointDateTime);
                    xppPrePostArgs.addArg(@"_newPrimaryid", (object)_newPrimaryid);

                    Dynamics.AX.Application.DWBatching.updateCheckpointAfterOperationPreHandler(xppPrePostArgs);
                    _newCheckpointDateTime = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToDateTime(xppPrePostArgs.getArg(@"_newCheckpointDateTime"));
                    _newPrimaryid = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(xppPrePostArgs.getArg(@"_newPrimaryid"));
                }
            }
            DWCheckpoint dwcheckpointInstance = new DWCheckpoint();

            _newPrimaryid = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Substr(_newPrimaryid, 1, 100);

            Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttsbegin();

            dwcheckpointInstance = DWCheckpoint.find(this.refTableId, DWCheckpointType.batchCheckpoint, this.methodIdentifier, this.customIdentifier, true);

            if(Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(dwcheckpointInstance.RecId))
            {

                dwcheckpointInstance.Checkpoint = _newCheckpointDateTime;

                dwcheckpointInstance.PrimaryId = _newPrimaryid;

                dwcheckpointInstance.BatchId = this.newBatchId;

                dwcheckpointInstance.Update();
            }
            Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttscommit();
            this.queryRun.reset();

            DWXmlHelper.addAttribute(this.xmlResponceNode.selectSingleNode(@"/tables"), @"batchId",
            queryRun.next() ? Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Guid2Str(this.newBatchId) : Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Guid2Str(Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToGuid((object)Global.nullValueBaseType((Microsoft.Dynamics.Ax.Xpp.Types)15))));

            if(Dynamics.AX.Application.DWBatching.updateCheckpointAfterOperationPostHandler != null)
            {

                xppPrePostArgs.setArg(@"_newCheckpointDateTime", (object)_newCheckpointDateTime);
                xppPrePostArgs.setArg(@"_newPrimaryid", (object)_newPrimaryid);

                xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);

                Dynamics.AX.Application.DWBatching.updateCheckpointAfterOperationPostHandler(xppPrePostArgs);
                _newCheckpointDateTime = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToDateTime(xppPrePostArgs.getArg(@"_newCheckpointDateTime"));
                _newPrimaryid = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(xppPrePostArgs.getArg(@"_newPrimaryid"));
            }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Norrovia\AxClass_DWBatching.xpp", @"Dynamics.AX.Application.DWBatching::updateCheckpointAfterOperation", 217U);
            }
        }

        [System.Diagnostics.DebuggerHidden]
        public virtual void updateCheckpointAfterOperation([System.Runtime.InteropServices.In] Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime _newCheckpointDateTime, [System.Runtime.InteropServices.In] string _newPrimaryid)
        {
            try
            {
                if(this.updateCheckpointAfterOperationCallStack == null)
                {

                    this.updateCheckpointAfterOperationCallStack = new System.Collections.Generic.Stack<int>();
                }

                this.updateCheckpointAfterOperationCallStack.Push(0);

                DWBatching.DWBatchingCoCHelper.callUpdateCheckpointAfterOperation(this, _newCheckpointDateTime, _newPrimaryid);
            }
            finally
            {

                this.updateCheckpointAfterOperationCallStack.Pop();
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        public void @new([System.Runtime.InteropServices.In] int _refTableId, [System.Runtime.InteropServices.In] int _modifiedDateTimeFieldId, [System.Runtime.InteropServices.In] int _primaryIdFieldId, [System.Runtime.InteropServices.In] System.Guid _batchIdFromRequest, [System.Runtime.InteropServices.In] string _methodIdentifier, [System.Runtime.InteropServices.In] string _customIdentifier)
        {
            try
            {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Norrovia\AxClass_DWBatching.xpp", @"Dynamics.AX.Application.DWBatching::new", 227U);
            _methodIdentifier = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Substr(_methodIdentifier, 1, 50);

            _customIdentifier = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Substr(_customIdentifier, 1, 50);

            this.refTableId = _refTableId;

            this.modifiedDateTimeFieldId = _modifiedDateTimeFieldId;

            this.primaryIdFieldId = _primaryIdFieldId;

            this.batchIdFromRequest = _batchIdFromRequest;

            this.methodIdentifier = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Substr(System.String.IsNullOrEmpty(_methodIdentifier) ? @"BaseTable" : _methodIdentifier, 1, 50);

            this.customIdentifier = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Substr(_customIdentifier, 1, 50);
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Norrovia\AxClass_DWBatching.xpp", @"Dynamics.AX.Application.DWBatching::new", 227U);
            }
        }

        public DWBatching(int _refTableId, int _modifiedDateTimeFieldId, int _primaryIdFieldId, System.Guid _batchIdFromRequest, string _methodIdentifier, string _customIdentifier)
        {

            __InitFields();
            if(this.__shouldCallNew(typeof(DWBatching)))
            {

                this.@new(_refTableId, _modifiedDateTimeFieldId, _primaryIdFieldId, _batchIdFromRequest, _methodIdentifier, _customIdentifier);
            }
        }

        private void reimportTable()
        {
            try
            {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Norrovia\AxClass_DWBatching.xpp", @"Dynamics.AX.Application.DWBatching::reimportTable", 245U);
            DWCheckpoint dwcheckpointInstance = new DWCheckpoint();

            Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttsbegin();

            dwcheckpointInstance.Search(dwcheckpointInstance.__tablehandle());

            dwcheckpointInstance.ForUpdate();

            DWCheckpoint dwcheckpointInstance_2 = dwcheckpointInstance;

            Microsoft.Dynamics.Ax.Xpp.binNode binNode = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode((Microsoft.Dynamics.Ax.Xpp.exprNode)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr((Microsoft.Dynamics.Ax.Xpp.Common)dwcheckpointInstance_2, DWCheckpoint.__k_RefTable_ID), (Microsoft.Dynamics.Ax.Xpp.exprNode)new Microsoft.Dynamics.Ax.Xpp.valueNode((int)this.refTableId), (Microsoft.Dynamics.Ax.Xpp.NodeTypeRelOp)18);

            DWCheckpoint dwcheckpointInstance_3 = dwcheckpointInstance;

            Microsoft.Dynamics.Ax.Xpp.binNode binNode2 = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode((Microsoft.Dynamics.Ax.Xpp.exprNode)binNode, (Microsoft.Dynamics.Ax.Xpp.exprNode)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode((Microsoft.Dynamics.Ax.Xpp.exprNode)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr((Microsoft.Dynamics.Ax.Xpp.Common)dwcheckpointInstance_3, DWCheckpoint.__k_MethodIdentifier_ID), (Microsoft.Dynamics.Ax.Xpp.exprNode)new Microsoft.Dynamics.Ax.Xpp.valueNode(this.methodIdentifier), (Microsoft.Dynamics.Ax.Xpp.NodeTypeRelOp)18), (Microsoft.Dynamics.Ax.Xpp.NodeTypeBinOp)13);

            DWCheckpoint dwcheckpointInstance_4 = dwcheckpointInstance;

            Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where((Microsoft.Dynamics.Ax.Xpp.exprNode)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode((Microsoft.Dynamics.Ax.Xpp.exprNode)binNode2, (Microsoft.Dynamics.Ax.Xpp.exprNode)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode((Microsoft.Dynamics.Ax.Xpp.exprNode)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr((Microsoft.Dynamics.Ax.Xpp.Common)dwcheckpointInstance_4, DWCheckpoint.__k_CustomIdentifier_ID), (Microsoft.Dynamics.Ax.Xpp.exprNode)new Microsoft.Dynamics.Ax.Xpp.valueNode(this.customIdentifier), (Microsoft.Dynamics.Ax.Xpp.NodeTypeRelOp)18), (Microsoft.Dynamics.Ax.Xpp.NodeTypeBinOp)13), (Microsoft.Dynamics.Ax.Xpp.Common)dwcheckpointInstance);

            while(dwcheckpointInstance.NextRec())
            {

                dwcheckpointInstance.Checkpoint = DateTimeUtil.minValue();

                dwcheckpointInstance.BatchId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToGuid((object)Global.nullValueBaseType((Microsoft.Dynamics.Ax.Xpp.Types)15));

                dwcheckpointInstance.PrimaryId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString((object)Global.nullValueBaseType((Microsoft.Dynamics.Ax.Xpp.Types)0));

                dwcheckpointInstance.Update();
            }
            Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttscommit();
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Norrovia\AxClass_DWBatching.xpp", @"Dynamics.AX.Application.DWBatching::reimportTable", 245U);
            }
        }

        private void setCheckpointToNow()
        {
            try
            {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Norrovia\AxClass_DWBatching.xpp", @"Dynamics.AX.Application.DWBatching::setCheckpointToNow", 263U);
            DWCheckpoint dwcheckpointInstance = new DWCheckpoint();

            Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttsbegin();

            dwcheckpointInstance.Search(dwcheckpointInstance.__tablehandle());

            dwcheckpointInstance.ForUpdate();

            DWCheckpoint dwcheckpointInstance_2 = dwcheckpointInstance;

            Microsoft.Dynamics.Ax.Xpp.binNode binNode = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode((Microsoft.Dynamics.Ax.Xpp.exprNode)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr((Microsoft.Dynamics.Ax.Xpp.Common)dwcheckpointInstance_2, DWCheckpoint.__k_RefTable_ID), (Microsoft.Dynamics.Ax.Xpp.exprNode)new Microsoft.Dynamics.Ax.Xpp.valueNode((int)this.refTableId), (Microsoft.Dynamics.Ax.Xpp.NodeTypeRelOp)18);

            DWCheckpoint dwcheckpointInstance_3 = dwcheckpointInstance;

            Microsoft.Dynamics.Ax.Xpp.binNode binNode2 = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode((Microsoft.Dynamics.Ax.Xpp.exprNode)binNode, (Microsoft.Dynamics.Ax.Xpp.exprNode)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode((Microsoft.Dynamics.Ax.Xpp.exprNode)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr((Microsoft.Dynamics.Ax.Xpp.Common)dwcheckpointInstance_3, DWCheckpoint.__k_MethodIdentifier_ID), (Microsoft.Dynamics.Ax.Xpp.exprNode)new Microsoft.Dynamics.Ax.Xpp.valueNode(this.methodIdentifier), (Microsoft.Dynamics.Ax.Xpp.NodeTypeRelOp)18), (Microsoft.Dynamics.Ax.Xpp.NodeTypeBinOp)13);

            DWCheckpoint dwcheckpointInstance_4 = dwcheckpointInstance;

            Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where((Microsoft.Dynamics.Ax.Xpp.exprNode)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode((Microsoft.Dynamics.Ax.Xpp.exprNode)binNode2, (Microsoft.Dynamics.Ax.Xpp.exprNode)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode((Microsoft.Dynamics.Ax.Xpp.exprNode)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr((Microsoft.Dynamics.Ax.Xpp.Common)dwcheckpointInstance_4, DWCheckpoint.__k_CustomIdentifier_ID), (Microsoft.Dynamics.Ax.Xpp.exprNode)new Microsoft.Dynamics.Ax.Xpp.valueNode(this.customIdentifier), (Microsoft.Dynamics.Ax.Xpp.NodeTypeRelOp)18), (Microsoft.Dynamics.Ax.Xpp.NodeTypeBinOp)13), (Microsoft.Dynamics.Ax.Xpp.Common)dwcheckpointInstance);

            while(dwcheckpointInstance.NextRec())
            {

                dwcheckpointInstance.Checkpoint = DateTimeUtil.utcNow();

                dwcheckpointInstance.BatchId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToGuid((object)Global.nullValueBaseType((Microsoft.Dynamics.Ax.Xpp.Types)15));

                dwcheckpointInstance.PrimaryId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString((object)Global.nullValueBaseType((Microsoft.Dynamics.Ax.Xpp.Types)0));

                dwcheckpointInstance.Update();
            }
            Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttscommit();
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Norrovia\AxClass_DWBatching.xpp", @"Dynamics.AX.Application.DWBatching::setCheckpointToNow", 263U);
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {

            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DWBatching), (object)this);
            }
        }

        public class DWBatchingCoCHelper
        {
            public static System.Collections.Generic.List<DWBatching.IsCertifyingDelegate> IsCertifyingList = new System.Collections.Generic.List<DWBatching.IsCertifyingDelegate>();

            public static System.Collections.Generic.List<System.Type> IsCertifyingTypeList = new System.Collections.Generic.List<System.Type>();

            [System.Diagnostics.DebuggerHidden]
            public static bool callIsCertifying(DWBatching instance, XmlNode arg0)
            {

                System.Collections.Generic.Stack<int> extensionStack = instance.isCertifyingCallStack;

                if(extensionStack != null && DWBatching.DWBatchingCoCHelper.IsCertifyingList != null && extensionStack.Count != 0)
                {
                    int extensionIndex = extensionStack.Peek();

                    if(extensionIndex < DWBatching.DWBatchingCoCHelper.IsCertifyingList.Count)
                    {
                        while(extensionIndex < DWBatching.DWBatchingCoCHelper.IsCertifyingTypeList.Count && !(instance.GetType().Equals(DWBatching.DWBatchingCoCHelper.IsCertifyingTypeList[extensionIndex]) || instance.GetType().IsSubclassOf(DWBatching.DWBatchingCoCHelper.IsCertifyingTypeList[extensionIndex])))
                        {
                            extensionIndex++;
                        }

                        extensionStack.Pop();

                        if(extensionIndex < DWBatching.DWBatchingCoCHelper.IsCertifyingList.Count)
                        {
                            extensionStack.Push(extensionIndex + 1);

                            return DWBatching.DWBatchingCoCHelper.IsCertifyingList[extensionIndex](instance, arg0);
                        }

                        extensionStack.Push(extensionIndex);
                    }
                }
                return instance.IsCertifyingCore(arg0);
            }

            public static System.Collections.Generic.List<DWBatching.CertifyBatchDelegate> CertifyBatchList = new System.Collections.Generic.List<DWBatching.CertifyBatchDelegate>();

            public static System.Collections.Generic.List<System.Type> CertifyBatchTypeList = new System.Collections.Generic.List<System.Type>();

            [System.Diagnostics.DebuggerHidden]
            public static string callCertifyBatch(DWBatching instance)
            {

                System.Collections.Generic.Stack<int> extensionStack = instance.certifyBatchCallStack;

                if(extensionStack != null && DWBatching.DWBatchingCoCHelper.CertifyBatchList != null && extensionStack.Count != 0)
                {
                    int extensionIndex = extensionStack.Peek();

                    if(extensionIndex < DWBatching.DWBatchingCoCHelper.CertifyBatchList.Count)
                    {
                        while(extensionIndex < DWBatching.DWBatchingCoCHelper.CertifyBatchTypeList.Count && !(instance.GetType().Equals(DWBatching.DWBatchingCoCHelper.CertifyBatchTypeList[extensionIndex]) || instance.GetType().IsSubclassOf(DWBatching.DWBatchingCoCHelper.CertifyBatchTypeList[extensionIndex])))
                        {
                            extensionIndex++;
                        }

                        extensionStack.Pop();

                        if(extensionIndex < DWBatching.DWBatchingCoCHelper.CertifyBatchList.Count)
                        {
                            extensionStack.Push(extensionIndex + 1);

                            return DWBatching.DWBatchingCoCHelper.CertifyBatchList[extensionIndex](instance);
                        }

                        extensionStack.Push(extensionIndex);
                    }
                }
                return instance.CertifyBatchCore();
            }

            public static System.Collections.Generic.List<DWBatching.InitDelegate> initList = new System.Collections.Generic.List<DWBatching.InitDelegate>();

            public static System.Collections.Generic.List<System.Type> initTypeList = new System.Collections.Generic.List<System.Type>();

            [System.Diagnostics.DebuggerHidden]
            public static void callInit(DWBatching instance, XmlNode arg0, int arg1, bool arg2, bool arg3, bool arg4, bool arg5)
            {

                System.Collections.Generic.Stack<int> extensionStack = instance.initCallStack;

                if(extensionStack != null && DWBatching.DWBatchingCoCHelper.initList != null && extensionStack.Count != 0)
                {
                    int extensionIndex = extensionStack.Peek();

                    if(extensionIndex < DWBatching.DWBatchingCoCHelper.initList.Count)
                    {
                        while(extensionIndex < DWBatching.DWBatchingCoCHelper.initTypeList.Count && !(instance.GetType().Equals(DWBatching.DWBatchingCoCHelper.initTypeList[extensionIndex]) || instance.GetType().IsSubclassOf(DWBatching.DWBatchingCoCHelper.initTypeList[extensionIndex])))
                        {
                            extensionIndex++;
                        }

                        extensionStack.Pop();

                        if(extensionIndex < DWBatching.DWBatchingCoCHelper.initList.Count)
                        {
                            extensionStack.Push(extensionIndex + 1);

                            DWBatching.DWBatchingCoCHelper.initList[extensionIndex](instance, arg0, arg1, arg2, arg3);
                            return;
                        }

                        extensionStack.Push(extensionIndex);
                    }
                }
                instance.initCore(arg0, arg1, arg2, arg3, arg4, arg5);
            }

            public static System.Collections.Generic.List<DWBatching.GetQueryRunDelegate> getQueryRunList = new System.Collections.Generic.List<DWBatching.GetQueryRunDelegate>();

            public static System.Collections.Generic.List<System.Type> getQueryRunTypeList = new System.Collections.Generic.List<System.Type>();

            [System.Diagnostics.DebuggerHidden]
            public static QueryRun callGetQueryRun(DWBatching instance)
            {

                System.Collections.Generic.Stack<int> extensionStack = instance.getQueryRunCallStack;

                if(extensionStack != null && DWBatching.DWBatchingCoCHelper.getQueryRunList != null && extensionStack.Count != 0)
                {
                    int extensionIndex = extensionStack.Peek();

                    if(extensionIndex < DWBatching.DWBatchingCoCHelper.getQueryRunList.Count)
                    {
                        while(extensionIndex < DWBatching.DWBatchingCoCHelper.getQueryRunTypeList.Count && !(instance.GetType().Equals(DWBatching.DWBatchingCoCHelper.getQueryRunTypeList[extensionIndex]) || instance.GetType().IsSubclassOf(DWBatching.DWBatchingCoCHelper.getQueryRunTypeList[extensionIndex])))
                        {
                            extensionIndex++;
                        }

                        extensionStack.Pop();

                        if(extensionIndex < DWBatching.DWBatchingCoCHelper.getQueryRunList.Count)
                        {
                            extensionStack.Push(extensionIndex + 1);

                            return DWBatching.DWBatchingCoCHelper.getQueryRunList[extensionIndex](instance);
                        }

                        extensionStack.Push(extensionIndex);
                    }
                }
                return instance.getQueryRunCore();
            }

            public static System.Collections.Generic.List<DWBatching.GetQueryBuildDataSourceDelegate> getQueryBuildDataSourceList = new System.Collections.Generic.List<DWBatching.GetQueryBuildDataSourceDelegate>();

            public static System.Collections.Generic.List<System.Type> getQueryBuildDataSourceTypeList = new System.Collections.Generic.List<System.Type>();

            [System.Diagnostics.DebuggerHidden]
            public static QueryBuildDataSource callGetQueryBuildDataSource(DWBatching instance)
            {

                System.Collections.Generic.Stack<int> extensionStack = instance.getQueryBuildDataSourceCallStack;

                if(extensionStack != null && DWBatching.DWBatchingCoCHelper.getQueryBuildDataSourceList != null && extensionStack.Count != 0)
                {
                    int extensionIndex = extensionStack.Peek();

                    if(extensionIndex < DWBatching.DWBatchingCoCHelper.getQueryBuildDataSourceList.Count)
                    {
                        while(extensionIndex < DWBatching.DWBatchingCoCHelper.getQueryBuildDataSourceTypeList.Count && !(instance.GetType().Equals(DWBatching.DWBatchingCoCHelper.getQueryBuildDataSourceTypeList[extensionIndex]) || instance.GetType().IsSubclassOf(DWBatching.DWBatchingCoCHelper.getQueryBuildDataSourceTypeList[extensionIndex])))
                        {
                            extensionIndex++;
                        }

                        extensionStack.Pop();

                        if(extensionIndex < DWBatching.DWBatchingCoCHelper.getQueryBuildDataSourceList.Count)
                        {
                            extensionStack.Push(extensionIndex + 1);

                            return DWBatching.DWBatchingCoCHelper.getQueryBuildDataSourceList[extensionIndex](instance);
                        }

                        extensionStack.Push(extensionIndex);
                    }
                }
                return instance.getQueryBuildDataSourceCore();
            }

            public static System.Collections.Generic.List<DWBatching.GetQueryDelegate> getQueryList = new System.Collections.Generic.List<DWBatching.GetQueryDelegate>();

            public static System.Collections.Generic.List<System.Type> getQueryTypeList = new System.Collections.Generic.List<System.Type>();

            [System.Diagnostics.DebuggerHidden]
            public static Query callGetQuery(DWBatching instance)
            {

                System.Collections.Generic.Stack<int> extensionStack = instance.getQueryCallStack;

                if(extensionStack != null && DWBatching.DWBatchingCoCHelper.getQueryList != null && extensionStack.Count != 0)
                {
                    int extensionIndex = extensionStack.Peek();

                    if(extensionIndex < DWBatching.DWBatchingCoCHelper.getQueryList.Count)
                    {
                        while(extensionIndex < DWBatching.DWBatchingCoCHelper.getQueryTypeList.Count && !(instance.GetType().Equals(DWBatching.DWBatchingCoCHelper.getQueryTypeList[extensionIndex]) || instance.GetType().IsSubclassOf(DWBatching.DWBatchingCoCHelper.getQueryTypeList[extensionIndex])))
                        {
                            extensionIndex++;
                        }

                        extensionStack.Pop();

                        if(extensionIndex < DWBatching.DWBatchingCoCHelper.getQueryList.Count)
                        {
                            extensionStack.Push(extensionIndex + 1);

                            return DWBatching.DWBatchingCoCHelper.getQueryList[extensionIndex](instance);
                        }

                        extensionStack.Push(extensionIndex);
                    }
                }
                return instance.getQueryCore();
            }

            public static System.Collections.Generic.List<DWBatching.GetCheckpointDateTimeDelegate> getCheckpointDateTimeList = new System.Collections.Generic.List<DWBatching.GetCheckpointDateTimeDelegate>();

            public static System.Collections.Generic.List<System.Type> getCheckpointDateTimeTypeList = new System.Collections.Generic.List<System.Type>();

            [System.Diagnostics.DebuggerHidden]
            public static Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime callGetCheckpointDateTime(DWBatching instance)
            {

                System.Collections.Generic.Stack<int> extensionStack = instance.getCheckpointDateTimeCallStack;

                if(extensionStack != null && DWBatching.DWBatchingCoCHelper.getCheckpointDateTimeList != null && extensionStack.Count != 0)
                {
                    int extensionIndex = extensionStack.Peek();

                    if(extensionIndex < DWBatching.DWBatchingCoCHelper.getCheckpointDateTimeList.Count)
                    {
                        while(extensionIndex < DWBatching.DWBatchingCoCHelper.getCheckpointDateTimeTypeList.Count && !(instance.GetType().Equals(DWBatching.DWBatchingCoCHelper.getCheckpointDateTimeTypeList[extensionIndex]) || instance.GetType().IsSubclassOf(DWBatching.DWBatchingCoCHelper.getCheckpointDateTimeTypeList[extensionIndex])))
                        {
                            extensionIndex++;
                        }

                        extensionStack.Pop();

                        if(extensionIndex < DWBatching.DWBatchingCoCHelper.getCheckpointDateTimeList.Count)
                        {
                            extensionStack.Push(extensionIndex + 1);

                            return DWBatching.DWBatchingCoCHelper.getCheckpointDateTimeList[extensionIndex](instance);
                        }

                        extensionStack.Push(extensionIndex);
                    }
                }
                return instance.getCheckpointDateTimeCore();
            }

            public static System.Collections.Generic.List<DWBatching.UpdateCheckpointAfterOperationDelegate> updateCheckpointAfterOperationList = new System.Collections.Generic.List<DWBatching.UpdateCheckpointAfterOperationDelegate>();

            public static System.Collections.Generic.List<System.Type> updateCheckpointAfterOperationTypeList = new System.Collections.Generic.List<System.Type>();

            [System.Diagnostics.DebuggerHidden]
            public static void callUpdateCheckpointAfterOperation(DWBatching instance, Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime arg0, string arg1)
            {

                System.Collections.Generic.Stack<int> extensionStack = instance.updateCheckpointAfterOperationCallStack;

                if(extensionStack != null && DWBatching.DWBatchingCoCHelper.updateCheckpointAfterOperationList != null && extensionStack.Count != 0)
                {
                    int extensionIndex = extensionStack.Peek();

                    if(extensionIndex < DWBatching.DWBatchingCoCHelper.updateCheckpointAfterOperationList.Count)
                    {
                        while(extensionIndex < DWBatching.DWBatchingCoCHelper.updateCheckpointAfterOperationTypeList.Count && !(instance.GetType().Equals(DWBatching.DWBatchingCoCHelper.updateCheckpointAfterOperationTypeList[extensionIndex]) || instance.GetType().IsSubclassOf(DWBatching.DWBatchingCoCHelper.updateCheckpointAfterOperationTypeList[extensionIndex])))
                        {
                            extensionIndex++;
                        }

                        extensionStack.Pop();

                        if(extensionIndex < DWBatching.DWBatchingCoCHelper.updateCheckpointAfterOperationList.Count)
                        {
                            extensionStack.Push(extensionIndex + 1);

                            DWBatching.DWBatchingCoCHelper.updateCheckpointAfterOperationList[extensionIndex](instance, arg0, arg1);
                            return;
                        }

                        extensionStack.Push(extensionIndex);
                    }
                }
                instance.updateCheckpointAfterOperationCore(arg0, arg1);
            }
        }

        public delegate string CertifyBatchDelegate(DWBatching p0);

        public delegate bool IsCertifyingDelegate(DWBatching p0, XmlNode p1);

        public delegate Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime GetCheckpointDateTimeDelegate(DWBatching p0);

        public delegate Query GetQueryDelegate(DWBatching p0);

        public delegate QueryBuildDataSource GetQueryBuildDataSourceDelegate(DWBatching p0);

        public delegate QueryRun GetQueryRunDelegate(DWBatching p0);

        public delegate void InitDelegate(DWBatching p0, XmlNode p1, int p2, bool p3, bool p4);

        public delegate void UpdateCheckpointAfterOperationDelegate(DWBatching p0, Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime p1, string p2);
    }
}
