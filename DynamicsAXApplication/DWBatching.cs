/*
 * Tracks export progress for one ERP table in two checkpoint rows per table, method identifier and
 * custom identifier: the main Export row and a staged ExportBatched row, each with a date-time, a
 * record key and a batch id. A caller constructs the object and calls init, which makes sure both
 * rows exist and builds a query over records changed after the main checkpoint. The caller reads
 * records through getQueryRun, then calls updateCheckpointAfterOperation to stage the last sent
 * position under a new batch id and write that id into the response XML. When a request carries a
 * batch id, IsCertifying calls CertifyBatch, which copies the staged position into the main row
 * and clears the staged id. Each public virtual method first runs through the extension chain kept
 * in DWBatchingCoCHelper, then through optional static pre and post handlers around its body.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.Ax.Xpp.AxShared;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.InteropServices;

    public class DWBatching : XppObjectBase
    {
        private const string SourceFile = "xppSource://Source/Dynamicweb\\AxClass_DWBatching.xpp";
        /// <summary>
        /// Publisher name and scope id passed as a pair to EnterPublisherScope and
        /// LeavePublisherScope; each body uses the same pair on both calls.
        /// </summary>
        private const string PublisherName = "Dynamicweb";
        private const int PublisherScopeId = 895972010;
        /// <summary>
        /// Operator codes handed to newBinNode: fieldEquals passes EqualOperator to compare a field
        /// with a value, and passes AndOperator to join two conditions into one.
        /// </summary>
        private const int EqualOperator = 18;
        private const int AndOperator = 13;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DWBatchingId;

        /// <summary>
        /// Query built by init over refTableId; getQueryRun creates the QueryRun from it and
        /// getQuery returns it.
        /// </summary>
        public Query query;
        /// <summary>
        /// Data source of refTableId inside query, carrying both sort fields and the checkpoint
        /// range; getQueryBuildDataSource returns it as it is.
        /// </summary>
        public QueryBuildDataSource qbds;
        /// <summary>
        /// Created lazily by getQueryRun and reused by updateCheckpointAfterOperation, which calls
        /// reset and next on it, so getQueryRun must have run before that call.
        /// </summary>
        public QueryRun queryRun;
        /// <summary>
        /// Fresh guid made on every init; updateCheckpointAfterOperation stores it in the staged
        /// ExportBatched row and writes it into the response as batchId.
        /// </summary>
        public System.Guid newBatchId;
        /// <summary>
        /// Date-time of the main Export checkpoint, read by init after any reset; it is the lower
        /// bound of the query range and the value getCheckpointDateTime returns.
        /// </summary>
        public utcdatetime checkpointDateTime;
        /// <summary>
        /// The exported table and two of its fields: the modification date-time field and the key
        /// field. init sorts on both, in that order, and builds the range from both.
        /// </summary>
        public int refTableId;
        public int modifiedDateTimeFieldId;
        public int primaryIdFieldId;
        public string customIdentifier;
        public string methodIdentifier;
        /// <summary>
        /// Key of the last record covered by the main checkpoint, cut to 100 characters; for
        /// string-typed key fields init wraps it in double quotes before putting it into the range
        /// expression.
        /// </summary>
        public string primaryId;
        /// <summary>
        /// Batch id sent by the receiver. The X++ null guid means the request is not a confirmation
        /// and IsCertifying returns false; any other value is compared with the staged BatchId in
        /// CertifyBatch.
        /// </summary>
        public System.Guid batchIdFromRequest;
        /// <summary>
        /// Node passed to init and kept for updateCheckpointAfterOperation, which looks up the
        /// "/tables" element from it through an absolute XPath, that is, the root element of the
        /// same document.
        /// </summary>
        public XmlNode xmlResponceNode;

        /// <summary>
        /// Static handler pairs, one per public virtual method and shared by all instances. A body
        /// builds XppPrePostArgs only when at least one handler of its pair is set. A pre handler
        /// can replace named arguments, which the body reads back, and the post handler of a method
        /// with a result can replace that result.
        /// </summary>
        public static XppPrePostDelegate isCertifyingPreHandler;
        public static XppPrePostDelegate isCertifyingPostHandler;
        public static XppPrePostDelegate certifyBatchPreHandler;
        public static XppPrePostDelegate certifyBatchPostHandler;
        public static XppPrePostDelegate initPreHandler;
        public static XppPrePostDelegate initPostHandler;
        public static XppPrePostDelegate getQueryRunPreHandler;
        public static XppPrePostDelegate getQueryRunPostHandler;
        public static XppPrePostDelegate getQueryBuildDataSourcePreHandler;
        public static XppPrePostDelegate getQueryBuildDataSourcePostHandler;
        public static XppPrePostDelegate getQueryPreHandler;
        public static XppPrePostDelegate getQueryPostHandler;
        public static XppPrePostDelegate getCheckpointDateTimePreHandler;
        public static XppPrePostDelegate getCheckpointDateTimePostHandler;
        public static XppPrePostDelegate updateCheckpointAfterOperationPreHandler;
        public static XppPrePostDelegate updateCheckpointAfterOperationPostHandler;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Stack<int> isCertifyingCallStack;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Stack<int> certifyBatchCallStack;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Stack<int> initCallStack;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Stack<int> getQueryRunCallStack;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Stack<int> getQueryBuildDataSourceCallStack;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Stack<int> getQueryCallStack;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Stack<int> getCheckpointDateTimeCallStack;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Stack<int> updateCheckpointAfterOperationCallStack;

        [DebuggerHidden]
        protected DWBatching()
        {
            // Only X++ null defaults are set here; @new does not run, so refTableId and the
            // identifiers stay unset until something else assigns them.
            this.__InitFields();
        }

        static DWBatching()
        {
            try
            {
                // Looks up the class id once, before first use of the type; a failed lookup is
                // wrapped in ApplicationException, which leaves the type unusable.
                __k_DWBatchingId = PredefinedFunctions.ClassName2Id("DWBatching");
            }
            catch (System.Exception exception)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        public DWBatching(int _refTableId, int _modifiedDateTimeFieldId, int _primaryIdFieldId, System.Guid _batchIdFromRequest, string _methodIdentifier, string _customIdentifier)
        {
            // Defaults are set before @new so that fields @new does not touch still start from X++
            // null values rather than CLR defaults.
            this.__InitFields();
            // With this class's own __shouldCallNew the check passes for typeof(DWBatching), so
            // @new copies and normalizes the arguments.
            if (this.__shouldCallNew(typeof(DWBatching)))
            {
                this.@new(_refTableId, _modifiedDateTimeFieldId, _primaryIdFieldId, _batchIdFromRequest, _methodIdentifier, _customIdentifier);
            }
        }

        private void __InitFields()
        {
            // Gives the date-time and string fields their X++ null values; primaryId keeps this
            // value until init reads the main checkpoint.
            this.checkpointDateTime = PredefinedFunctions.GetNullDateTime();
            this.customIdentifier = PredefinedFunctions.GetNullString();
            this.methodIdentifier = PredefinedFunctions.GetNullString();
            this.primaryId = PredefinedFunctions.GetNullString();
        }

        public override int handle()
        {
            return __k_DWBatchingId;
        }

        [DebuggerStepThrough]
        protected override bool __shouldCallNew(System.Type _cls)
        {
            // True only when asked about DWBatching itself, not about any other type.
            return _cls == typeof(DWBatching);
        }

        private static exprNode fieldEquals(DWCheckpoint _checkpoint, int _fieldId, valueNode _value)
        {
            // Builds the expression node "field of _checkpoint equals _value", the building block
            // of every condition made by checkpointFilter.
            return PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_checkpoint, _fieldId), _value, EqualOperator);
        }

        private static exprNode and(exprNode _left, exprNode _right)
        {
            // Joins two expression nodes into one that holds only when both hold.
            return PredefinedFunctions.newBinNode(_left, _right, AndOperator);
        }

        /// <summary>
        /// Builds the where-clause that picks checkpoint rows for this table and identifier pair.
        /// With _filterByType true and type Export the result is ((RefTable = refTableId and
        /// CheckpointType = Export) and MethodIdentifier = methodIdentifier) and CustomIdentifier =
        /// customIdentifier, nested to the left. With _filterByType false, _checkpointType is
        /// ignored and rows of every checkpoint type match; reimportTable and setCheckpointToNow
        /// use this to reach both the Export and the ExportBatched row.
        /// </summary>
        private exprNode checkpointFilter(DWCheckpoint _checkpoint, bool _filterByType, DWCheckpointType _checkpointType)
        {
            exprNode filter = fieldEquals(_checkpoint, DWCheckpoint.__k_RefTable_ID, new valueNode(refTableId));
            if (_filterByType)
            {
                filter = and(filter, fieldEquals(_checkpoint, DWCheckpoint.__k_CheckpointType_ID, new valueNode((int)_checkpointType)));
            }
            filter = and(filter, fieldEquals(_checkpoint, DWCheckpoint.__k_MethodIdentifier_ID, new valueNode(methodIdentifier)));
            return and(filter, fieldEquals(_checkpoint, DWCheckpoint.__k_CustomIdentifier_ID, new valueNode(customIdentifier)));
        }

        /// <summary>
        /// Dispatch used by every public virtual method. With no registered extensions it calls the
        /// single replacement delegate if set, else the body. Otherwise it pushes 0 and lets
        /// IsCertifying_Next pick the first extension whose type matches this instance; the finally
        /// block pops that entry on return or exception so the stack always shrinks back.
        /// </summary>
        [DebuggerHidden]
        public virtual bool IsCertifying([In] XmlNode _xmlParentNode)
        {
            if (DWBatchingCoCHelper.IsCertifyingList.Count <= 0)
            {
                if (DWBatchingCoCHelper.IsCertifying_Delegate != null)
                {
                    return DWBatchingCoCHelper.IsCertifying_Delegate.Invoke(this, _xmlParentNode);
                }
                return IsCertifying_Body(_xmlParentNode);
            }
            try
            {
                if (isCertifyingCallStack == null)
                {
                    isCertifyingCallStack = new Stack<int>();
                }
                // Index 0 makes the chain walk begin at the first registered extension for this
                // call.
                isCertifyingCallStack.Push(0);
                return DWBatchingCoCHelper.IsCertifying_Next(this, _xmlParentNode);
            }
            finally
            {
                isCertifyingCallStack.Pop();
                // Dropping the empty stack marks that no chained call to this method is in
                // progress on this instance.
                if (isCertifyingCallStack.Count <= 0)
                {
                    isCertifyingCallStack = null;
                }
            }
        }

        /// <summary>
        /// Returns false and leaves the XML untouched when no batch id came with the request.
        /// Otherwise it certifies the batch, adds a Response element under _xmlParentNode whose
        /// CertificationResult attribute carries the message CertifyBatch returned, and returns
        /// true, whatever that message says.
        /// </summary>
        public bool IsCertifying_Body([In] XmlNode _xmlParentNode)
        {
            XppPrePostArgs eventArgs = default(XppPrePostArgs);
            bool callTracingStarted = false;
            bool _returnValue;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourceFile, "Dynamics.AX.Application.DWBatching::IsCertifying", 43u);
                callTracingStarted = ManagedSessionState.EnterPublisherScope("class:DWBatching.IsCertifying", PublisherScopeId, PublisherName);

                if (isCertifyingPreHandler != null || isCertifyingPostHandler != null)
                {
                    // The args object is created when either handler is set, but the argument is
                    // added only when a pre handler exists.
                    eventArgs = new XppPrePostArgs(this);
                    if (isCertifyingPreHandler != null)
                    {
                        eventArgs.addArg("_xmlParentNode", _xmlParentNode);
                        isCertifyingPreHandler.Invoke(eventArgs);
                        // The pre handler may swap in another parent node; the body uses whatever
                        // it left in the args.
                        _xmlParentNode = (XmlNode)eventArgs.getArg("_xmlParentNode");
                    }
                }

                string certificationResult = PredefinedFunctions.GetNullString();
                XmlNode response = null;
                // Compares against the X++ null guid, the value batchIdFromRequest holds when no
                // batch id was supplied.
                if (EqualHelper.Equal((object)batchIdFromRequest, (object)Global.nullValueBaseType(Types.Guid)))
                {
                    _returnValue = false;
                }
                else
                {
                    // CertifyBatch reports every outcome, matched or not, as a message string, so
                    // true here only means a certification was attempted.
                    certificationResult = CertifyBatch();
                    response = DWXmlHelper.addElement(_xmlParentNode, "Response", "", "", "");
                    DWXmlHelper.addAttribute(response, "CertificationResult", certificationResult);
                    _returnValue = true;
                }

                if (isCertifyingPostHandler != null)
                {
                    eventArgs.setArg("_xmlParentNode", _xmlParentNode);
                    eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    eventArgs.setReturnValue(_returnValue);
                    isCertifyingPostHandler.Invoke(eventArgs);
                    // A post handler can override the result, for example to make a certifying
                    // request be treated as a normal one.
                    _returnValue = CastHelper.ToBoolean(eventArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourceFile, "Dynamics.AX.Application.DWBatching::IsCertifying", 43u);
                if (callTracingStarted)
                {
                    ManagedSessionState.LeavePublisherScope("class:DWBatching.IsCertifying", PublisherScopeId, PublisherName);
                }
            }
            return _returnValue;
        }

        [DebuggerHidden]
        public virtual string CertifyBatch()
        {
            if (DWBatchingCoCHelper.CertifyBatchList.Count <= 0)
            {
                if (DWBatchingCoCHelper.CertifyBatch_Delegate != null)
                {
                    return DWBatchingCoCHelper.CertifyBatch_Delegate.Invoke(this);
                }
                return CertifyBatch_Body();
            }
            try
            {
                if (certifyBatchCallStack == null)
                {
                    certifyBatchCallStack = new Stack<int>();
                }
                certifyBatchCallStack.Push(0);
                return DWBatchingCoCHelper.CertifyBatch_Next(this);
            }
            finally
            {
                certifyBatchCallStack.Pop();
                if (certifyBatchCallStack.Count <= 0)
                {
                    certifyBatchCallStack = null;
                }
            }
        }

        /// <summary>
        /// Confirms a staged batch: reads the main Export row and the staged ExportBatched row for
        /// this table and identifier pair and, when the ids and positions allow it, copies the
        /// staged position into the main row. Each outcome becomes a localized message rather than
        /// an exception, unless an enclosing transaction makes the error propagate.
        /// </summary>
        public string CertifyBatch_Body()
        {
            XppPrePostArgs eventArgs = default(XppPrePostArgs);
            int tryBlockLevel = default(int);
            bool callTracingStarted = false;
            string _returnValue;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourceFile, "Dynamics.AX.Application.DWBatching::CertifyBatch", 93u);
                callTracingStarted = ManagedSessionState.EnterPublisherScope("class:DWBatching.CertifyBatch", PublisherScopeId, PublisherName);

                if (certifyBatchPreHandler != null || certifyBatchPostHandler != null)
                {
                    eventArgs = new XppPrePostArgs(this);
                    if (certifyBatchPreHandler != null)
                    {
                        certifyBatchPreHandler.Invoke(eventArgs);
                    }
                }

                DWCheckpoint localCheckpoint = new DWCheckpoint();
                DWCheckpoint batchCheckpoint = new DWCheckpoint();

                System.IntPtr tryHandle;
                // The retry count is saved and TryStart opens an exception scope; the finally
                // block below undoes the scope and restores the saved try level and retry count on
                // both the normal and the exception path.
                int retryCount = PredefinedFunctions.SwapOutRetryCount();
                int outerTransaction = PredefinedFunctions.TryStart(out tryHandle);
                try
                {
                    tryBlockLevel = PredefinedFunctions.TryBlockLevelCount();
                    try
                    {
                        PredefinedFunctions.EnterTryBlock();

                        // Each lookup reads only the first matching row; a missing row leaves the
                        // buffer empty, with an X++ null BatchId.
                        localCheckpoint.Find(localCheckpoint.__tablehandle());
                        localCheckpoint.FirstOnly();
                        PredefinedFunctions.Where(checkpointFilter(localCheckpoint, true, DWCheckpointType.Export), localCheckpoint);
                        localCheckpoint.EndFind();

                        batchCheckpoint.Find(batchCheckpoint.__tablehandle());
                        batchCheckpoint.FirstOnly();
                        PredefinedFunctions.Where(checkpointFilter(batchCheckpoint, true, DWCheckpointType.ExportBatched), batchCheckpoint);
                        batchCheckpoint.EndFind();

                        // A mismatch covers a stale or repeated confirmation: after a successful
                        // certification the staged BatchId is cleared, so sending the same id
                        // again lands here and nothing changes.
                        if (!EqualHelper.Equal(batchIdFromRequest, batchCheckpoint.BatchId))
                        {
                            _returnValue = PredefinedFunctions.strfmt(LabelHelper.GetLabel("Dynamicweb", "BatchIdDoesNotMatchTheMostRecentBatchIdNoActionTaken"), new object[] { batchIdFromRequest });
                        }
                        else if (LessThanHelper.LessThan(batchCheckpoint.Checkpoint, localCheckpoint.Checkpoint)
                            || (EqualHelper.Equal(batchCheckpoint.Checkpoint, localCheckpoint.Checkpoint) && LessThanHelper.LessThan(batchCheckpoint.PrimaryId, localCheckpoint.PrimaryId)))
                        {
                            _returnValue = PredefinedFunctions.strfmt(LabelHelper.GetLabel("Dynamicweb", "TheBatchedCheckpointIsOlderThanTheCurrentCheckpointNoActionTaken"), new object[0]);
                        }
                        else
                        {
                            // Both rows are written in one transaction, so the main row never
                            // advances without the staged id being cleared.
                            PredefinedFunctions.ttsbegin();
                            localCheckpoint.selectForUpdate(true);
                            // Example: main (T1, "A5") and staged (T2, "B3", id G) with request id
                            // G: main becomes (T2, "B3"), staged keeps T2 but loses id G and its
                            // key.
                            localCheckpoint.Checkpoint = batchCheckpoint.Checkpoint;
                            localCheckpoint.PrimaryId = batchCheckpoint.PrimaryId;
                            localCheckpoint.Update();

                            batchCheckpoint.selectForUpdate(true);
                            // Clearing BatchId makes any later confirmation with the same id fail
                            // the match above.
                            batchCheckpoint.BatchId = CastHelper.ObjectToGuid(Global.nullValueBaseType(Types.Guid));
                            batchCheckpoint.PrimaryId = CastHelper.ObjectToString(Global.nullValueBaseType(Types.String));
                            batchCheckpoint.Update();
                            PredefinedFunctions.ttscommit();

                            _returnValue = PredefinedFunctions.strfmt(LabelHelper.GetLabel("Dynamicweb", "TheCheckpointHasBeenUpdatedForBatchId"), new object[] { batchIdFromRequest });
                        }
                    }
                    catch (System.Exception exception)
                    {
                        // Any exception inside the try is handled here: the try level is restored,
                        // the exception is recorded for CLR interop and the transaction is
                        // aborted.
                        PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                        CLRInterop.setCLRException(exception);
                        PredefinedFunctions.ttsabort();
                        // A nonzero value from TryStart, or both checkpoints found, makes the exception
                        // propagate to the caller; else it is turned into a message that names the table.
                        if (outerTransaction != 0 || (localCheckpoint.RecId != 0 && batchCheckpoint.RecId != 0))
                        {
                            throw;
                        }
                        _returnValue = PredefinedFunctions.strfmt(LabelHelper.GetLabel("Dynamicweb", "ThereAreNoExistingCheckpointsForRefTable"), new object[] { PredefinedFunctions.Tableid2pname(refTableId) });
                    }
                }
                finally
                {
                    PredefinedFunctions.delprefix(tryHandle);
                    PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                    PredefinedFunctions.ReplaceRetryCount(retryCount);
                }

                // The post handler sees the message and may replace it.
                if (certifyBatchPostHandler != null)
                {
                    eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    eventArgs.setReturnValue(_returnValue);
                    certifyBatchPostHandler.Invoke(eventArgs);
                    _returnValue = CastHelper.ObjectToString(eventArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourceFile, "Dynamics.AX.Application.DWBatching::CertifyBatch", 93u);
                if (callTracingStarted)
                {
                    ManagedSessionState.LeavePublisherScope("class:DWBatching.CertifyBatch", PublisherScopeId, PublisherName);
                }
            }
            return _returnValue;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        public virtual void init([In] XmlNode _xmlParentNode, [In] int _topRows, [In] bool _reimportTable, [In] bool _setCheckpointToNow, [In, DefaultParameterValue(true)] bool _useDefaultReimportTable, [In, DefaultParameterValue(true)] bool _useDefaultSetCheckpointToNow)
        {
            if (_useDefaultReimportTable)
            {
                _reimportTable = false;
            }
            if (_useDefaultSetCheckpointToNow)
            {
                _setCheckpointToNow = false;
            }
            if (DWBatchingCoCHelper.initList.Count <= 0)
            {
                if (DWBatchingCoCHelper.init_Delegate != null)
                {
                    DWBatchingCoCHelper.init_Delegate.Invoke(this, _xmlParentNode, _topRows, _reimportTable, _setCheckpointToNow, _useDefaultReimportTable, _useDefaultSetCheckpointToNow);
                    return;
                }
                init_Body(_xmlParentNode, _topRows, _reimportTable, _setCheckpointToNow, _useDefaultReimportTable, _useDefaultSetCheckpointToNow);
                return;
            }
            try
            {
                if (initCallStack == null)
                {
                    initCallStack = new Stack<int>();
                }
                initCallStack.Push(0);
                DWBatchingCoCHelper.init_Next(this, _xmlParentNode, _topRows, _reimportTable, _setCheckpointToNow, _useDefaultReimportTable, _useDefaultSetCheckpointToNow);
            }
            finally
            {
                initCallStack.Pop();
                if (initCallStack.Count <= 0)
                {
                    initCallStack = null;
                }
            }
        }

        /// <summary>
        /// init with its optional setCheckpointToNow left at its default, the form the export
        /// classes call.
        /// </summary>
        [DebuggerHidden]
        public void init([In] XmlNode _xmlParentNode, [In] int _topRows, [In] bool _reimportTable)
        {
            init(_xmlParentNode, _topRows, _reimportTable, false, false, true);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        public void init_Body([In] XmlNode _xmlParentNode, [In] int _topRows, [In] bool _reimportTable, [In] bool _setCheckpointToNow, [In, DefaultParameterValue(true)] bool _useDefaultReimportTable, [In, DefaultParameterValue(true)] bool _useDefaultSetCheckpointToNow)
        {
            XppPrePostArgs eventArgs = default(XppPrePostArgs);
            bool callTracingStarted = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourceFile, "Dynamics.AX.Application.DWBatching::init", 171u);
                callTracingStarted = ManagedSessionState.EnterPublisherScope("class:DWBatching.init", PublisherScopeId, PublisherName);

                if (initPreHandler != null || initPostHandler != null)
                {
                    eventArgs = new XppPrePostArgs(this);
                    if (initPreHandler != null)
                    {
                        eventArgs.addArg("_xmlParentNode", _xmlParentNode);
                        eventArgs.addArg("_topRows", _topRows);
                        eventArgs.addArg("_reimportTable", _reimportTable);
                        eventArgs.addArg("_setCheckpointToNow", _setCheckpointToNow);
                        initPreHandler.Invoke(eventArgs);
                        _xmlParentNode = (XmlNode)eventArgs.getArg("_xmlParentNode");
                        // The pre handler may rewrite any of the four arguments; the values it
                        // leaves in the args are the ones used below.
                        _topRows = CastHelper.ObjectToInt(eventArgs.getArg("_topRows"));
                        _reimportTable = CastHelper.ToBoolean(eventArgs.getArg("_reimportTable"));
                        _setCheckpointToNow = CastHelper.ToBoolean(eventArgs.getArg("_setCheckpointToNow"));
                    }
                }

                DWCheckpoint localDWCheckpoint = new DWCheckpoint();
                // The id is made on every init, even when no batch is staged later, and stays
                // unused until updateCheckpointAfterOperation stores it.
                newBatchId = System.Guid.NewGuid();

                // A row created here starts from Initvalue defaults and an X++ null key, so the
                // first run takes the range branch that uses the date-time only.
                if (!DWCheckpoint.exist(refTableId, DWCheckpointType.Export, methodIdentifier, customIdentifier))
                {
                    localDWCheckpoint.Clear();
                    localDWCheckpoint.Initvalue();
                    localDWCheckpoint.CheckpointType = DWCheckpointType.Export;
                    localDWCheckpoint.RefTable = refTableId;
                    localDWCheckpoint.MethodIdentifier = methodIdentifier;
                    localDWCheckpoint.CustomIdentifier = customIdentifier;
                    localDWCheckpoint.Insert();
                }
                if (!DWCheckpoint.exist(refTableId, DWCheckpointType.ExportBatched, methodIdentifier, customIdentifier))
                {
                    localDWCheckpoint.Clear();
                    localDWCheckpoint.Initvalue();
                    localDWCheckpoint.CheckpointType = DWCheckpointType.ExportBatched;
                    localDWCheckpoint.RefTable = refTableId;
                    localDWCheckpoint.MethodIdentifier = methodIdentifier;
                    localDWCheckpoint.CustomIdentifier = customIdentifier;
                    localDWCheckpoint.Insert();
                }
                // Reset runs before the checkpoint is read, so the query below starts from the
                // reset value. If both flags are true, setCheckpointToNow runs second and its
                // value wins.
                if (_reimportTable)
                {
                    reimportTable();
                }
                if (_setCheckpointToNow)
                {
                    setCheckpointToNow();
                }

                // The main row is read again after any reset, so the position always comes from
                // the table and not from the buffer used for the inserts.
                localDWCheckpoint = DWCheckpoint.find(refTableId, DWCheckpointType.Export, methodIdentifier, customIdentifier);
                checkpointDateTime = localDWCheckpoint.Checkpoint;
                // Only the first 100 characters of the stored key are used.
                primaryId = PredefinedFunctions.Substr(localDWCheckpoint.PrimaryId, 1, 100);

                query = new Query();
                // A value of 0 means no row limit; any other value caps how many records one run
                // returns.
                if (_topRows != 0)
                {
                    query.topRows(_topRows);
                }

                qbds = query.addDataSource(refTableId);
                // Sorting on the date-time and then on the key gives a total order that matches
                // the position stored in checkpoints, so the next run can resume just after the
                // last record sent.
                qbds.addSortField(modifiedDateTimeFieldId);
                qbds.addSortField(primaryIdFieldId);

                // A stored key means the last run stopped inside records that share one date-time,
                // so the range must also compare keys.
                if (!string.IsNullOrEmpty(primaryId))
                {
                    DictField dictField = new DictField(refTableId, primaryIdFieldId);
                    Types baseType = dictField.baseType();
                    // Only the string base types get quotes, so a key "A100" is written as
                    // "\"A100\"" in the expression; keys of other base types go in unquoted.
                    if (EqualHelper.Equal((System.Enum)baseType, (System.Enum)Types.RString)
                        || EqualHelper.Equal((System.Enum)baseType, (System.Enum)Types.String)
                        || EqualHelper.Equal((System.Enum)baseType, (System.Enum)Types.VarString))
                    {
                        this.primaryId = PredefinedFunctions.Substr(PredefinedFunctions.strfmt("\"%1\"", new object[] { primaryId }), 1, 100);
                    }

                    // The range is attached to the date-time field but its value is a full
                    // expression over both fields. Example with fields ModifiedDateTime and
                    // ItemId, checkpoint T and key "A100": ( (ModifiedDateTime > T) ||
                    // ((ModifiedDateTime = T) && (ItemId > "A100")) ), which skips "A100" itself
                    // and takes later keys at T and all records after T.
                    QueryBuildRange range = qbds.addRange(modifiedDateTimeFieldId);
                    range.value(PredefinedFunctions.strfmt("( (%1 > %2) || ((%1 = %2) && (%3 > %4)) )", new object[]
                    {
                        PredefinedFunctions.Fieldid2name(refTableId, modifiedDateTimeFieldId, 0),
                        DateTimeUtil.toStr(checkpointDateTime),
                        PredefinedFunctions.Fieldid2name(refTableId, primaryIdFieldId, 0),
                        primaryId
                    }));
                }
                else
                {
                    // Without a key the range runs from the checkpoint up to the maximum
                    // date-time, and records stamped exactly at the checkpoint are included.
                    qbds.addRange(modifiedDateTimeFieldId).value(SysQuery.range(checkpointDateTime, DateTimeUtil.maxValue()));
                }

                // Kept for updateCheckpointAfterOperation, which reaches the document's "/tables"
                // element from this node.
                xmlResponceNode = _xmlParentNode;

                if (initPostHandler != null)
                {
                    // The post handler receives the final argument values but cannot change
                    // anything init has already built.
                    eventArgs.setArg("_xmlParentNode", _xmlParentNode);
                    eventArgs.setArg("_topRows", _topRows);
                    eventArgs.setArg("_reimportTable", _reimportTable);
                    eventArgs.setArg("_setCheckpointToNow", _setCheckpointToNow);
                    eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    initPostHandler.Invoke(eventArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourceFile, "Dynamics.AX.Application.DWBatching::init", 171u);
                if (callTracingStarted)
                {
                    ManagedSessionState.LeavePublisherScope("class:DWBatching.init", PublisherScopeId, PublisherName);
                }
            }
        }

        /// <summary>
        /// Gets query run related to this batching instance.
        /// </summary>
        /// <returns>
        /// <c>QueryRun</c>. QueryRun related to this batching instance.
        /// </returns>
        [DebuggerHidden]
        public virtual QueryRun getQueryRun()
        {
            if (DWBatchingCoCHelper.getQueryRunList.Count <= 0)
            {
                if (DWBatchingCoCHelper.getQueryRun_Delegate != null)
                {
                    return DWBatchingCoCHelper.getQueryRun_Delegate.Invoke(this);
                }
                return getQueryRun_Body();
            }
            try
            {
                if (getQueryRunCallStack == null)
                {
                    getQueryRunCallStack = new Stack<int>();
                }
                getQueryRunCallStack.Push(0);
                return DWBatchingCoCHelper.getQueryRun_Next(this);
            }
            finally
            {
                getQueryRunCallStack.Pop();
                if (getQueryRunCallStack.Count <= 0)
                {
                    getQueryRunCallStack = null;
                }
            }
        }

        /// <summary>
        /// Creates the QueryRun from query only when none exists yet, so repeated calls return the
        /// same object and the same cursor position.
        /// </summary>
        public QueryRun getQueryRun_Body()
        {
            XppPrePostArgs eventArgs = default(XppPrePostArgs);
            bool callTracingStarted = false;
            QueryRun _returnValue;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourceFile, "Dynamics.AX.Application.DWBatching::getQueryRun", 181u);
                callTracingStarted = ManagedSessionState.EnterPublisherScope("class:DWBatching.getQueryRun", PublisherScopeId, PublisherName);

                if (getQueryRunPreHandler != null || getQueryRunPostHandler != null)
                {
                    eventArgs = new XppPrePostArgs(this);
                    if (getQueryRunPreHandler != null)
                    {
                        getQueryRunPreHandler.Invoke(eventArgs);
                    }
                }

                if (!TrueFalseHelper.TrueFalse((XppObjectBase)queryRun))
                {
                    // The run is built from the query as it stands at this first call; changes
                    // made later through getQuery or getQueryBuildDataSource are not picked up by
                    // this object.
                    this.queryRun = (QueryRun)ReflectionCallHelper.MakeNewQueryRunObj("", new Args((object)null, this.query));
                }
                _returnValue = queryRun;

                if (getQueryRunPostHandler != null)
                {
                    eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    eventArgs.setReturnValue(_returnValue);
                    getQueryRunPostHandler.Invoke(eventArgs);
                    // A post handler may hand back another QueryRun to the caller; the field keeps
                    // the one created here.
                    _returnValue = (QueryRun)eventArgs.getReturnValue();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourceFile, "Dynamics.AX.Application.DWBatching::getQueryRun", 181u);
                if (callTracingStarted)
                {
                    ManagedSessionState.LeavePublisherScope("class:DWBatching.getQueryRun", PublisherScopeId, PublisherName);
                }
            }
            return _returnValue;
        }

        /// <summary>
        /// Gets query build data source related to this batching instance.
        /// </summary>
        /// <returns>
        /// <c>QueryBuildDataSource</c>. QueryBuildDataSource related to this batching instance.
        /// </returns>
        [DebuggerHidden]
        public virtual QueryBuildDataSource getQueryBuildDataSource()
        {
            if (DWBatchingCoCHelper.getQueryBuildDataSourceList.Count <= 0)
            {
                if (DWBatchingCoCHelper.getQueryBuildDataSource_Delegate != null)
                {
                    return DWBatchingCoCHelper.getQueryBuildDataSource_Delegate.Invoke(this);
                }
                return getQueryBuildDataSource_Body();
            }
            try
            {
                if (getQueryBuildDataSourceCallStack == null)
                {
                    getQueryBuildDataSourceCallStack = new Stack<int>();
                }
                getQueryBuildDataSourceCallStack.Push(0);
                return DWBatchingCoCHelper.getQueryBuildDataSource_Next(this);
            }
            finally
            {
                getQueryBuildDataSourceCallStack.Pop();
                if (getQueryBuildDataSourceCallStack.Count <= 0)
                {
                    getQueryBuildDataSourceCallStack = null;
                }
            }
        }

        /// <summary>
        /// Returns the data source stored by init, with its sort fields and checkpoint range;
        /// before init it is unset.
        /// </summary>
        public QueryBuildDataSource getQueryBuildDataSource_Body()
        {
            XppPrePostArgs eventArgs = default(XppPrePostArgs);
            bool callTracingStarted = false;
            QueryBuildDataSource _returnValue;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourceFile, "Dynamics.AX.Application.DWBatching::getQueryBuildDataSource", 186u);
                callTracingStarted = ManagedSessionState.EnterPublisherScope("class:DWBatching.getQueryBuildDataSource", PublisherScopeId, PublisherName);

                if (getQueryBuildDataSourcePreHandler != null || getQueryBuildDataSourcePostHandler != null)
                {
                    eventArgs = new XppPrePostArgs(this);
                    if (getQueryBuildDataSourcePreHandler != null)
                    {
                        getQueryBuildDataSourcePreHandler.Invoke(eventArgs);
                    }
                }

                _returnValue = qbds;

                if (getQueryBuildDataSourcePostHandler != null)
                {
                    eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    eventArgs.setReturnValue(_returnValue);
                    getQueryBuildDataSourcePostHandler.Invoke(eventArgs);
                    _returnValue = (QueryBuildDataSource)eventArgs.getReturnValue();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourceFile, "Dynamics.AX.Application.DWBatching::getQueryBuildDataSource", 186u);
                if (callTracingStarted)
                {
                    ManagedSessionState.LeavePublisherScope("class:DWBatching.getQueryBuildDataSource", PublisherScopeId, PublisherName);
                }
            }
            return _returnValue;
        }

        /// <summary>
        /// Query related to this batching instance.
        /// </summary>
        /// <returns>
        /// <c>Query</c>. Query related to this batching instance.
        /// </returns>
        [DebuggerHidden]
        public virtual Query getQuery()
        {
            if (DWBatchingCoCHelper.getQueryList.Count <= 0)
            {
                if (DWBatchingCoCHelper.getQuery_Delegate != null)
                {
                    return DWBatchingCoCHelper.getQuery_Delegate.Invoke(this);
                }
                return getQuery_Body();
            }
            try
            {
                if (getQueryCallStack == null)
                {
                    getQueryCallStack = new Stack<int>();
                }
                getQueryCallStack.Push(0);
                return DWBatchingCoCHelper.getQuery_Next(this);
            }
            finally
            {
                getQueryCallStack.Pop();
                if (getQueryCallStack.Count <= 0)
                {
                    getQueryCallStack = null;
                }
            }
        }

        /// <summary>
        /// Returns the query init built, after any pre handler ran and subject to replacement by
        /// the post handler.
        /// </summary>
        public Query getQuery_Body()
        {
            XppPrePostArgs eventArgs = default(XppPrePostArgs);
            bool callTracingStarted = false;
            Query _returnValue;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourceFile, "Dynamics.AX.Application.DWBatching::getQuery", 191u);
                callTracingStarted = ManagedSessionState.EnterPublisherScope("class:DWBatching.getQuery", PublisherScopeId, PublisherName);

                if (getQueryPreHandler != null || getQueryPostHandler != null)
                {
                    eventArgs = new XppPrePostArgs(this);
                    if (getQueryPreHandler != null)
                    {
                        getQueryPreHandler.Invoke(eventArgs);
                    }
                }

                _returnValue = query;

                if (getQueryPostHandler != null)
                {
                    eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    eventArgs.setReturnValue(_returnValue);
                    getQueryPostHandler.Invoke(eventArgs);
                    _returnValue = (Query)eventArgs.getReturnValue();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourceFile, "Dynamics.AX.Application.DWBatching::getQuery", 191u);
                if (callTracingStarted)
                {
                    ManagedSessionState.LeavePublisherScope("class:DWBatching.getQuery", PublisherScopeId, PublisherName);
                }
            }
            return _returnValue;
        }

        [DebuggerHidden]
        public virtual utcdatetime getCheckpointDateTime()
        {
            if (DWBatchingCoCHelper.getCheckpointDateTimeList.Count <= 0)
            {
                if (DWBatchingCoCHelper.getCheckpointDateTime_Delegate != null)
                {
                    return DWBatchingCoCHelper.getCheckpointDateTime_Delegate.Invoke(this);
                }
                return getCheckpointDateTime_Body();
            }
            try
            {
                if (getCheckpointDateTimeCallStack == null)
                {
                    getCheckpointDateTimeCallStack = new Stack<int>();
                }
                getCheckpointDateTimeCallStack.Push(0);
                return DWBatchingCoCHelper.getCheckpointDateTime_Next(this);
            }
            finally
            {
                getCheckpointDateTimeCallStack.Pop();
                if (getCheckpointDateTimeCallStack.Count <= 0)
                {
                    getCheckpointDateTimeCallStack = null;
                }
            }
        }

        /// <summary>
        /// Returns the main checkpoint date-time as read by init, that is, after any reset; it does
        /// not read the table again.
        /// </summary>
        public utcdatetime getCheckpointDateTime_Body()
        {
            XppPrePostArgs eventArgs = default(XppPrePostArgs);
            bool callTracingStarted = false;
            utcdatetime _returnValue;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourceFile, "Dynamics.AX.Application.DWBatching::getCheckpointDateTime", 196u);
                callTracingStarted = ManagedSessionState.EnterPublisherScope("class:DWBatching.getCheckpointDateTime", PublisherScopeId, PublisherName);

                if (getCheckpointDateTimePreHandler != null || getCheckpointDateTimePostHandler != null)
                {
                    eventArgs = new XppPrePostArgs(this);
                    if (getCheckpointDateTimePreHandler != null)
                    {
                        getCheckpointDateTimePreHandler.Invoke(eventArgs);
                    }
                }

                _returnValue = checkpointDateTime;

                if (getCheckpointDateTimePostHandler != null)
                {
                    eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    eventArgs.setReturnValue(_returnValue);
                    getCheckpointDateTimePostHandler.Invoke(eventArgs);
                    _returnValue = CastHelper.ObjectToDateTime(eventArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourceFile, "Dynamics.AX.Application.DWBatching::getCheckpointDateTime", 196u);
                if (callTracingStarted)
                {
                    ManagedSessionState.LeavePublisherScope("class:DWBatching.getCheckpointDateTime", PublisherScopeId, PublisherName);
                }
            }
            return _returnValue;
        }

        [DebuggerHidden]
        public virtual void updateCheckpointAfterOperation([In] utcdatetime _newCheckpointDateTime, [In] string _newPrimaryid)
        {
            if (DWBatchingCoCHelper.updateCheckpointAfterOperationList.Count <= 0)
            {
                if (DWBatchingCoCHelper.updateCheckpointAfterOperation_Delegate != null)
                {
                    DWBatchingCoCHelper.updateCheckpointAfterOperation_Delegate.Invoke(this, _newCheckpointDateTime, _newPrimaryid);
                    return;
                }
                updateCheckpointAfterOperation_Body(_newCheckpointDateTime, _newPrimaryid);
                return;
            }
            try
            {
                if (updateCheckpointAfterOperationCallStack == null)
                {
                    updateCheckpointAfterOperationCallStack = new Stack<int>();
                }
                updateCheckpointAfterOperationCallStack.Push(0);
                DWBatchingCoCHelper.updateCheckpointAfterOperation_Next(this, _newCheckpointDateTime, _newPrimaryid);
            }
            finally
            {
                updateCheckpointAfterOperationCallStack.Pop();
                if (updateCheckpointAfterOperationCallStack.Count <= 0)
                {
                    updateCheckpointAfterOperationCallStack = null;
                }
            }
        }

        /// <summary>
        /// Stages the position of the last exported record in the ExportBatched row under
        /// newBatchId, leaving the main Export row as it is until CertifyBatch confirms. It then
        /// writes the batch id into the response XML. It needs init for xmlResponceNode and
        /// newBatchId, and getQueryRun for queryRun.
        /// </summary>
        public void updateCheckpointAfterOperation_Body([In] utcdatetime _newCheckpointDateTime, [In] string _newPrimaryid)
        {
            bool callTracingStarted = false;
            XppPrePostArgs eventArgs = default(XppPrePostArgs);
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourceFile, "Dynamics.AX.Application.DWBatching::updateCheckpointAfterOperation", 217u);
                callTracingStarted = ManagedSessionState.EnterPublisherScope("class:DWBatching.updateCheckpointAfterOperation", PublisherScopeId, PublisherName);

                if (updateCheckpointAfterOperationPreHandler != null || updateCheckpointAfterOperationPostHandler != null)
                {
                    eventArgs = new XppPrePostArgs(this);
                    if (updateCheckpointAfterOperationPreHandler != null)
                    {
                        eventArgs.addArg("_newCheckpointDateTime", _newCheckpointDateTime);
                        eventArgs.addArg("_newPrimaryid", _newPrimaryid);
                        updateCheckpointAfterOperationPreHandler.Invoke(eventArgs);
                        _newCheckpointDateTime = CastHelper.ObjectToDateTime(eventArgs.getArg("_newCheckpointDateTime"));
                        _newPrimaryid = CastHelper.ObjectToString(eventArgs.getArg("_newPrimaryid"));
                    }
                }

                DWCheckpoint batchCheckpoint = new DWCheckpoint();
                // Cut to 100 characters to match the length used for keys elsewhere in this class.
                _newPrimaryid = PredefinedFunctions.Substr(_newPrimaryid, 1, 100);

                PredefinedFunctions.ttsbegin();
                // The staged row is fetched with the extra true argument and updated inside the
                // same transaction.
                batchCheckpoint = DWCheckpoint.find(refTableId, DWCheckpointType.ExportBatched, methodIdentifier, customIdentifier, true);
                // RecId 0 means no staged row was found; then nothing is staged, but the batchId
                // attribute below is still written.
                if (batchCheckpoint.RecId != 0)
                {
                    // Example: a run that ended at record key "B3" stamped T2 stores (T2, "B3",
                    // newBatchId); a later confirmation with that id makes CertifyBatch move the
                    // main row to (T2, "B3").
                    batchCheckpoint.Checkpoint = _newCheckpointDateTime;
                    batchCheckpoint.PrimaryId = _newPrimaryid;
                    batchCheckpoint.BatchId = newBatchId;
                    batchCheckpoint.Update();
                }
                PredefinedFunctions.ttscommit();

                // Reset and next run the same query again with its original range, so next is true
                // when this run matched at least one record, not when records remain after the
                // staged position.
                queryRun.reset();
                DWXmlHelper.addAttribute(
                    xmlResponceNode.selectSingleNode("/tables"),
                    "batchId",
                    queryRun.next()
                        ? PredefinedFunctions.Guid2Str(newBatchId)
                        : PredefinedFunctions.Guid2Str(CastHelper.ObjectToGuid(Global.nullValueBaseType(Types.Guid))));

                if (updateCheckpointAfterOperationPostHandler != null)
                {
                    eventArgs.setArg("_newCheckpointDateTime", _newCheckpointDateTime);
                    eventArgs.setArg("_newPrimaryid", _newPrimaryid);
                    eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    updateCheckpointAfterOperationPostHandler.Invoke(eventArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourceFile, "Dynamics.AX.Application.DWBatching::updateCheckpointAfterOperation", 217u);
                if (callTracingStarted)
                {
                    ManagedSessionState.LeavePublisherScope("class:DWBatching.updateCheckpointAfterOperation", PublisherScopeId, PublisherName);
                }
            }
        }

        /// <summary>
        /// Copies the table, field and batch ids and normalizes both identifiers to at most 50
        /// characters. An empty method identifier becomes "BaseTable", so callers that give none
        /// share one set of checkpoints per table; an empty custom identifier stays empty.
        /// </summary>
        public void @new([In] int _refTableId, [In] int _modifiedDateTimeFieldId, [In] int _primaryIdFieldId, [In] System.Guid _batchIdFromRequest, [In] string _methodIdentifier, [In] string _customIdentifier)
        {
            bool callTracingStarted = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourceFile, "Dynamics.AX.Application.DWBatching::new", 227u);
                callTracingStarted = ManagedSessionState.EnterPublisherScope("class:DWBatching.new", PublisherScopeId, PublisherName);

                // The arguments are cut before the empty check, so a value made only of the first
                // 50 characters is what gets tested and stored.
                _methodIdentifier = PredefinedFunctions.Substr(_methodIdentifier, 1, 50);
                _customIdentifier = PredefinedFunctions.Substr(_customIdentifier, 1, 50);

                refTableId = _refTableId;
                modifiedDateTimeFieldId = _modifiedDateTimeFieldId;
                primaryIdFieldId = _primaryIdFieldId;
                batchIdFromRequest = _batchIdFromRequest;
                methodIdentifier = PredefinedFunctions.Substr(string.IsNullOrEmpty(_methodIdentifier) ? "BaseTable" : _methodIdentifier, 1, 50);
                customIdentifier = PredefinedFunctions.Substr(_customIdentifier, 1, 50);
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourceFile, "Dynamics.AX.Application.DWBatching::new", 227u);
                if (callTracingStarted)
                {
                    ManagedSessionState.LeavePublisherScope("class:DWBatching.new", PublisherScopeId, PublisherName);
                }
            }
        }

        [DebuggerHidden]
        private void reimportTable()
        {
            if (DWBatchingCoCHelper.reimportTable_Delegate != null)
            {
                DWBatchingCoCHelper.reimportTable_Delegate.Invoke(this);
                return;
            }
            reimportTable_Body();
        }

        /// <summary>
        /// Sets the date-time of every checkpoint row for this table and identifier pair, whatever
        /// its type, to the minimum value and clears its batch id and key. The next query then
        /// takes all records, and a staged batch can no longer be confirmed.
        /// </summary>
        private void reimportTable_Body()
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourceFile, "Dynamics.AX.Application.DWBatching::reimportTable", 245u);

                DWCheckpoint checkpoint = new DWCheckpoint();
                PredefinedFunctions.ttsbegin();
                checkpoint.Search(checkpoint.__tablehandle());
                checkpoint.ForUpdate();
                // Type filtering is off, so both the Export and the ExportBatched row are reset in
                // the same transaction.
                PredefinedFunctions.Where(checkpointFilter(checkpoint, false, DWCheckpointType.Export), checkpoint);
                while (checkpoint.NextRec())
                {
                    checkpoint.Checkpoint = DateTimeUtil.minValue();
                    checkpoint.BatchId = CastHelper.ObjectToGuid(Global.nullValueBaseType(Types.Guid));
                    checkpoint.PrimaryId = CastHelper.ObjectToString(Global.nullValueBaseType(Types.String));
                    checkpoint.Update();
                }
                PredefinedFunctions.ttscommit();
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourceFile, "Dynamics.AX.Application.DWBatching::reimportTable", 245u);
            }
        }

        [DebuggerHidden]
        private void setCheckpointToNow()
        {
            if (DWBatchingCoCHelper.setCheckpointToNow_Delegate != null)
            {
                DWBatchingCoCHelper.setCheckpointToNow_Delegate.Invoke(this);
                return;
            }
            setCheckpointToNow_Body();
        }

        /// <summary>
        /// Moves every checkpoint row for this table and identifier pair to the current UTC time
        /// and clears batch id and key, so the next query takes only records changed from now on
        /// and any staged batch is dropped.
        /// </summary>
        private void setCheckpointToNow_Body()
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourceFile, "Dynamics.AX.Application.DWBatching::setCheckpointToNow", 263u);

                DWCheckpoint checkpoint = new DWCheckpoint();
                PredefinedFunctions.ttsbegin();
                checkpoint.Search(checkpoint.__tablehandle());
                checkpoint.ForUpdate();
                PredefinedFunctions.Where(checkpointFilter(checkpoint, false, DWCheckpointType.Export), checkpoint);
                while (checkpoint.NextRec())
                {
                    // Each row read in the loop gets its own utcNow call, so two rows may receive
                    // slightly different times.
                    checkpoint.Checkpoint = DateTimeUtil.utcNow();
                    checkpoint.BatchId = CastHelper.ObjectToGuid(Global.nullValueBaseType(Types.Guid));
                    checkpoint.PrimaryId = CastHelper.ObjectToString(Global.nullValueBaseType(Types.String));
                    checkpoint.Update();
                }
                PredefinedFunctions.ttscommit();
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourceFile, "Dynamics.AX.Application.DWBatching::setCheckpointToNow", 263u);
            }
        }

        /// <summary>
        /// Static registry behind the extension chains. For each chained method it holds a single
        /// replacement delegate, a list of extensions and a parallel list of types; an entry at
        /// index i in both lists belongs together, and an extension runs only for instances of its
        /// type or a subclass of it.
        /// </summary>
        public class DWBatchingCoCHelper
        {
            /// <summary>
            /// Replacement delegates: when set, each one runs instead of the body once no extension
            /// applies. reimportTable and setCheckpointToNow have only this hook.
            /// </summary>
            public static DWBatching.IsCertifyingInvokeMethod IsCertifying_Delegate;
            public static DWBatching.CertifyBatchInvokeMethod CertifyBatch_Delegate;
            public static DWBatching.initWithDefaultsInvokeMethod init_Delegate;
            public static DWBatching.getQueryRunInvokeMethod getQueryRun_Delegate;
            public static DWBatching.getQueryBuildDataSourceInvokeMethod getQueryBuildDataSource_Delegate;
            public static DWBatching.getQueryInvokeMethod getQuery_Delegate;
            public static DWBatching.getCheckpointDateTimeInvokeMethod getCheckpointDateTime_Delegate;
            public static DWBatching.updateCheckpointAfterOperationInvokeMethod updateCheckpointAfterOperation_Delegate;
            public static DWBatching.reimportTableInvokeMethod reimportTable_Delegate;
            public static DWBatching.setCheckpointToNowInvokeMethod setCheckpointToNow_Delegate;

            /// <summary>
            /// Ordered extension lists and their matching type lists; the order of entries is the
            /// order in which extensions run.
            /// </summary>
            public static List<DWBatching.IsCertifyingInvokeMethod> IsCertifyingList = new List<DWBatching.IsCertifyingInvokeMethod>();
            public static List<System.Type> IsCertifyingTypeList = new List<System.Type>();
            public static List<DWBatching.CertifyBatchInvokeMethod> CertifyBatchList = new List<DWBatching.CertifyBatchInvokeMethod>();
            public static List<System.Type> CertifyBatchTypeList = new List<System.Type>();
            public static List<DWBatching.initInvokeMethod> initList = new List<DWBatching.initInvokeMethod>();
            public static List<System.Type> initTypeList = new List<System.Type>();
            public static List<DWBatching.getQueryRunInvokeMethod> getQueryRunList = new List<DWBatching.getQueryRunInvokeMethod>();
            public static List<System.Type> getQueryRunTypeList = new List<System.Type>();
            public static List<DWBatching.getQueryBuildDataSourceInvokeMethod> getQueryBuildDataSourceList = new List<DWBatching.getQueryBuildDataSourceInvokeMethod>();
            public static List<System.Type> getQueryBuildDataSourceTypeList = new List<System.Type>();
            public static List<DWBatching.getQueryInvokeMethod> getQueryList = new List<DWBatching.getQueryInvokeMethod>();
            public static List<System.Type> getQueryTypeList = new List<System.Type>();
            public static List<DWBatching.getCheckpointDateTimeInvokeMethod> getCheckpointDateTimeList = new List<DWBatching.getCheckpointDateTimeInvokeMethod>();
            public static List<System.Type> getCheckpointDateTimeTypeList = new List<System.Type>();
            public static List<DWBatching.updateCheckpointAfterOperationInvokeMethod> updateCheckpointAfterOperationList = new List<DWBatching.updateCheckpointAfterOperationInvokeMethod>();
            public static List<System.Type> updateCheckpointAfterOperationTypeList = new List<System.Type>();

            /// <summary>
            /// An entry applies when the instance is exactly the registered type or derives from
            /// it.
            /// </summary>
            private static bool matches(DWBatching instance, System.Type type)
            {
                return instance.GetType().Equals(type) || instance.GetType().IsSubclassOf(type);
            }

            /// <summary>
            /// Walks the chain for one call. It peeks the stored index, skips entries whose type
            /// does not match, and before invoking the found extension replaces the top with that
            /// index plus 1, so a further IsCertifying_Next during that invocation continues with
            /// the following entry. Example: two entries typed DWBatching and a subclass, called on
            /// a plain DWBatching: index 0 matches and runs with 1 stored; a further step moves
            /// past the subclass entry to 2, stores 2 and falls through to the delegate or body.
            /// </summary>
            [DebuggerHidden]
            public static bool IsCertifying_Next(DWBatching instance, XmlNode arg0)
            {
                Stack<int> recursiveCallStack = instance.isCertifyingCallStack;
                if (recursiveCallStack != null && IsCertifyingList != null && recursiveCallStack.Count != 0)
                {
                    int index;
                    if ((index = recursiveCallStack.Peek()) < IsCertifyingList.Count)
                    {
                        while (index < IsCertifyingTypeList.Count && !matches(instance, IsCertifyingTypeList[index]))
                        {
                            index++;
                        }
                        // The top entry is replaced, not added to, so the stack depth stays at one
                        // entry per active outer call.
                        recursiveCallStack.Pop();
                        if (index < IsCertifyingList.Count)
                        {
                            recursiveCallStack.Push(index + 1);
                            return IsCertifyingList[index].Invoke(instance, arg0);
                        }
                        // Storing the exhausted index makes any further step on this call skip the
                        // lists and go straight to the delegate or body.
                        recursiveCallStack.Push(index);
                    }
                }
                // End of chain, or no chain in progress: the replacement delegate if set, else the
                // body.
                if (IsCertifying_Delegate != null)
                {
                    return IsCertifying_Delegate.Invoke(instance, arg0);
                }
                return instance.IsCertifying_Body(arg0);
            }

            /// <summary>
            /// Same walk as IsCertifying_Next over CertifyBatchList and CertifyBatchTypeList,
            /// ending in CertifyBatch_Delegate or the body.
            /// </summary>
            [DebuggerHidden]
            public static string CertifyBatch_Next(DWBatching instance)
            {
                Stack<int> recursiveCallStack = instance.certifyBatchCallStack;
                if (recursiveCallStack != null && CertifyBatchList != null && recursiveCallStack.Count != 0)
                {
                    int index;
                    if ((index = recursiveCallStack.Peek()) < CertifyBatchList.Count)
                    {
                        while (index < CertifyBatchTypeList.Count && !matches(instance, CertifyBatchTypeList[index]))
                        {
                            index++;
                        }
                        recursiveCallStack.Pop();
                        if (index < CertifyBatchList.Count)
                        {
                            recursiveCallStack.Push(index + 1);
                            return CertifyBatchList[index].Invoke(instance);
                        }
                        recursiveCallStack.Push(index);
                    }
                }
                if (CertifyBatch_Delegate != null)
                {
                    return CertifyBatch_Delegate.Invoke(instance);
                }
                return instance.CertifyBatch_Body();
            }

            /// <summary>
            /// Same walk as IsCertifying_Next; extensions get the four resolved arguments, while
            /// the replacement delegate and the body also get both default flags.
            /// </summary>
            [DebuggerHidden]
            public static void init_Next(DWBatching instance, XmlNode arg0, int arg1, bool arg2, bool arg3, bool useDefaultReimportTable, bool useDefaultSetCheckpointToNow)
            {
                Stack<int> recursiveCallStack = instance.initCallStack;
                if (recursiveCallStack != null && initList != null && recursiveCallStack.Count != 0)
                {
                    int index;
                    if ((index = recursiveCallStack.Peek()) < initList.Count)
                    {
                        while (index < initTypeList.Count && !matches(instance, initTypeList[index]))
                        {
                            index++;
                        }
                        recursiveCallStack.Pop();
                        if (index < initList.Count)
                        {
                            recursiveCallStack.Push(index + 1);
                            initList[index].Invoke(instance, arg0, arg1, arg2, arg3);
                            return;
                        }
                        recursiveCallStack.Push(index);
                    }
                }
                if (init_Delegate != null)
                {
                    init_Delegate.Invoke(instance, arg0, arg1, arg2, arg3, useDefaultReimportTable, useDefaultSetCheckpointToNow);
                    return;
                }
                instance.init_Body(arg0, arg1, arg2, arg3, useDefaultReimportTable, useDefaultSetCheckpointToNow);
            }

            /// <summary>
            /// Same walk as IsCertifying_Next over getQueryRunList, ending in getQueryRun_Delegate
            /// or the body.
            /// </summary>
            [DebuggerHidden]
            public static QueryRun getQueryRun_Next(DWBatching instance)
            {
                Stack<int> recursiveCallStack = instance.getQueryRunCallStack;
                if (recursiveCallStack != null && getQueryRunList != null && recursiveCallStack.Count != 0)
                {
                    int index;
                    if ((index = recursiveCallStack.Peek()) < getQueryRunList.Count)
                    {
                        while (index < getQueryRunTypeList.Count && !matches(instance, getQueryRunTypeList[index]))
                        {
                            index++;
                        }
                        recursiveCallStack.Pop();
                        if (index < getQueryRunList.Count)
                        {
                            recursiveCallStack.Push(index + 1);
                            return getQueryRunList[index].Invoke(instance);
                        }
                        recursiveCallStack.Push(index);
                    }
                }
                if (getQueryRun_Delegate != null)
                {
                    return getQueryRun_Delegate.Invoke(instance);
                }
                return instance.getQueryRun_Body();
            }

            /// <summary>
            /// Same walk as IsCertifying_Next over getQueryBuildDataSourceList, ending in
            /// getQueryBuildDataSource_Delegate or the body.
            /// </summary>
            [DebuggerHidden]
            public static QueryBuildDataSource getQueryBuildDataSource_Next(DWBatching instance)
            {
                Stack<int> recursiveCallStack = instance.getQueryBuildDataSourceCallStack;
                if (recursiveCallStack != null && getQueryBuildDataSourceList != null && recursiveCallStack.Count != 0)
                {
                    int index;
                    if ((index = recursiveCallStack.Peek()) < getQueryBuildDataSourceList.Count)
                    {
                        while (index < getQueryBuildDataSourceTypeList.Count && !matches(instance, getQueryBuildDataSourceTypeList[index]))
                        {
                            index++;
                        }
                        recursiveCallStack.Pop();
                        if (index < getQueryBuildDataSourceList.Count)
                        {
                            recursiveCallStack.Push(index + 1);
                            return getQueryBuildDataSourceList[index].Invoke(instance);
                        }
                        recursiveCallStack.Push(index);
                    }
                }
                if (getQueryBuildDataSource_Delegate != null)
                {
                    return getQueryBuildDataSource_Delegate.Invoke(instance);
                }
                return instance.getQueryBuildDataSource_Body();
            }

            /// <summary>
            /// Query related to this batching instance.
            /// </summary>
            /// <returns>
            /// <c>Query</c>. Query related to this batching instance.
            /// </returns>
            [DebuggerHidden]
            public static Query getQuery_Next(DWBatching instance)
            {
                // Same walk as IsCertifying_Next over getQueryList and getQueryTypeList.
                Stack<int> recursiveCallStack = instance.getQueryCallStack;
                if (recursiveCallStack != null && getQueryList != null && recursiveCallStack.Count != 0)
                {
                    int index;
                    if ((index = recursiveCallStack.Peek()) < getQueryList.Count)
                    {
                        while (index < getQueryTypeList.Count && !matches(instance, getQueryTypeList[index]))
                        {
                            index++;
                        }
                        recursiveCallStack.Pop();
                        if (index < getQueryList.Count)
                        {
                            recursiveCallStack.Push(index + 1);
                            return getQueryList[index].Invoke(instance);
                        }
                        recursiveCallStack.Push(index);
                    }
                }
                if (getQuery_Delegate != null)
                {
                    return getQuery_Delegate.Invoke(instance);
                }
                return instance.getQuery_Body();
            }

            /// <summary>
            /// Same walk as IsCertifying_Next over getCheckpointDateTimeList, ending in
            /// getCheckpointDateTime_Delegate or the body.
            /// </summary>
            [DebuggerHidden]
            public static utcdatetime getCheckpointDateTime_Next(DWBatching instance)
            {
                Stack<int> recursiveCallStack = instance.getCheckpointDateTimeCallStack;
                if (recursiveCallStack != null && getCheckpointDateTimeList != null && recursiveCallStack.Count != 0)
                {
                    int index;
                    if ((index = recursiveCallStack.Peek()) < getCheckpointDateTimeList.Count)
                    {
                        while (index < getCheckpointDateTimeTypeList.Count && !matches(instance, getCheckpointDateTimeTypeList[index]))
                        {
                            index++;
                        }
                        recursiveCallStack.Pop();
                        if (index < getCheckpointDateTimeList.Count)
                        {
                            recursiveCallStack.Push(index + 1);
                            return getCheckpointDateTimeList[index].Invoke(instance);
                        }
                        recursiveCallStack.Push(index);
                    }
                }
                if (getCheckpointDateTime_Delegate != null)
                {
                    return getCheckpointDateTime_Delegate.Invoke(instance);
                }
                return instance.getCheckpointDateTime_Body();
            }

            /// <summary>
            /// Same walk as IsCertifying_Next; both arguments pass unchanged to whichever
            /// extension, delegate or body runs.
            /// </summary>
            [DebuggerHidden]
            public static void updateCheckpointAfterOperation_Next(DWBatching instance, utcdatetime _newCheckpointDateTime, string _newPrimaryid)
            {
                Stack<int> recursiveCallStack = instance.updateCheckpointAfterOperationCallStack;
                if (recursiveCallStack != null && updateCheckpointAfterOperationList != null && recursiveCallStack.Count != 0)
                {
                    int index;
                    if ((index = recursiveCallStack.Peek()) < updateCheckpointAfterOperationList.Count)
                    {
                        while (index < updateCheckpointAfterOperationTypeList.Count && !matches(instance, updateCheckpointAfterOperationTypeList[index]))
                        {
                            index++;
                        }
                        recursiveCallStack.Pop();
                        if (index < updateCheckpointAfterOperationList.Count)
                        {
                            recursiveCallStack.Push(index + 1);
                            updateCheckpointAfterOperationList[index].Invoke(instance, _newCheckpointDateTime, _newPrimaryid);
                            return;
                        }
                        recursiveCallStack.Push(index);
                    }
                }
                if (updateCheckpointAfterOperation_Delegate != null)
                {
                    updateCheckpointAfterOperation_Delegate.Invoke(instance, _newCheckpointDateTime, _newPrimaryid);
                    return;
                }
                instance.updateCheckpointAfterOperation_Body(_newCheckpointDateTime, _newPrimaryid);
            }
        }

        /// <summary>
        /// Signatures for extensions and replacement delegates; the first parameter is always the
        /// instance being called.
        /// </summary>
        public delegate string CertifyBatchInvokeMethod(DWBatching p0);
        public delegate bool IsCertifyingInvokeMethod(DWBatching p0, XmlNode p1);
        public delegate utcdatetime getCheckpointDateTimeInvokeMethod(DWBatching p0);
        public delegate Query getQueryInvokeMethod(DWBatching p0);
        public delegate QueryBuildDataSource getQueryBuildDataSourceInvokeMethod(DWBatching p0);
        public delegate QueryRun getQueryRunInvokeMethod(DWBatching p0);
        /// <summary>
        /// initInvokeMethod is the four-argument form used by initList, while
        /// initWithDefaultsInvokeMethod adds both default flags and is the type of init_Delegate.
        /// </summary>
        public delegate void initInvokeMethod(DWBatching p0, XmlNode p1, int p2, bool p3, bool p4);
        public delegate void updateCheckpointAfterOperationInvokeMethod(DWBatching p0, utcdatetime p1, string p2);
        public delegate void initWithDefaultsInvokeMethod(DWBatching p0, XmlNode p1, int p2, bool p3, bool p4, bool p5, bool p6);
        public delegate void reimportTableInvokeMethod(DWBatching p0);
        public delegate void setCheckpointToNowInvokeMethod(DWBatching p0);
    }
}
