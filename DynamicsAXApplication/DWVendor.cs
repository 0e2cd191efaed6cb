/*
 * Exports vendor accounts from VendTable as shop manufacturer items in an XML document, writing
 * one item element per row that a DWBatching query returns. It then moves the batch checkpoint to
 * the last exported row. construct creates an instance holding the count limit, reimport flag,
 * checkpoint flag, batch id and custom identifier; add_Manufacturers later passes most of these to
 * DWBatching. Both construct and add_Manufacturers first run any delegates registered in
 * DWVendorCoCHelper, in list order, tracked by an index stack. That stack is session-wide for the
 * static construct and per instance for add_Manufacturers. After the delegates come a replacement
 * delegate if one is set, otherwise the Base method, which also calls optional pre and post
 * handlers.
 */
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace Dynamics.AX.Application
{
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute((global::Microsoft.Dynamics.Ax.Xpp.CompilerElementType)0)]
    public class DWVendor : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DWVendorId;
        /// <summary>
        /// Passed to DWBatching.init together with reimportTable at the start of an export.
        /// </summary>
        public int cntLimit;
        public bool reimportTable;
        public bool setCheckpointToNow;
        /// <summary>
        /// Both batchId and customIdentifier are passed to the DWBatching constructor.
        /// customIdentifier holds the null string from __InitFields until construct assigns it.
        /// </summary>
        public System.Guid batchId;
        public string customIdentifier;
        /// <summary>
        /// Optional static handlers, called only from constructBase and addManufacturersBase. A pre
        /// handler may rewrite the arguments; the construct post handler may replace the returned
        /// object.
        /// </summary>
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate constructPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate constructPostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate addManufacturersPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate addManufacturersPostHandler;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Collections.Generic.Stack<int> cocCallStack;
        
        [global::System.Diagnostics.DebuggerHidden]
        protected DWVendor() : base()
        {
            // Instance fields get their defaults before @new runs. @new runs when __shouldCallNew
            // approves the DWVendor type, and this class's own implementation does approve it.
            __InitFields();
            
            if(__shouldCallNew(typeof(DWVendor)))
            {
                @new();
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static DWVendor()
        {
            try
            {
                // If the class id cannot be resolved, the exception is wrapped in
                // ApplicationException, and type initialization of DWVendor fails.
                __k_DWVendorId = global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("DWVendor");
            }
            catch(System.Exception __xpp_exception)
            {
                throw new System.ApplicationException((string)"InvalidObjectIDAssignment: No ID could be assigned by runtime", (System.Exception)__xpp_exception);
            }
        }
        
        /// <summary>
        /// The only static state to initialize is the flag itself. It lives in session state, so it
        /// is set once per session rather than once per process.
        /// </summary>
        private static void __InitStaticFields()
        {
            if(!__k_staticFieldsInitialized)
            {
                __k_staticFieldsInitialized = true;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected static bool __k_staticFieldsInitialized
        {
            get
            {
                // Stored in session state under this type's handle and slot 1; slot 2 holds the
                // construct index stack.
                return (bool)Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean((System.Object)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((System.Int64)(System.IntPtr)typeof(DWVendor).TypeHandle.Value, 1)));
            }
            set
            {
                Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((System.Int64)(System.IntPtr)typeof(DWVendor).TypeHandle.Value, 1), (System.Object)value);
            }
        }
        
        private void __InitFields()
        {
            DWVendor.__InitStaticFields();
            // Starts as the null string, so an instance built without construct passes that value
            // on to DWBatching.
            this.customIdentifier = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
        }
        
        public override int handle()
        {
            return DWVendor.__k_DWVendorId;
        }
        
        [global::System.Diagnostics.DebuggerStepThrough]
        protected override bool __shouldCallNew(System.Type c)
        {
            // True only when the passed type is exactly DWVendor.
            return c == typeof(global::Dynamics.AX.Application.DWVendor);
        }
        
        [global::System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        protected void @new()
        {
            bool _publisherScopeEntered = false;
            
            try
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxClass_DWVendor.xpp", "Dynamics.AX.Application.DWVendor::new", 11u);
                {
                    _publisherScopeEntered = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DWVendor.new", 895972010, "Dynamicweb");
                }

                return;
            }
            finally
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxClass_DWVendor.xpp", "Dynamics.AX.Application.DWVendor::new", 11u);
                
                if(_publisherScopeEntered)
                {
                    global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DWVendor.new", 895972010, "Dynamicweb");
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerHidden]
        public static global::Dynamics.AX.Application.DWVendor construct([In] int _cntLimit, [In] bool _reimportTable, [In] bool _setCheckpointToNow, [In] System.Guid _batchId, [In] string _customIdentifier)
        {
            // With any construct delegate registered, the call walks that list; otherwise it goes
            // to the replacement or constructBase.
            if (DWVendorCoCHelper.constructList.Count > 0)
            {
                try
                {
                    // construct is static, so its index stack is kept in session state rather than
                    // on an instance. Pushing 0 starts this call at the first delegate, and a
                    // nested construct call pushes its own entry.
                    if (getConstructCallStack() == null)
                    {
                        setConstructCallStack(new global::System.Collections.Generic.Stack<int>());
                    }
                    getConstructCallStack().Push(0);
                    // The instance argument is null because no object exists yet; constructNext
                    // does not read it.
                    return DWVendorCoCHelper.constructNext(null, _cntLimit, _reimportTable, _setCheckpointToNow, _batchId, _customIdentifier);
                }
                finally
                {
                    // The pop runs in finally so the session stack stays balanced on exceptions.
                    // The stack is cleared once the outermost construct returns.
                    getConstructCallStack().Pop();
                    if (getConstructCallStack().Count <= 0)
                    {
                        setConstructCallStack(null);
                    }
                }
            }
            else
            {
                // A replacement delegate, when set, builds the object instead of constructBase.
                if(DWVendorCoCHelper.constructReplacement != null)
                {
                    return (DWVendor)DWVendorCoCHelper.constructReplacement(_cntLimit, _reimportTable, _setCheckpointToNow, _batchId, _customIdentifier);
                }
                return (DWVendor)global::Dynamics.AX.Application.DWVendor.constructBase(_cntLimit, _reimportTable, _setCheckpointToNow, _batchId, _customIdentifier);
            }
        }

        
        public static global::Dynamics.AX.Application.DWVendor constructBase([In] int _cntLimit, [In] bool _reimportTable, [In] bool _setCheckpointToNow, [In] System.Guid _batchId, [In] string _customIdentifier)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = default(global::Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            
            bool _publisherScopeEntered = false;
            // Ensures the session-level static-field flag is set before any work, as with every
            // static entry point here.
            __InitStaticFields();
            
            global::Dynamics.AX.Application.DWVendor new_DWVendor;
            
            try
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxClass_DWVendor.xpp", "Dynamics.AX.Application.DWVendor::construct", 24u);
                {
                    _publisherScopeEntered = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DWVendor.construct", 895972010, "Dynamicweb");
                }

                // The argument bag is created only when some handler exists; otherwise prePostArgs
                // stays at its default and is never touched.
                if(constructPreHandler != null || constructPostHandler != null)
                {
                    prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs((System.Object)null);
                    // The pre handler receives all five arguments by name and may change them.
                    // Each is read back and converted to its own type, so the new instance uses
                    // the possibly rewritten values.
                    if(constructPreHandler != null)
                    {
                        prePostArgs.addArg("_cntLimit", _cntLimit);
                        prePostArgs.addArg("_reimportTable", _reimportTable);
                        prePostArgs.addArg("_setCheckpointToNow", _setCheckpointToNow);
                        prePostArgs.addArg("_batchId", _batchId);
                        prePostArgs.addArg("_customIdentifier", _customIdentifier);
                        constructPreHandler(prePostArgs);
                        _cntLimit = global::Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt((System.Object)prePostArgs.getArg("_cntLimit"));
                        _reimportTable = global::Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean((System.Object)prePostArgs.getArg("_reimportTable"));
                        _setCheckpointToNow = global::Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean((System.Object)prePostArgs.getArg("_setCheckpointToNow"));
                        _batchId = global::Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToGuid((System.Object)prePostArgs.getArg("_batchId"));
                        _customIdentifier = global::Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString((System.Object)prePostArgs.getArg("_customIdentifier"));
                    }
                }
                // The constructor runs __InitFields and @new before the fields below are assigned.
                new_DWVendor = new global::Dynamics.AX.Application.DWVendor();
                {
                    // The five arguments are copied onto the instance, overwriting the defaults
                    // from __InitFields.
                    new_DWVendor.cntLimit = _cntLimit;
                    new_DWVendor.reimportTable = _reimportTable;
                    new_DWVendor.setCheckpointToNow = _setCheckpointToNow;
                    new_DWVendor.batchId = _batchId;
                    new_DWVendor.customIdentifier = _customIdentifier;
                }
                if(constructPostHandler != null)
                {
                    // The post handler sees the final argument values and the new instance as the
                    // return value. Whatever object it leaves as the return value is what
                    // construct returns.
                    prePostArgs.setArg("_cntLimit", _cntLimit);
                    prePostArgs.setArg("_reimportTable", _reimportTable);
                    prePostArgs.setArg("_setCheckpointToNow", _setCheckpointToNow);
                    prePostArgs.setArg("_batchId", _batchId);
                    prePostArgs.setArg("_customIdentifier", _customIdentifier);
                    prePostArgs.setCalledWhen(global::Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(new_DWVendor);
                    constructPostHandler(prePostArgs);
                    new_DWVendor = (DWVendor)prePostArgs.getReturnValue();
                }
                return (DWVendor)new_DWVendor;
            }
            finally
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxClass_DWVendor.xpp", "Dynamics.AX.Application.DWVendor::construct", 24u);
                if(_publisherScopeEntered)
                {
                    global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DWVendor.construct", 895972010, "Dynamicweb");
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerHidden]
        public virtual void add_Manufacturers([In] global::Dynamics.AX.Application.XmlNode _xmlParentNode)
        {
            // With any add_Manufacturers delegate registered, the call walks that list; otherwise
            // it goes to the replacement or addManufacturersBase.
            if (DWVendorCoCHelper.add_ManufacturersList.Count > 0)
            {
                try
                {
                    if (this.cocCallStack == null)
                    {
                        this.cocCallStack = new global::System.Collections.Generic.Stack<int>();
                    }
                    // Pushing 0 on this object's own stack starts at the first delegate. Separate
                    // DWVendor objects therefore keep independent positions.
                    this.cocCallStack.Push(0);
                    DWVendorCoCHelper.addManufacturersNext(this, _xmlParentNode);
                }
                finally
                {
                    // Popped in finally; the stack is set back to null when the outermost call on
                    // this object ends.
                    this.cocCallStack.Pop();
                    if (this.cocCallStack.Count <= 0)
                    {
                        this.cocCallStack = null;
                    }
                }
            }
            else
            {
                // A replacement delegate, when set, runs instead of addManufacturersBase, and the
                // method returns right after it.
                if (DWVendorCoCHelper.addManufacturersReplacement != null)
                {
                    DWVendorCoCHelper.addManufacturersReplacement(this, _xmlParentNode);
                    return;
                }
                this.addManufacturersBase(_xmlParentNode);
            }
        }

        public void addManufacturersBase([In] global::Dynamics.AX.Application.XmlNode _xmlParentNode)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = default(global::Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool _publisherScopeEntered = false;
            
            try
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxClass_DWVendor.xpp", "Dynamics.AX.Application.DWVendor::add_Manufacturers", 67u);
                {
                    _publisherScopeEntered = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:DWVendor.add_Manufacturers", 895972010, "Dynamicweb");
                }

                if(addManufacturersPreHandler != null || addManufacturersPostHandler != null)
                {
                    // The current object is passed as the caller, so handlers can reach its batch
                    // settings.
                    prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs((System.Object)this);
                    if(addManufacturersPreHandler != null)
                    {
                        prePostArgs.addArg("_xmlParentNode", _xmlParentNode);
                        // The pre handler may swap the parent node, and the rest of the export
                        // uses the node it leaves.
                        addManufacturersPreHandler(prePostArgs);
                        _xmlParentNode = (global::Dynamics.AX.Application.XmlNode)prePostArgs.getArg("_xmlParentNode");
                    }
                }
                global::Dynamics.AX.Application.XmlNode exportNode = (global::Dynamics.AX.Application.XmlNode)null;
                VendTable vendTable = new VendTable();
                global::Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime newCheckpointDate = global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullDateTime();
                string newCheckpointId = global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
                // The batch is configured with VendTable's table id, AccountNum's field id, this
                // object's batchId, the label add_EcomManufacturers and customIdentifier.
                global::Dynamics.AX.Application.DWBatching batch = new global::Dynamics.AX.Application.DWBatching(VendTable.__k_VendTableId, 61440, VendTable.__k_AccountNum_ID, this.batchId, "add_EcomManufacturers", this.customIdentifier);
                // When IsCertifying returns true for the parent node, no table element is written
                // and the checkpoint is left unchanged. The post handler below still runs in that
                // case.
                if(!batch.IsCertifying(_xmlParentNode))
                {
                    // init must run before getQueryRun. It receives the parent node, cntLimit and
                    // reimportTable.
                    batch.init(_xmlParentNode, this.cntLimit, this.reimportTable, this.setCheckpointToNow, false, false);
                    // exportNode starts as the table element named EcomManufacturers. It then
                    // serves as a moving cursor: down into each item and back up again.
                    exportNode = global::Dynamics.AX.Application.DWXmlHelper.addElement(_xmlParentNode, "table", "", "", "");
                    global::Dynamics.AX.Application.DWXmlHelper.addAttribute(exportNode, "tableName", "EcomManufacturers");
                    QueryRun qr = batch.getQueryRun();
                    while(qr.next())
                    {
                        // The first data source's buffer is read from each result row.
                        Microsoft.Dynamics.Ax.Xpp.Common common = qr.getNo(1);
                        if(common == null)
                        {
                            common = new Microsoft.Dynamics.Ax.Xpp.Common();
                            common.SetNullCursor();
                        }
                        VendTable mappedVendTable;
                        // If that buffer is null or does not map to a VendTable, a new VendTable
                        // with a null cursor is used. An item is still written, from that buffer's
                        // empty values.
                        if(common.GetType() == typeof(Microsoft.Dynamics.Ax.Xpp.Common) || ((mappedVendTable = common.GetMapTable() as VendTable) == null))
                        {
                            mappedVendTable = new VendTable();
                            mappedVendTable.SetNullCursor();
                        }
                        common = mappedVendTable;
                        vendTable = mappedVendTable;
                        // Both values are overwritten on every row, so after the loop they hold
                        // the modified time and AccountNum of the last row. The query's order
                        // decides which row that is: for rows V1 then V2, the checkpoint gets V2's
                        // values.
                        newCheckpointDate = vendTable.modifiedDateTime;
                        newCheckpointId = vendTable.AccountNum;
                        // Moves exportNode down into a new item element; parentNode() at the end
                        // of the row brings it back to the table element. All items are therefore
                        // siblings under the table.
                        exportNode = global::Dynamics.AX.Application.DWXmlHelper.addElement(exportNode, "item", "", "", "");
                        global::Dynamics.AX.Application.DWXmlHelper.addAttribute(exportNode, "table", "EcomManufacturers");
                        global::Dynamics.AX.Application.DWXmlHelper.add_Field(exportNode, "ManufacturerId", vendTable.AccountNum);
                        global::Dynamics.AX.Application.DWXmlHelper.add_Field(exportNode, "ManufacturerName", vendTable.name());
                        // Address, zip code and city each come from a separate postalAddress()
                        // call on the same vendor buffer.
                        global::Dynamics.AX.Application.DWXmlHelper.add_Field(exportNode, "ManufacturerAddress", vendTable.postalAddress().Address);
                        global::Dynamics.AX.Application.DWXmlHelper.add_Field(exportNode, "ManufacturerZipCode", vendTable.postalAddress().ZipCode);
                        global::Dynamics.AX.Application.DWXmlHelper.add_Field(exportNode, "ManufacturerCity", vendTable.postalAddress().City);
                        global::Dynamics.AX.Application.DWXmlHelper.add_Field(exportNode, "ManufacturerCountry", vendTable.countryRegionId());
                        global::Dynamics.AX.Application.DWXmlHelper.add_Field(exportNode, "ManufacturerPhone", vendTable.phone());
                        global::Dynamics.AX.Application.DWXmlHelper.add_Field(exportNode, "ManufacturerFax", vendTable.telefax());
                        global::Dynamics.AX.Application.DWXmlHelper.add_Field(exportNode, "ManufacturerEmail", vendTable.email());
                        global::Dynamics.AX.Application.DWXmlHelper.add_Field(exportNode, "ManufacturerWeb", vendTable.url());
                        exportNode = exportNode.parentNode();
                    }
                    // If no row was read, newCheckpointDate still holds the null date it started
                    // with, which tests false, so the current UTC time is used. newCheckpointId
                    // then stays the null string.
                    batch.updateCheckpointAfterOperation(!global::Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse((newCheckpointDate)) ? (global::Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime)global::Dynamics.AX.Application.DateTimeUtil.utcNow() : (global::Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime)(newCheckpointDate), newCheckpointId);
                }
                // Reached only when no exception occurred. The handler gets the node that was
                // actually used, which may be the one the pre handler rewrote.
                if(addManufacturersPostHandler != null)
                {
                    prePostArgs.setArg("_xmlParentNode", _xmlParentNode);
                    prePostArgs.setCalledWhen(global::Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    addManufacturersPostHandler(prePostArgs);
                }
            }
            finally
            {
                // Written in finally so that the method-exit trace event and the scope exit happen
                // even when the export throws.
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxClass_DWVendor.xpp", "Dynamics.AX.Application.DWVendor::add_Manufacturers", 67u);
                
                if(_publisherScopeEntered)
                {
                    global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:DWVendor.add_Manufacturers", 895972010, "Dynamicweb");
                }
            }
        }
        
        [global::System.Runtime.CompilerServices.SpecialName]
        public static global::System.Collections.Generic.Stack<int> getConstructCallStack()
        {
            __InitStaticFields();
            return (System.Collections.Generic.Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((System.Int64)(System.IntPtr)typeof(DWVendor).TypeHandle.Value, 2));
        }
        
        [global::System.Runtime.CompilerServices.SpecialName]
        public static void setConstructCallStack(global::System.Collections.Generic.Stack<int> c)
        {
            __InitStaticFields();
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((System.Int64)(System.IntPtr)typeof(DWVendor).TypeHandle.Value, 2), (System.Object)c);
        }
        
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return (object)global::Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(global::Dynamics.AX.Application.DWVendor), this);
            }
        }
        
        public class DWVendorCoCHelper
        {
            /// <summary>
            /// Each replacement acts as the last step of its method's delegate walk. A null
            /// replacement means the matching Base method runs.
            /// </summary>
            public static global::Dynamics.AX.Application.DWVendor.ConstructDelegate constructReplacement;
            public static global::Dynamics.AX.Application.DWVendor.AddManufacturersDelegate addManufacturersReplacement;
            /// <summary>
            /// construct delegates have no type list, so every delegate in constructList runs in
            /// order, whatever the caller. add_Manufacturers delegates are filtered by
            /// add_ManufacturersTypeList.
            /// </summary>
            public static System.Collections.Generic.List<global::Dynamics.AX.Application.DWVendor.ConstructDelegate> constructList = new System.Collections.Generic.List<global::Dynamics.AX.Application.DWVendor.ConstructDelegate>();
            public static System.Collections.Generic.List<global::Dynamics.AX.Application.DWVendor.AddManufacturersDelegate> add_ManufacturersList = new System.Collections.Generic.List<global::Dynamics.AX.Application.DWVendor.AddManufacturersDelegate>();
            public static System.Collections.Generic.List<System.Type> add_ManufacturersTypeList = new System.Collections.Generic.List<System.Type>();

            [global::System.Diagnostics.DebuggerHidden]
            public static global::Dynamics.AX.Application.DWVendor constructNext(global::Dynamics.AX.Application.DWVendor instance, int arg0, bool arg1, bool arg2, System.Guid arg3, string arg4)
            {
                System.Collections.Generic.Stack<int> _COC_Status = global::Dynamics.AX.Application.DWVendor.getConstructCallStack();
                System.Collections.Generic.Stack<int> tmpStack = _COC_Status;
                if (_COC_Status != null && constructList != null && tmpStack.Count != 0)
                {
                    // Example with two construct delegates: the outer call pushes 0, and next runs
                    // delegate 0 and leaves 1 on top. If delegate 0 calls next, delegate 1 runs
                    // and leaves 2. A further next finds 2 past the list and falls back to the
                    // replacement or constructBase.
                    int nextIdx = tmpStack.Peek();
                    if (nextIdx < constructList.Count)
                    {
                        global::Dynamics.AX.Application.DWVendor.ConstructDelegate tmp = constructList[nextIdx];
                        tmpStack.Pop();
                        tmpStack.Push(nextIdx + 1);
                        return tmp(arg0, arg1, arg2, arg3, arg4);
                    }
                }
                if (constructReplacement != null)
                {
                    return constructReplacement(arg0, arg1, arg2, arg3, arg4);
                }
                return global::Dynamics.AX.Application.DWVendor.constructBase(arg0, arg1, arg2, arg3, arg4);
            }

            [global::System.Diagnostics.DebuggerHidden]
            public static void addManufacturersNext(global::Dynamics.AX.Application.DWVendor instance, global::Dynamics.AX.Application.XmlNode arg0)
            {
                System.Collections.Generic.Stack<int> _COC_Status = instance.cocCallStack;
                System.Collections.Generic.Stack<int> tmpStack = _COC_Status;
                if (_COC_Status != null && add_ManufacturersList != null && tmpStack.Count != 0)
                {
                    // Starting at the stored index, entries whose type is neither the instance's
                    // type nor a base type of it are skipped. If the type list is shorter than the
                    // delegate list, the loop stops at its end and the delegate at that index runs
                    // unchecked.
                    int m_Idx = tmpStack.Peek();
                    if (m_Idx < add_ManufacturersList.Count)
                    {
                        while (m_Idx < add_ManufacturersTypeList.Count)
                        {
                            if (instance.GetType().Equals(add_ManufacturersTypeList[m_Idx]) || instance.GetType().IsSubclassOf(add_ManufacturersTypeList[m_Idx]))
                                break;
                            m_Idx++;
                        }
                        if (m_Idx < add_ManufacturersList.Count)
                        {
                            // The index after the chosen delegate is stored before the call, so a
                            // next call from inside that delegate continues from the following
                            // entry.
                            global::Dynamics.AX.Application.DWVendor.AddManufacturersDelegate tmp = add_ManufacturersList[m_Idx];
                            tmpStack.Pop();
                            tmpStack.Push(m_Idx + 1);
                            tmp(instance, arg0);
                            return;
                        }
                        // No remaining delegate applies. The index reached is stored, and control
                        // falls to the replacement or addManufacturersBase.
                        tmpStack.Pop();
                        tmpStack.Push(m_Idx);
                    }
                }
                if (addManufacturersReplacement != null)
                {
                    addManufacturersReplacement(instance, arg0);
                    return;
                }
                instance.addManufacturersBase(arg0);
            }

        }

        /// <summary>
        /// Delegate shape for construct handlers: the same five arguments with no instance, since
        /// construct is static.
        /// </summary>
        public delegate global::Dynamics.AX.Application.DWVendor ConstructDelegate(int p0, bool p1, bool p2, System.Guid p3, string p4);

        /// <summary>
        /// Delegate shape for add_Manufacturers handlers: the DWVendor instance first, then the
        /// parent XML node.
        /// </summary>
        public delegate void AddManufacturersDelegate(global::Dynamics.AX.Application.DWVendor p0, global::Dynamics.AX.Application.XmlNode p1);
        
    }
}
