using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application {

    [CompilerTypeAttribute(CompilerElementType.ECLASS)]
    public class DWDeletedEcomData : XppObjectBase {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DWDeletedEcomDataId;
        public int counter;
        public int cntLimit;
        public static XppPrePostDelegate constructPre;
        public static XppPrePostDelegate constructPost;
        public static XppPrePostDelegate getDeletedEcomDataPre;
        public static XppPrePostDelegate getDeletedEcomDataPost;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Stack<int> executionStack;

        [DebuggerHidden]
        public DWDeletedEcomData()
        {
            this.__InitFields();
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static DWDeletedEcomData()
        {
            try {
                __k_DWDeletedEcomDataId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("DWDeletedEcomData");
            }
            catch (System.Exception ex) {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        private static void __InitStaticFields()
        {
            if (!__k_staticFieldsInitialized) 
            {
                __k_staticFieldsInitialized = true;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected static bool __k_staticFieldsInitialized {
            get {
                return CastHelper.ToBoolean(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DWDeletedEcomData).TypeHandle.Value, 1)));
            }
            set {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DWDeletedEcomData).TypeHandle.Value, 1), value);
            }
        }

        private void __InitFields()
        {
            __InitStaticFields();
        }

        public override int handle()
        {
            return __k_DWDeletedEcomDataId;
        }

        [DebuggerHidden]
        public static DWDeletedEcomData construct() {
            if (DWDeletedEcomData.DWDeletedEcomDataCoCHelper.constructList.Count <= 0) {
                if (DWDeletedEcomData.DWDeletedEcomDataCoCHelper.constructOverride != null) {
                    return DWDeletedEcomData.DWDeletedEcomDataCoCHelper.constructOverride();
                }
                return DWDeletedEcomData.constructCore();
            }
            try {
                Stack<int> xppExecutionStack =  __GetExecutionStack();
                if (xppExecutionStack == null) {
                    xppExecutionStack = new Stack<int>();
                    __SetExecutionStack(xppExecutionStack);
                }
                xppExecutionStack.Push(0);
                return DWDeletedEcomData.DWDeletedEcomDataCoCHelper.constructNext(null);
            }
            finally {
                __GetExecutionStack().Pop();
                if (__GetExecutionStack().Count <= 0) {
                    __SetExecutionStack(null);
                }
            }
        }

        public static DWDeletedEcomData constructCore() {
            XppPrePostArgs  xppPrePostArgs = null;
            bool isInPublisherScope = false;
            __InitStaticFields();
            DWDeletedEcomData xppResult;
            try {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Dynamicweb\AxClass_DWDeletedEcomData.xpp", @"Dynamics.AX.Application.DWDeletedEcomData::construct", 12);
                isInPublisherScope = ManagedSessionState.EnterPublisherScope("class:DWDeletedEcomData.construct", 895972010, "Dynamicweb");
                if (constructPre != null || constructPost != null) {
                    xppPrePostArgs = new XppPrePostArgs(null);
                    if (constructPre != null) {
                        constructPre( xppPrePostArgs);
                    }
                }
                DWDeletedEcomData result = new DWDeletedEcomData();
                xppResult = result;

                if (constructPost != null) {
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(xppResult);
                    constructPost( xppPrePostArgs);
                    xppResult = (DWDeletedEcomData)xppPrePostArgs.getReturnValue();
                }
            }
            finally {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Dynamicweb\AxClass_DWDeletedEcomData.xpp", @"Dynamics.AX.Application.DWDeletedEcomData::construct", 12);
                if (isInPublisherScope) {
                    ManagedSessionState.LeavePublisherScope("class:DWDeletedEcomData.construct", 895972010, "Dynamicweb");
                }
            }

            return xppResult;
        }

        [DebuggerHidden]
        public virtual string getDeletedEcomData([In]XmlDocument _xmlDocIn) {
            if (DWDeletedEcomData.DWDeletedEcomDataCoCHelper.getDeletedEcomDataList.Count <= 0) {
                if (DWDeletedEcomData.DWDeletedEcomDataCoCHelper.getDeletedEcomDataOverride != null) {
                    return DWDeletedEcomData.DWDeletedEcomDataCoCHelper.getDeletedEcomDataOverride(this, _xmlDocIn);
                }
                return this.getDeletedEcomDataCore( _xmlDocIn);
            }
            try {
                if (this.executionStack == null) {
                    this.executionStack = new Stack<int>();
                }
                this.executionStack.Push(0);
                return DWDeletedEcomData.DWDeletedEcomDataCoCHelper.getDeletedEcomDataNext(this, _xmlDocIn);
            }
            finally {
                this.executionStack.Pop();
                if (this.executionStack.Count <= 0) {
                    this.executionStack = null;
                }
            }
        }

        public string getDeletedEcomDataCore([In]XmlDocument _xmlDocIn) {
            XppPrePostArgs  xppPrePostArgs = null;
            bool isInPublisherScope = false;
            string xppResult;
            try {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Dynamicweb\AxClass_DWDeletedEcomData.xpp", @"Dynamics.AX.Application.DWDeletedEcomData::getDeletedEcomData", 74);
                isInPublisherScope = ManagedSessionState.EnterPublisherScope("class:DWDeletedEcomData.getDeletedEcomData", 895972010, "Dynamicweb");
                if (getDeletedEcomDataPre != null || getDeletedEcomDataPost != null) {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (getDeletedEcomDataPre != null) {
                        xppPrePostArgs.addArg("_xmlDocIn",  _xmlDocIn);
                        getDeletedEcomDataPre( xppPrePostArgs);
                        _xmlDocIn = (XmlDocument)xppPrePostArgs.getArg("_xmlDocIn");
                    }
                }
                DWBatching batching = null;
                XmlDocument xmldoc = null;
                XmlNode xmlTables = null;
                XmlNodeList nl = null;
                xMLNodeListIterator nlIt = null;
                Guid certifyBatchAsSuccessfulGuid = Guid.Empty;
                bool reimportTable = false;
                string CustomModifier = PredefinedFunctions.GetNullString();
                string tableSelect = PredefinedFunctions.GetNullString();
                xmldoc = new XmlDocument();
                xmldoc.loadXml("<?xml version=\"1.0\" encoding=\"utf-8\" ?><tables/>");
                xmlTables = xmldoc.documentElement();
                // count of records with deleted status
                cntLimit = PredefinedFunctions.str2int(DWXmlHelper.getTextFromNode(_xmlDocIn, "/GetDeletedEcomData/@Qty"));
                if (cntLimit == 0) {
                    // use 1000 by default
                    cntLimit = 1000;
                }
                // reimport table
                if (EqualHelper.Equal(PredefinedFunctions.Strlwr(DWXmlHelper.getTextFromNode(_xmlDocIn, "/GetDeletedEcomData/@ReimportTable")), "true")) {
                    reimportTable=true;
                }
                // certify batch as successful
                certifyBatchAsSuccessfulGuid = CastHelper.ObjectToGuid(Global.nullValueBaseType(Types.Guid));
                if (!EqualHelper.Equal(DWXmlHelper.getTextFromNode(_xmlDocIn, "/GetDeletedEcomData/@CertifyBatchAsSuccessful"), "")) {
                    certifyBatchAsSuccessfulGuid = PredefinedFunctions.str2guid(DWXmlHelper.getTextFromNode(_xmlDocIn, "/GetDeletedEcomData/@CertifyBatchAsSuccessful"));
                }
                //Custom modifier
                CustomModifier = DWXmlHelper.getTextFromNode(_xmlDocIn, "/GetDeletedEcomData/@CustomModifier");

                batching = new DWBatching(DWDeleteLog.__k_DWDeleteLogId, 61440, 65534, certifyBatchAsSuccessfulGuid, "getDeletedEcomData", CustomModifier);

                if (batching.IsCertifying(xmlTables)) {
                    xppResult = xmldoc.outerXml();
                }
                else {
                    batching.init(xmlTables, cntLimit, reimportTable);

                    nl = _xmlDocIn.selectNodes("//tables/*");
                    nlIt = new xMLNodeListIterator(nl);
                    while (nlIt.moreValues()) {
                        tableSelect = tableSelect + (!EqualHelper.Equal(tableSelect, "") ? " OR " : "") + "t1.TableName = '" + nlIt.value().nodeName() + "'";
                        nlIt.nextValue();
                    }

                    tableSelect = !EqualHelper.Equal(tableSelect, "") ? " ( " + tableSelect + " ) " : "";

                    QueryRun qr = batching.getQueryRun();

                    nl = _xmlDocIn.selectNodes("//tables/*");
                    nlIt = new xMLNodeListIterator(nl);
                    while (nlIt.moreValues() && counter < cntLimit) {
                        qr.reset();
                        add_DeletedTableRecords(xmlTables, qr, nlIt.value().nodeName(), reimportTable);
                        nlIt.nextValue();
                    }

                    xppResult = xmldoc.outerXml();
                }

                if (getDeletedEcomDataPost != null) {
                    xppPrePostArgs.setArg("_xmlDocIn",  _xmlDocIn);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(xppResult);
                    getDeletedEcomDataPost( xppPrePostArgs);
                    xppResult = (string)xppPrePostArgs.getReturnValue();
                }
            }
            finally {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Dynamicweb\AxClass_DWDeletedEcomData.xpp", @"Dynamics.AX.Application.DWDeletedEcomData::getDeletedEcomData", 74);
                if (isInPublisherScope) {
                    ManagedSessionState.LeavePublisherScope("class:DWDeletedEcomData.getDeletedEcomData", 895972010, "Dynamicweb");
                }
            }
            return xppResult;
        }

        [DebuggerHidden]
        private void add_DeletedTableRecords([In]XmlNode _xmlParentNode, [In]QueryRun _qr, [In]string _tableName, [In]bool _getAll) {
            if (DWDeletedEcomData.DWDeletedEcomDataCoCHelper.add_DeletedTableRecordsOverride != null) {
                DWDeletedEcomData.DWDeletedEcomDataCoCHelper.add_DeletedTableRecordsOverride(this, _xmlParentNode, _qr, _tableName, _getAll);
                return;
            }
            this.add_DeletedTableRecordsCore( _xmlParentNode, _qr, _tableName, _getAll);
        }

        private void add_DeletedTableRecordsCore([In]XmlNode _xmlParentNode, [In]QueryRun _qr, [In]string _tableName, [In]bool _getAll) {
            try {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Dynamicweb\AxClass_DWDeletedEcomData.xpp", @"Dynamics.AX.Application.DWDeletedEcomData::add_DeletedTableRecords", 113);
                DWDeleteLog qTable;
                DWDeleteLogFieldValue    qTableFV = new DWDeleteLogFieldValue();
                string fieldName=null,fieldValue=null;
                XmlNode itemTable = null;
                _tableName = EdtHelper.GetEdtStringTruncated(_tableName, "TableName");
                itemTable = DWXmlHelper.addElement(_xmlParentNode, "table", "", "", "");
                DWXmlHelper.addAttribute(itemTable, "tableName", _tableName);

                // add items to XML
                while (_qr.next()) {
                    Microsoft.Dynamics.Ax.Xpp.Common record = _qr.getNo(1);
                    qTable = record == null || record.GetType() == typeof(Microsoft.Dynamics.Ax.Xpp.Common) ? null : record.GetMapTable() as DWDeleteLog;
                    if (qTable == null) {
                        qTable = new DWDeleteLog();
                        qTable.SetNullCursor();
                    }
                    if (EqualHelper.Equal(qTable.TableName, _tableName)) {
                        itemTable = DWXmlHelper.addElement(itemTable, "item", "", "", "");
                        DWXmlHelper.addAttribute(itemTable, "table", _tableName);
                        qTableFV.Search(qTableFV.__tablehandle());
                        PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(qTableFV, DWDeleteLogFieldValue.__k_DWDeleteLog_ID), new valueNode(qTable.RecId), 18), qTableFV);
                        while (qTableFV.NextRec()) {
                            fieldName = EdtHelper.GetEdtStringTruncated( qTableFV.DWFieldName,"FieldName");
                            fieldValue = EdtHelper.GetEdtStringTruncated(qTableFV.FieldValue,"FieldValue");
                            DWXmlHelper.add_Field(itemTable, fieldName, fieldValue);
                        }
                        itemTable = itemTable.parentNode();
                        counter++;
                        if (!(counter < cntLimit)) {
                            break;
                        }
                    }
                }
                itemTable = itemTable.parentNode();
            }
            finally {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Dynamicweb\AxClass_DWDeletedEcomData.xpp", @"Dynamics.AX.Application.DWDeletedEcomData::add_DeletedTableRecords", 113);
            }
        }

        public static Stack<int> __GetExecutionStack() {
            __InitStaticFields(); 
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DWDeletedEcomData).TypeHandle.Value, 2));
        }

        public static void __SetExecutionStack(Stack<int> _value) {
            __InitStaticFields(); 
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DWDeletedEcomData).TypeHandle.Value, 2), _value);
        }
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions {
            get {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DWDeletedEcomData), this);
            }
        }

        public class DWDeletedEcomDataCoCHelper{
            public static List<DWDeletedEcomData.ConstructDelegate> constructList = new List<DWDeletedEcomData.ConstructDelegate>();
            public static DWDeletedEcomData.ConstructDelegate constructOverride;
            public static List<DWDeletedEcomData.GetDeletedEcomDataDelegate> getDeletedEcomDataList = new List<DWDeletedEcomData.GetDeletedEcomDataDelegate>();
            public static DWDeletedEcomData.GetDeletedEcomDataDelegate getDeletedEcomDataOverride;
            public static List<System.Type> getDeletedEcomDataTypeList = new List<Type>();
            public static DWDeletedEcomData.AddDeletedTableRecordsDelegate add_DeletedTableRecordsOverride;
            [DebuggerHidden]
            public static DWDeletedEcomData constructNext( DWDeletedEcomData instance) {
                Stack<int> xppExecutionStack = DWDeletedEcomData.__GetExecutionStack();
                Stack<int> stack = xppExecutionStack;
                if (xppExecutionStack != null && DWDeletedEcomData.DWDeletedEcomDataCoCHelper.constructList != null && stack.Count != 0) {
                    int index;
                    if ((index = stack.Peek()) < DWDeletedEcomData.DWDeletedEcomDataCoCHelper.constructList.Count) {
                        DWDeletedEcomData.ConstructDelegate next = DWDeletedEcomData.DWDeletedEcomDataCoCHelper.constructList[index];
                        stack.Pop();
                        stack.Push(index + 1);
                        return next();
                    }
                }
                if (DWDeletedEcomData.DWDeletedEcomDataCoCHelper.constructOverride != null) {
                    return DWDeletedEcomData.DWDeletedEcomDataCoCHelper.constructOverride();
                }
                return DWDeletedEcomData.constructCore();
            }
            [DebuggerHidden]
            public static string getDeletedEcomDataNext( DWDeletedEcomData instance, XmlDocument arg0) {
                Stack<int> xppExecutionStack = instance.executionStack;
                Stack<int> stack = xppExecutionStack;
                if (xppExecutionStack != null && DWDeletedEcomData.DWDeletedEcomDataCoCHelper.getDeletedEcomDataList != null && stack.Count != 0) {
                    int index;
                    if ((index = stack.Peek()) < DWDeletedEcomData.DWDeletedEcomDataCoCHelper.getDeletedEcomDataList.Count) {
                        while (index < DWDeletedEcomData.DWDeletedEcomDataCoCHelper.getDeletedEcomDataTypeList.Count
                            && !(instance.GetType().Equals(DWDeletedEcomData.DWDeletedEcomDataCoCHelper.getDeletedEcomDataTypeList[index]) || instance.GetType().IsSubclassOf(DWDeletedEcomData.DWDeletedEcomDataCoCHelper.getDeletedEcomDataTypeList[index]))) {
                            ++index;
                        }
                        if (index < DWDeletedEcomData.DWDeletedEcomDataCoCHelper.getDeletedEcomDataList.Count) {
                            DWDeletedEcomData.GetDeletedEcomDataDelegate next = DWDeletedEcomData.DWDeletedEcomDataCoCHelper.getDeletedEcomDataList[index];
                            stack.Pop();
                            stack.Push(index + 1);
                            return next(instance, arg0);
                        }
                        stack.Pop();
                        stack.Push(index);
                    }
                }
                if (DWDeletedEcomData.DWDeletedEcomDataCoCHelper.getDeletedEcomDataOverride != null) {
                    return DWDeletedEcomData.DWDeletedEcomDataCoCHelper.getDeletedEcomDataOverride(instance, arg0);
                }
                return instance.getDeletedEcomDataCore( arg0);
            }
        }

        public delegate DWDeletedEcomData ConstructDelegate();

        public delegate string GetDeletedEcomDataDelegate(DWDeletedEcomData p0, XmlDocument p1);

        public delegate void AddDeletedTableRecordsDelegate(DWDeletedEcomData p0, XmlNode p1, QueryRun p2, string p3, bool p4);
    }

    [CompilerTypeAttribute(CompilerElementType.ECLASS)]
    public class Job_DWInitalizeDwCheckpoint : XppObjectBase {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_Job_DWInitalizeDwCheckpointId;
        public static XppPrePostDelegate mainPre;
        public static XppPrePostDelegate mainPost;

        [DebuggerHidden]
        public Job_DWInitalizeDwCheckpoint()
        {
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static Job_DWInitalizeDwCheckpoint()
        {
            try {
                __k_Job_DWInitalizeDwCheckpointId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("Job_DWInitalizeDwCheckpoint");
            }
            catch (System.Exception ex) {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        private static void __InitStaticFields()
        {
            if (!__k_staticFieldsInitialized) 
            {
                __k_staticFieldsInitialized = true;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected static bool __k_staticFieldsInitialized {
            get {
                return CastHelper.ToBoolean(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(Job_DWInitalizeDwCheckpoint).TypeHandle.Value, 1)));
            }
            set {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(Job_DWInitalizeDwCheckpoint).TypeHandle.Value, 1), value);
            }
        }

        public override int handle()
        {
            return __k_Job_DWInitalizeDwCheckpointId;
        }

        [DebuggerHidden]
        public static void main([In]Args _args) {
            if (Job_DWInitalizeDwCheckpoint.Job_DWInitalizeDwCheckpointCoCHelper.mainList.Count <= 0) {
                if (Job_DWInitalizeDwCheckpoint.Job_DWInitalizeDwCheckpointCoCHelper.mainOverride != null) {
                    Job_DWInitalizeDwCheckpoint.Job_DWInitalizeDwCheckpointCoCHelper.mainOverride( _args);
                    return;
                }
                Job_DWInitalizeDwCheckpoint.mainCore( _args);
                return;
            }
            try {
                Stack<int> xppExecutionStack =  __GetExecutionStack();
                if (xppExecutionStack == null) {
                    xppExecutionStack = new Stack<int>();
                    __SetExecutionStack(xppExecutionStack);
                }
                xppExecutionStack.Push(0);
                Job_DWInitalizeDwCheckpoint.Job_DWInitalizeDwCheckpointCoCHelper.mainNext(null, _args);
            }
            finally {
                __GetExecutionStack().Pop();
                if (__GetExecutionStack().Count <= 0) {
                    __SetExecutionStack(null);
                }
            }
        }

        public static void mainCore([In]Args _args) {
            bool isInPublisherScope = false;
            __InitStaticFields(); 
            XppPrePostArgs xppPrePostArgs = null;
            try {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Dynamicweb\AxClass_Job_DWInitalizeDwCheckpoint.xpp", @"Dynamics.AX.Application.Job_DWInitalizeDwCheckpoint::main", 21);
                isInPublisherScope = ManagedSessionState.EnterPublisherScope("class:Job_DWInitalizeDwCheckpoint.main", 895972010, "Dynamicweb");
                if (Job_DWInitalizeDwCheckpoint.mainPre != null || Job_DWInitalizeDwCheckpoint.mainPost != null) {
                    xppPrePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs((object)null);
                    if (Job_DWInitalizeDwCheckpoint.mainPre != null) {
                        xppPrePostArgs.addArg("_args", (object)_args);
                        Job_DWInitalizeDwCheckpoint.mainPre(xppPrePostArgs);
                        _args = (Args)xppPrePostArgs.getArg("_args");
                    }
                }
                DWCheckpoint checkpint = new DWCheckpoint();

                PredefinedFunctions.ttsbegin();
                checkpint.Find(checkpint.__tablehandle());
                checkpint.ForUpdate();
                checkpint.EndFind();
                checkpint.CheckpointType = DWCheckpointType.Undefined;
                checkpint.MethodIdentifier = "DWTEMP-TO-DELETE";
                checkpint.Insert();
                PredefinedFunctions.ttscommit();
                PredefinedFunctions.ttsbegin();
                checkpint.Search(checkpint.__tablehandle());
                checkpint.ForUpdate();
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(checkpint, DWCheckpoint.__k_MethodIdentifier_ID), new valueNode("DWTEMP-TO-DELETE"), 18), checkpint);
                while (checkpint.NextRec())
                {
                    checkpint.Delete();
                }
                PredefinedFunctions.ttscommit();
                Global.info("Job run completed.");

                if (Job_DWInitalizeDwCheckpoint.mainPost != null) {
                    xppPrePostArgs.setArg("_args", (object)_args);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    Job_DWInitalizeDwCheckpoint.mainPost(xppPrePostArgs);
                }
            }
            finally {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Dynamicweb\AxClass_Job_DWInitalizeDwCheckpoint.xpp", @"Dynamics.AX.Application.Job_DWInitalizeDwCheckpoint::main", 21);
                if (isInPublisherScope) {
                    ManagedSessionState.LeavePublisherScope("class:Job_DWInitalizeDwCheckpoint.main", 895972010, "Dynamicweb");
                }
            }
        }

        public static Stack<int> __GetExecutionStack() {
            __InitStaticFields(); 
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(Job_DWInitalizeDwCheckpoint).TypeHandle.Value, 2));
        }

        public static void __SetExecutionStack(Stack<int> _value) {
            __InitStaticFields(); 
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(Job_DWInitalizeDwCheckpoint).TypeHandle.Value, 2), _value);
        }
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions {
            get {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(Job_DWInitalizeDwCheckpoint), this);
            }
        }

        public class Job_DWInitalizeDwCheckpointCoCHelper{
            public static List<Job_DWInitalizeDwCheckpoint.MainDelegate> mainList = new List<Job_DWInitalizeDwCheckpoint.MainDelegate>();
            public static Job_DWInitalizeDwCheckpoint.MainDelegate mainOverride;
            [DebuggerHidden]
            public static void mainNext(Job_DWInitalizeDwCheckpoint instance, Args arg0) {
                Stack<int> xppExecutionStack = Job_DWInitalizeDwCheckpoint.__GetExecutionStack();
                Stack<int> stack = xppExecutionStack;
                if (xppExecutionStack != null && Job_DWInitalizeDwCheckpoint.Job_DWInitalizeDwCheckpointCoCHelper.mainList != null && stack.Count != 0) {
                    int index;
                    if ((index = stack.Peek()) < Job_DWInitalizeDwCheckpoint.Job_DWInitalizeDwCheckpointCoCHelper.mainList.Count) {
                        Job_DWInitalizeDwCheckpoint.MainDelegate next = Job_DWInitalizeDwCheckpoint.Job_DWInitalizeDwCheckpointCoCHelper.mainList[index];
                        stack.Pop();
                        stack.Push(index + 1);
                        next(arg0);
                        return;
                    }
                }
                if (Job_DWInitalizeDwCheckpoint.Job_DWInitalizeDwCheckpointCoCHelper.mainOverride != null) {
                    Job_DWInitalizeDwCheckpoint.Job_DWInitalizeDwCheckpointCoCHelper.mainOverride(arg0);
                    return;
                }
                Job_DWInitalizeDwCheckpoint.mainCore(arg0);
            }
        }

        public delegate void MainDelegate(Args p0);
    }
}
