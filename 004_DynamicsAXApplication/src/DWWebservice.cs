namespace Dynamics.AX.Application
{
    using Dynamics.AX.Application.Attributes;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using System.Collections.Generic;
    using Microsoft.Dynamics.Ax.Xpp.AxShared;
    
    [CompilerType(CompilerElementType.Class)]
    public class DWWebservice : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DWWebserviceId;

        public decimal orderCartPriceWithoutVAT;
        public decimal orderCartPriceWithVAT;
        public decimal taxAmountOnLineAmount;
        public decimal taxAmountOnItem;
        public decimal orderPriceWithoutVAT;
        public decimal orderPriceWithVAT;
        public int counter;
        public int cntLimit;
        public bool reimportTable;
        public bool setCheckpointToNow;
        public System.Guid batchId;
        public string customIdentifier;
        public string pathFileTmp;

        #region Event Header
        public static XppPrePostDelegate getEcomDataPre; //getEcomData
        public static XppPrePostDelegate getEcomDataPost;
        public static XppPrePostDelegate processPre; //process
        public static XppPrePostDelegate processPost;
        public static XppPrePostDelegate constructPre; //construct
        public static XppPrePostDelegate constructPost;
        #endregion
        private Stack<int> getEcomDataCallStack;
        private Stack<int> processCallStack;

        [DebuggerHidden]
        public DWWebservice()
        {
            this.__InitFields();
            if (this.__shouldCallNew(typeof(DWWebservice)))
            {
                this.@new();
            }
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static DWWebservice()
        {
            try
            {
                __k_DWWebserviceId = PredefinedFunctions.ClassName2Id("DWWebservice");
            }
            catch (Exception exception)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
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
                return CastHelper.ToBoolean(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(DWWebservice).TypeHandle.Value, 1)));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(DWWebservice).TypeHandle.Value, 1), value);
            }
        }

        private void __InitFields()
        {
            __InitStaticFields();
            customIdentifier = global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
            pathFileTmp = global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
        }

        public override int handle()
        {
            return __k_DWWebserviceId;
        }

        [DebuggerStepThrough]
        protected override bool __shouldCallNew(Type type)
        {
            return type == typeof(DWWebservice);
        }

        private void add_SalesOrders([In] XmlNode _xmlParentNode, [In] bool _getAll, [In] XmlNodeList _filterNodes)
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxClass_DWWebservice.xpp", "Dynamics.AX.Application.DWWebservice::add_SalesOrders", 108u);
                XmlNode ordersTableNode = null;
                XmlNode orderLinesTableNode = null;
                SalesTable salesTable = new SalesTable();
                SalesLine salesLine = new SalesLine();
                DWSalesOrder salesOrder = null;
                DWSalesOrderTmp salesOrderTmp = new DWSalesOrderTmp();
                utcdatetime lastModifiedDateTime = global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullDateTime();
                string lastSalesId = global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
                DWBatching batching = new DWBatching(DWSalesOrderTmp.__k_DWSalesOrderTmpId, DWSalesOrderTmp.__k_OrderModifiedDateTime_ID, DWSalesOrderTmp.__k_SalesId_ID, this.batchId, "DWWebservice.add_SalesOrders", this.customIdentifier);
                if (!batching.IsCertifying(_xmlParentNode))
                {
                    batching.init(_xmlParentNode, this.cntLimit, this.reimportTable, this.setCheckpointToNow, false, false);
                    salesTable.Search(salesTable.__tablehandle());
                    binNode salesTypeCondition = PredefinedFunctions.newBinNode((exprNode) PredefinedFunctions.newFieldExpr(salesTable, SalesTable.__k_SalesType_ID), (exprNode) new valueNode((int) ExtensibleEnumValues.SalesType_Values.Sales), 0x12);
                    PredefinedFunctions.Where((exprNode) PredefinedFunctions.newBinNode((exprNode) salesTypeCondition, (exprNode) PredefinedFunctions.newBinNode((exprNode) PredefinedFunctions.newFieldExpr(salesTable, PredefinedFunctions.Fieldname2id(salesTable.__tablehandle(), "ModifiedDateTime")), (exprNode) new valueNode(batching.getCheckpointDateTime()), 0x15), 13), salesTable);
                    while (salesTable.NextRec())
                    {
                        salesOrderTmp.SalesId = EdtHelper.GetEdtStringTruncated((string) salesTable.SalesId, "SalesId");
                        salesOrderTmp.OrderModifiedDateTime = salesTable.modifiedDateTime;
                        salesOrderTmp.Insert();
                    }
                    salesLine.Search(salesLine.__tablehandle());
                    FieldList items = new FieldList();
                    items.Add(PredefinedFunctions.Fieldname2id(salesLine.__tablehandle(), "ModifiedDateTime"), 0x7b);
                    items.Add(SalesLine.__k_SalesId_ID, 0);
                    salesLine.AggregationList(items);
                    PredefinedFunctions.Where((exprNode) PredefinedFunctions.newBinNode((exprNode) PredefinedFunctions.newFieldExpr(salesLine, PredefinedFunctions.Fieldname2id(salesLine.__tablehandle(), "ModifiedDateTime")), (exprNode) new valueNode(batching.getCheckpointDateTime()), 0x15), salesLine);
                    salesTable.Join(2, salesLine, salesTable.__tablehandle());
                    fieldExpr salesTableSalesId = PredefinedFunctions.newFieldExpr(salesTable, SalesTable.__k_SalesId_ID);
                    binNode joinCondition = PredefinedFunctions.newBinNode((exprNode) salesTableSalesId, (exprNode) PredefinedFunctions.newFieldExpr(salesLine, SalesLine.__k_SalesId_ID), 0x12);
                    PredefinedFunctions.Where((exprNode) PredefinedFunctions.newBinNode((exprNode) joinCondition, (exprNode) PredefinedFunctions.newBinNode((exprNode) PredefinedFunctions.newFieldExpr(salesTable, SalesTable.__k_SalesType_ID), (exprNode) new valueNode((int) ExtensibleEnumValues.SalesType_Values.Sales), 0x12), 13), salesTable);
                    FieldList fieldList = new FieldList();
                    fieldList.Add(SalesLine.__k_SalesId_ID, 1);
                    salesLine.Group(fieldList);
                    while (salesLine.NextRec())
                    {
                        salesOrderTmp.SalesId = EdtHelper.GetEdtStringTruncated((string) salesLine.SalesId, "SalesId");
                        salesOrderTmp.OrderModifiedDateTime = salesLine.modifiedDateTime;
                        salesOrderTmp.Insert();
                    }
                    PredefinedFunctions.ttsbegin();
                    Set set = new Set(Types.String);
                    salesOrderTmp.Search(salesOrderTmp.__tablehandle());
                    salesOrderTmp.ForUpdate();
                    FieldList list2 = new FieldList();
                    list2.Add(DWSalesOrderTmp.__k_OrderModifiedDateTime_ID, 0);
                    list2.Add(DWSalesOrderTmp.__k_SalesId_ID, 1);
                    salesOrderTmp.Order(list2);
                    while (salesOrderTmp.NextRec())
                    {
                        if (set.In(salesOrderTmp.SalesId))
                        {
                            salesOrderTmp.Delete();
                        }
                        else
                        {
                            set.add(salesOrderTmp.SalesId);
                        }
                    }
                    PredefinedFunctions.ttscommit();
                    ordersTableNode = DWXmlHelper.addElement(_xmlParentNode, "table", "", "", "");
                    DWXmlHelper.addAttribute(ordersTableNode, "tableName", "EcomOrders");
                    orderLinesTableNode = DWXmlHelper.addElement(_xmlParentNode, "table", "", "", "");
                    DWXmlHelper.addAttribute(orderLinesTableNode, "tableName", "EcomOrderLines");
                    salesOrder = DWSalesOrder.initGetOrder();
                    QueryRun run = batching.getQueryRun();
                    run.setRecord(salesOrderTmp);
                    while (run.next())
                    {
                        Common record = run.getNo(1);
                        if (record == null)
                        {
                            record = new Common();
                            record.SetNullCursor();
                        }
                        DWSalesOrderTmp currentOrderTmp = null;
                        if (record.GetType() != typeof(Common))
                        {
                            currentOrderTmp = record.GetMapTable() as DWSalesOrderTmp;
                        }
                        if (currentOrderTmp == null)
                        {
                            currentOrderTmp = new DWSalesOrderTmp();
                            currentOrderTmp.SetNullCursor();
                        }
                        salesOrderTmp = currentOrderTmp;
                        lastModifiedDateTime = salesOrderTmp.OrderModifiedDateTime;
                        lastSalesId = salesOrderTmp.SalesId;
                        salesOrder.parmSalesId(salesOrderTmp.SalesId);
                        salesOrder.add_SalesHeader(ordersTableNode);
                        salesOrder.add_SalesLines(orderLinesTableNode);
                    }
                    batching.updateCheckpointAfterOperation(!TrueFalseHelper.TrueFalse(lastModifiedDateTime) ? DateTimeUtil.utcNow() : lastModifiedDateTime, lastSalesId);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxClass_DWWebservice.xpp", "Dynamics.AX.Application.DWWebservice::add_SalesOrders", 108u);
            }
        }

        [DebuggerHidden]
        public virtual string getEcomData([In] XmlDocument _xmlDocIn)
        {
            if (getEcomDataCallStack == null)
            {
                getEcomDataCallStack = new Stack<int>();
            }
            getEcomDataCallStack.Push(0);
            try
            {
                return DWWebserviceCoCHelper.getEcomDataChain(this, _xmlDocIn);
            }
            finally
            {
                getEcomDataCallStack.Pop();
            }
        }

        public string getEcomDataImpl([In] XmlDocument _xmlDocIn)
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            string result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxClass_DWWebservice.xpp", "Dynamics.AX.Application.DWWebservice::getEcomData", 244u);
                if ((getEcomDataPre != null) || (getEcomDataPost != null))
                {
                    args = new XppPrePostArgs(this);
                    if (getEcomDataPre != null)
                    {
                        args.addArg("_xmlDocIn", _xmlDocIn);
                        getEcomDataPre(args);
                        _xmlDocIn = (XmlDocument) args.getArg("_xmlDocIn");
                    }
                }
                XmlDocument xmlDocOut = null;
                XmlNode rootNode = null;
                XmlNodeList filterNodes = null;
                string externalUserId = global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
                xmlDocOut = new XmlDocument();
                xmlDocOut.loadXml("<?xml version=\"1.0\" encoding=\"utf-8\" ?><tables/>");
                rootNode = xmlDocOut.documentElement();
                externalUserId = getTextFromNode(_xmlDocIn, "/GetEcomData/@ExternalUserId");
                if (global::Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Strlwr(getTextFromNode(_xmlDocIn, "/GetEcomData/@ReimportTable")), "true"))
                {
                    this.reimportTable = true;
                }
                if (global::Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Strlwr(getTextFromNode(_xmlDocIn, "/GetEcomData/@SetCheckpointToNow")), "true"))
                {
                    this.setCheckpointToNow = true;
                }
                this.cntLimit = global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.str2int(getTextFromNode(_xmlDocIn, "/GetEcomData/@Qty"));
                if (this.cntLimit == 0)
                {
                    this.cntLimit = 0x3e8;
                }
                this.batchId = CastHelper.ObjectToGuid(Global.nullValueBaseType(global::Microsoft.Dynamics.Ax.Xpp.Types.GUID));
                if (!global::Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(getTextFromNode(_xmlDocIn, "/GetEcomData/@CertifyBatchAsSuccessful"), ""))
                {
                    this.batchId = PredefinedFunctions.str2guid(getTextFromNode(_xmlDocIn, "/GetEcomData/@CertifyBatchAsSuccessful"));
                }
                this.customIdentifier = DWXmlHelper.getTextFromNode(_xmlDocIn, "/GetEcomData/@CustomModifier");
                if (global::Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(getTextFromNode(_xmlDocIn, "/GetEcomData/tables/Customers/@type"), "all"))
                {
                    DWService_Customer.construct(this.cntLimit, this.reimportTable, this.setCheckpointToNow, this.batchId, this.customIdentifier).add_Customers(rootNode, true, filterNodes, 0);
                }
                else if (global::Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(getTextFromNode(_xmlDocIn, "/GetEcomData/tables/Customers/@type"), "filter"))
                {
                    filterNodes = _xmlDocIn.selectNodes("/GetEcomData/tables/Customers/UserName");
                    DWService_Customer.construct(this.cntLimit, this.reimportTable, this.setCheckpointToNow, this.batchId, this.customIdentifier).add_Customers(rootNode, false, filterNodes, 0);
                }
                else if (global::Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(getTextFromNode(_xmlDocIn, "/GetEcomData/tables/Customers/@type"), "active"))
                {
                    DWService_Customer.construct(this.cntLimit, this.reimportTable, this.setCheckpointToNow, this.batchId, this.customIdentifier).add_Customers(rootNode, false, filterNodes, 1);
                }
                if (global::Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(DWXmlHelper.getTextFromNode(_xmlDocIn, "/GetEcomData/tables/Countries/@type"), "all") || global::Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(DWXmlHelper.getTextFromNode(_xmlDocIn, "/GetEcomData/tables/Countries/@type"), "filter"))
                {
                    DWCountry.construct(this.cntLimit, this.reimportTable, this.setCheckpointToNow, this.batchId, this.customIdentifier).add_EcomCountries(rootNode);
                }
                if (global::Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(DWXmlHelper.getTextFromNode(_xmlDocIn, "/GetEcomData/tables/Currencies/@type"), "all") || global::Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(DWXmlHelper.getTextFromNode(_xmlDocIn, "/GetEcomData/tables/Currencies/@type"), "filter"))
                {
                    DWCurrency.add_Currencies(rootNode);
                }
                if (global::Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(DWXmlHelper.getTextFromNode(_xmlDocIn, "/GetEcomData/tables/Languages/@type"), "all") || global::Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(DWXmlHelper.getTextFromNode(_xmlDocIn, "/GetEcomData/tables/Languages/@type"), "filter"))
                {
                    DWLanguage.add_Languages(rootNode);
                }
                if (global::Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(getTextFromNode(_xmlDocIn, "/GetEcomData/tables/Manufacturers/@type"), "all") || global::Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(getTextFromNode(_xmlDocIn, "/GetEcomData/tables/Manufacturers/@type"), "filter"))
                {
                    DWVendor.construct(this.cntLimit, this.reimportTable, this.setCheckpointToNow, this.batchId, this.customIdentifier).add_Manufacturers(rootNode);
                }
                if (global::Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(DWXmlHelper.getTextFromNode(_xmlDocIn, "/GetEcomData/tables/Units/@type"), "all"))
                {
                    DWProduct.construct(this.cntLimit, this.reimportTable, this.setCheckpointToNow, this.batchId, this.customIdentifier).add_Units(rootNode);
                }
                if (global::Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(getTextFromNode(_xmlDocIn, "/GetEcomData/tables/SalesHeaders/@type"), "all"))
                {
                    filterNodes = _xmlDocIn.selectNodes("/GetEcomData/tables/SalesHeaders/SalesHeader");
                    this.add_SalesOrders(rootNode, false, filterNodes);
                }
                if (global::Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(DWXmlHelper.getTextFromNode(_xmlDocIn, "GetEcomData/tables/ProductGroups/@type"), "all"))
                {
                    DWProduct.construct(this.cntLimit, this.reimportTable, this.setCheckpointToNow, this.batchId, this.customIdentifier).add_ProductGroups(rootNode, 0);
                }
                else if (global::Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(DWXmlHelper.getTextFromNode(_xmlDocIn, "/GetEcomData/tables/ProductGroups/@type"), "active"))
                {
                    DWProduct.construct(this.cntLimit, this.reimportTable, this.setCheckpointToNow, this.batchId, this.customIdentifier).add_ProductGroups(rootNode, 1);
                }
                if (global::Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(DWXmlHelper.getTextFromNode(_xmlDocIn, "GetEcomData/tables/ProductStock/@type"), "all"))
                {
                    DWProduct.construct(this.cntLimit, this.reimportTable, this.setCheckpointToNow, this.batchId, this.customIdentifier).add_ProductStock(rootNode);
                }
                if (global::Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(DWXmlHelper.getTextFromNode(_xmlDocIn, "GetEcomData/tables/RelatedProducts/@type"), "all") || global::Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(DWXmlHelper.getTextFromNode(_xmlDocIn, "GetEcomData/tables/RelatedProducts/@type"), "active"))
                {
                    DWProduct.construct(this.cntLimit, this.reimportTable, this.setCheckpointToNow, this.batchId, this.customIdentifier).add_ProductRelations(rootNode);
                }
                if (global::Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(DWXmlHelper.getTextFromNode(_xmlDocIn, "/GetEcomData/tables/Products/@type"), "all"))
                {
                    DWProduct.construct(this.cntLimit, this.reimportTable, this.setCheckpointToNow, this.batchId, this.customIdentifier).add_Products(rootNode, 0);
                }
                else if (global::Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(DWXmlHelper.getTextFromNode(_xmlDocIn, "/GetEcomData/tables/Products/@type"), "filter"))
                {
                    filterNodes = _xmlDocIn.selectNodes("/GetEcomData/tables/Products/Product");
                    DWProduct.construct(this.cntLimit, this.reimportTable, this.setCheckpointToNow, this.batchId, this.customIdentifier).add_ProductsCustomerLive(rootNode, filterNodes, externalUserId);
                }
                else if (global::Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(DWXmlHelper.getTextFromNode(_xmlDocIn, "/GetEcomData/tables/Products/@type"), "active"))
                {
                    DWProduct.construct(this.cntLimit, this.reimportTable, this.setCheckpointToNow, this.batchId, this.customIdentifier).add_Products(rootNode, 1);
                }
                if (global::Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(DWXmlHelper.getTextFromNode(_xmlDocIn, "GetEcomData/tables/ProductPrices/@type"), "all"))
                {
                    DWProduct.construct(this.cntLimit, this.reimportTable, this.setCheckpointToNow, this.batchId, this.customIdentifier).add_ProductPrices(rootNode);
                }
                result = xmlDocOut.outerXml();
                if (getEcomDataPost != null)
                {
                    args.setArg("_xmlDocIn", _xmlDocIn);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    getEcomDataPost(args);
                    _xmlDocIn = (XmlDocument) args.getArg("_xmlDocIn");
                    result = CastHelper.ObjectToString(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxClass_DWWebservice.xpp", "Dynamics.AX.Application.DWWebservice::getEcomData", 244u);
            }
            return result;
        }

        private string getTextFromNode([In] XmlNode _xmlNode, [In] string _xpath)
        {
            string result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxClass_DWWebservice.xpp", "Dynamics.AX.Application.DWWebservice::getTextFromNode", 255u);
                XmlNode node = _xmlNode.selectSingleNode(_xpath);
                if (node == null)
                {
                    result = "";
                }
                else
                {
                    result = node.innerText();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxClass_DWWebservice.xpp", "Dynamics.AX.Application.DWWebservice::getTextFromNode", 255u);
            }
            return result;
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        public void @new()
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxClass_DWWebservice.xpp", "Dynamics.AX.Application.DWWebservice::new", 259u);
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxClass_DWWebservice.xpp", "Dynamics.AX.Application.DWWebservice::new", 259u);
            }
        }

        [DebuggerHidden]
        [SysEntryPoint(true), AifCollectionType("return", Types.String), AifCollectionType("_request", Types.String)]
        public virtual string process([In] string _request)
        {
            if (processCallStack == null)
            {
                processCallStack = new Stack<int>();
            }
            processCallStack.Push(0);
            try
            {
                return DWWebserviceCoCHelper.processChain(this, _request);
            }
            finally
            {
                processCallStack.Pop();
            }
        }

        public string processImpl([In] string _request)
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            string result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxClass_DWWebservice.xpp", "Dynamics.AX.Application.DWWebservice::process", 300u);
                if ((processPre != null) || (processPost != null))
                {
                    args = new XppPrePostArgs(this);
                    if (processPre != null)
                    {
                        args.addArg("_request", _request);
                        processPre(args);
                        _request = CastHelper.ObjectToString(args.getArg("_request"));
                    }
                }
                XmlDocument xmlDoc = null;
                XmlNode rootNode = null;
                if (!TrueFalseHelper.TrueFalse(DWParameters.find().DefaultLanguageId))
                {
                    throw XppExceptions.Throw((int) Global.error(LabelHelper.GetLabel("Dynamicweb", "DefaultLanguageIdIsNtSetPleaseSetItInDynamicwebParametersForm")));
                }
                xmlDoc = new XmlDocument();
                xmlDoc.loadXml(_request);
                rootNode = xmlDoc.documentElement();
                string source = getTextFromNode(xmlDoc, "/tables/@source");
                if (EqualHelper.Equal(source, "LiveIntegration") && EqualHelper.Equal(getTextFromNode(xmlDoc, "/tables/table/@tableName"), "EcomOrders"))
                {
                    result = putEcomOrderLive(xmlDoc);
                }
                else
                {
                    string nodeName = rootNode.nodeName();
                    if (EqualHelper.Equal(nodeName, "GetEcomData"))
                    {
                        result = getEcomData(xmlDoc);
                    }
                    else if (EqualHelper.Equal(nodeName, "GetDeletedEcomData"))
                    {
                        result = DWDeletedEcomData.construct().getDeletedEcomData(xmlDoc);
                    }
                    else
                    {
                        throw XppExceptions.Throw((int) Global.error(PredefinedFunctions.strfmt("Method %1 not found in method process", new object[] { rootNode.nodeName() })));
                    }
                }
                if (processPost != null)
                {
                    args.setArg("_request", _request);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    processPost(args);
                    _request = CastHelper.ObjectToString(args.getArg("_request"));
                    result = CastHelper.ObjectToString(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxClass_DWWebservice.xpp", "Dynamics.AX.Application.DWWebservice::process", 300u);
            }
            return result;
        }

        private string putEcomOrderLive([In] XmlDocument _xmlDocIn)
        {
            string result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxClass_DWWebservice.xpp", "Dynamics.AX.Application.DWWebservice::putEcomOrderLive", 305u);
                DWSalesOrder salesOrder = DWSalesOrder.initPutOrder(_xmlDocIn);
                result = ((XmlNode)salesOrder.putEcomOrderLive()).outerXml();
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxClass_DWWebservice.xpp", "Dynamics.AX.Application.DWWebservice::putEcomOrderLive", 305u);
            }
            return result;
        }

        [DebuggerHidden]
        public static DWWebservice construct()
        {
            if (constructCallStack == null)
            {
                constructCallStack = new Stack<int>();
            }
            constructCallStack.Push(0);
            try
            {
                return DWWebserviceCoCHelper.constructChain(null);
            }
            finally
            {
                constructCallStack.Pop();
            }
        }

        public static DWWebservice constructImpl()
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            DWWebservice.__InitStaticFields();
            DWWebservice result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxClass_DWWebservice.xpp", "Dynamics.AX.Application.DWWebservice::construct", 310u);
                if (constructPre != null || constructPost != null)
                {
                    args = new XppPrePostArgs(null);
                    if (constructPre != null)
                    {
                        constructPre(args);
                    }
                }
                result = new DWWebservice();
                if (constructPost != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    constructPost(args);
                    result = (DWWebservice)args.getReturnValue();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxClass_DWWebservice.xpp", "Dynamics.AX.Application.DWWebservice::construct", 310u);
            }
            return result;
        }

        public static Stack<int> constructCallStack
        {
            get
            {
                DWWebservice.__InitStaticFields();
                return (Stack<int>) XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(DWWebservice).TypeHandle.Value, 2));
            }
            set
            {
                DWWebservice.__InitStaticFields();
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(DWWebservice).TypeHandle.Value, 2), value);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DWWebservice), this);
            }
        }

        public class DWWebserviceCoCHelper
        {
            public static List<FuncDWWebserviceGetEcomData> getEcomDataList = new List<FuncDWWebserviceGetEcomData>();
            public static List<Type> getEcomDataTypeList = new List<Type>();
            public static List<FuncDWWebserviceProcess> processList = new List<FuncDWWebserviceProcess>();
            public static List<Type> processTypeList = new List<Type>();
            public static List<FuncDWWebserviceConstruct> constructList = new List<FuncDWWebserviceConstruct>();

            [DebuggerHidden]
            public static string getEcomDataChain(DWWebservice instance, XmlDocument arg0)
            {
                Stack<int> stack = instance.getEcomDataCallStack;
                if (stack != null && DWWebserviceCoCHelper.getEcomDataList != null && stack.Count != 0)
                {
                    int idx = stack.Peek();
                    if (idx < DWWebserviceCoCHelper.getEcomDataList.Count)
                    {
                        while (idx < DWWebserviceCoCHelper.getEcomDataTypeList.Count
                            && !(instance.GetType().Equals(DWWebserviceCoCHelper.getEcomDataTypeList[idx]) || instance.GetType().IsSubclassOf(DWWebserviceCoCHelper.getEcomDataTypeList[idx])))
                        {
                            ++idx;
                        }
                        if (idx < DWWebserviceCoCHelper.getEcomDataList.Count)
                        {
                            FuncDWWebserviceGetEcomData f = DWWebserviceCoCHelper.getEcomDataList[idx];
                            stack.Pop();
                            stack.Push(idx + 1);

                            return f(instance, arg0);
                        }
                        else
                        {
                            stack.Pop();
                            stack.Push(idx);
                        }
                    }
                }
                return instance.getEcomDataImpl(arg0);
            }

            [DebuggerHidden]
            public static string processChain(DWWebservice instance, string arg0)
            {
                Stack<int> stack = instance.processCallStack;
                if (stack != null && DWWebserviceCoCHelper.processList != null && stack.Count != 0)
                {
                    int idx = stack.Peek();
                    if (idx < DWWebserviceCoCHelper.processList.Count)
                    {
                        while (idx < DWWebserviceCoCHelper.processTypeList.Count
                            && !(instance.GetType().Equals(DWWebserviceCoCHelper.processTypeList[idx]) || instance.GetType().IsSubclassOf(DWWebserviceCoCHelper.processTypeList[idx])))
                        {
                            ++idx;
                        }
                        if (idx < DWWebserviceCoCHelper.processList.Count)
                        {
                            FuncDWWebserviceProcess f = DWWebserviceCoCHelper.processList[idx];
                            stack.Pop();
                            stack.Push(idx + 1);

                            return f(instance, arg0);
                        }
                        else
                        {
                            stack.Pop();
                            stack.Push(idx);
                        }
                    }
                }
                return instance.processImpl(arg0);
            }

            [DebuggerHidden]
            public static DWWebservice constructChain(DWWebservice instance)
            {
                Stack<int> stack = DWWebservice.constructCallStack;
                if (stack != null && DWWebserviceCoCHelper.constructList != null && stack.Count != 0)
                {
                    int idx;
                    if ((idx = stack.Peek()) < DWWebserviceCoCHelper.constructList.Count)
                    {
                        FuncDWWebserviceConstruct f = DWWebserviceCoCHelper.constructList[idx];
                        stack.Pop();
                        stack.Push(idx + 1);

                        return f();
                    }
                }
                return DWWebservice.constructImpl();
            }
        }

        public delegate DWWebservice FuncDWWebserviceConstruct();

        public delegate string FuncDWWebserviceGetEcomData(DWWebservice p0, XmlDocument p1);

        public delegate string FuncDWWebserviceProcess(DWWebservice p0, string p1);
    }
}
