namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.Ax.Xpp.AxShared;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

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
        public Guid batchId;
        public string customIdentifier;
        public static XppPrePostDelegate getEcomDataPreHandler;
        public static XppPrePostDelegate getEcomDataPostHandler;
        public static XppPrePostDelegate processPreHandler;
        public static XppPrePostDelegate processPostHandler;
        public static XppPrePostDelegate constructPreHandler;
        public static XppPrePostDelegate constructPostHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> callCountsByMethod;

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
            catch (System.Exception caughtException)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", caughtException);
            }
        }

        private void __InitFields()
        {
            this.customIdentifier = PredefinedFunctions.GetNullString();
        }

        public override int handle()
        {
            return __k_DWWebserviceId;
        }

        [DebuggerStepThrough]
        protected override bool __shouldCallNew(Type c)
        {
            return c == typeof(DWWebservice);
        }

        [DebuggerHidden]
        private void add_SalesOrders([In] XmlNode _xmlParentNode, [In] bool _getAll, [In] XmlNodeList _filterNodes)
        {
            if (DWWebserviceCoCHelper.add_SalesOrdersOverride != null)
            {
                DWWebserviceCoCHelper.add_SalesOrdersOverride(this, _xmlParentNode, _getAll, _filterNodes);
                return;
            }
            this.add_SalesOrdersImpl(_xmlParentNode, _getAll, _filterNodes);
        }

        private void add_SalesOrdersImpl([In] XmlNode _xmlParentNode, [In] bool _getAll, [In] XmlNodeList _filterNodes)
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxClass_DWWebservice.xpp", "Dynamics.AX.Application.DWWebservice::add_SalesOrders", 108u);
                XmlNode _xmlHeaderNode = null;
                XmlNode _xmlLinesNode = null;
                SalesTable _salesTable = new SalesTable();
                SalesLine _salesLine = new SalesLine();
                DWSalesOrder _order = null;
                DWSalesOrderTmp tmp = new DWSalesOrderTmp();
                utcdatetime newCheckpoint = PredefinedFunctions.GetNullDateTime();
                string newIdentifier = PredefinedFunctions.GetNullString();
                DWBatching _batching = new DWBatching(DWSalesOrderTmp.__k_DWSalesOrderTmpId, DWSalesOrderTmp.__k_OrderModifiedDateTime_ID, DWSalesOrderTmp.__k_SalesId_ID, this.batchId, "DWWebservice.add_SalesOrders", this.customIdentifier);
                if (_batching.IsCertifying(_xmlParentNode))
                {
                    return;
                }
                _batching.init(_xmlParentNode, this.cntLimit, this.reimportTable, this.setCheckpointToNow, false, false);

                // Sales orders changed since the checkpoint
                _salesTable.Search(_salesTable.__tablehandle());
                binNode salesTypeIsSales = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_salesTable, SalesTable.__k_SalesType_ID), new valueNode((int)ExtensibleEnumValues.SalesType_Values.Sales), 18);
                binNode orderModifiedAfterCheckpoint = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_salesTable, PredefinedFunctions.Fieldname2id(_salesTable.__tablehandle(), "ModifiedDateTime")), new valueNode(_batching.getCheckpointDateTime()), 21);
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(salesTypeIsSales, orderModifiedAfterCheckpoint, 13), _salesTable);
                while (_salesTable.NextRec())
                {
                    tmp.SalesId = EdtHelper.GetEdtStringTruncated(_salesTable.SalesId, "SalesId");
                    tmp.OrderModifiedDateTime = _salesTable.modifiedDateTime;
                    tmp.Insert();
                }

                // Sales orders whose lines changed since the checkpoint
                _salesLine.Search(_salesLine.__tablehandle());
                FieldList lineFields = new FieldList();
                lineFields.Add(PredefinedFunctions.Fieldname2id(_salesLine.__tablehandle(), "ModifiedDateTime"), 123);
                lineFields.Add(SalesLine.__k_SalesId_ID, 0);
                _salesLine.AggregationList(lineFields);
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_salesLine, PredefinedFunctions.Fieldname2id(_salesLine.__tablehandle(), "ModifiedDateTime")), new valueNode(_batching.getCheckpointDateTime()), 21), _salesLine);
                _salesTable.Join(2, _salesLine, _salesTable.__tablehandle());
                binNode sameSalesId = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_salesTable, SalesTable.__k_SalesId_ID), PredefinedFunctions.newFieldExpr(_salesLine, SalesLine.__k_SalesId_ID), 18);
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(sameSalesId, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_salesTable, SalesTable.__k_SalesType_ID), new valueNode((int)ExtensibleEnumValues.SalesType_Values.Sales), 18), 13), _salesTable);
                FieldList groupFields = new FieldList();
                groupFields.Add(SalesLine.__k_SalesId_ID, 1);
                _salesLine.Group(groupFields);
                while (_salesLine.NextRec())
                {
                    tmp.SalesId = EdtHelper.GetEdtStringTruncated(_salesLine.SalesId, "SalesId");
                    tmp.OrderModifiedDateTime = _salesLine.modifiedDateTime;
                    tmp.Insert();
                }

                // Keep one record per sales order
                PredefinedFunctions.ttsbegin();
                Set salesIds = new Set(Types.String);
                tmp.Search(tmp.__tablehandle());
                tmp.ForUpdate();
                FieldList orderFields = new FieldList();
                orderFields.Add(DWSalesOrderTmp.__k_OrderModifiedDateTime_ID, 0);
                orderFields.Add(DWSalesOrderTmp.__k_SalesId_ID, 1);
                tmp.Order(orderFields);
                while (tmp.NextRec())
                {
                    if (salesIds.In(tmp.SalesId))
                    {
                        tmp.Delete();
                    }
                    else
                    {
                        salesIds.add(tmp.SalesId);
                    }
                }
                PredefinedFunctions.ttscommit();

                _xmlHeaderNode = DWXmlHelper.addElement(_xmlParentNode, "table", "", "", "");
                DWXmlHelper.addAttribute(_xmlHeaderNode, "tableName", "EcomOrders");
                _xmlLinesNode = DWXmlHelper.addElement(_xmlParentNode, "table", "", "", "");
                DWXmlHelper.addAttribute(_xmlLinesNode, "tableName", "EcomOrderLines");
                _order = DWSalesOrder.initGetOrder();

                QueryRun _queryRun = _batching.getQueryRun();
                _queryRun.setRecord(tmp);
                while (_queryRun.next())
                {
                    Common _record = _queryRun.getNo(1);
                    DWSalesOrderTmp _current = null;
                    if (_record != null && _record.GetType() != typeof(Common))
                    {
                        _current = _record.GetMapTable() as DWSalesOrderTmp;
                    }
                    if (_current == null)
                    {
                        _current = new DWSalesOrderTmp();
                        _current.SetNullCursor();
                    }
                    tmp = _current;
                    newCheckpoint = tmp.OrderModifiedDateTime;
                    newIdentifier = tmp.SalesId;
                    _order.parmSalesId(tmp.SalesId, false);
                    _order.add_SalesHeader(_xmlHeaderNode);
                    _order.add_SalesLines(_xmlLinesNode);
                }
                _batching.updateCheckpointAfterOperation(!TrueFalseHelper.TrueFalse(newCheckpoint) ? DateTimeUtil.utcNow() : newCheckpoint, newIdentifier);
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxClass_DWWebservice.xpp", "Dynamics.AX.Application.DWWebservice::add_SalesOrders", 108u);
            }
        }

        [DebuggerHidden]
        public virtual string getEcomData([In] XmlDocument _xmlDocIn)
        {
            if (DWWebserviceCoCHelper.getEcomDataList.Count > 0)
            {
                Stack<int> _callCounts = null;
                try
                {
                    _callCounts = this.getCallCounts("getEcomData");
                    _callCounts.Push(0);
                    return DWWebserviceCoCHelper.getEcomData(this, _xmlDocIn);
                }
                finally
                {
                    _callCounts.Pop();
                    if (_callCounts.Count <= 0)
                    {
                        this.removeCallCounts("getEcomData");
                    }
                }
            }
            if (DWWebserviceCoCHelper.getEcomDataOverride != null)
            {
                return DWWebserviceCoCHelper.getEcomDataOverride(this, _xmlDocIn);
            }
            return this.getEcomDataImpl(_xmlDocIn);
        }

        public string getEcomDataImpl([In] XmlDocument _xmlDocIn)
        {
            XppPrePostArgs _event = default(XppPrePostArgs);
            bool _publisherSessionScopeEntered = false;
            string returnValue;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxClass_DWWebservice.xpp", "Dynamics.AX.Application.DWWebservice::getEcomData", 244u);
                _publisherSessionScopeEntered = ManagedSessionState.EnterPublisherScope("class:DWWebservice.getEcomData", 895972010, "Dynamicweb");
                if ((getEcomDataPreHandler != null) || (getEcomDataPostHandler != null))
                {
                    _event = new XppPrePostArgs(this);
                    if (getEcomDataPreHandler != null)
                    {
                        _event.addArg("_xmlDocIn", _xmlDocIn);
                        getEcomDataPreHandler(_event);
                        _xmlDocIn = (XmlDocument)_event.getArg("_xmlDocIn");
                    }
                }
                XmlDocument _xmlDocOut;
                XmlNode _xmlRoot;
                XmlNodeList _xmlFilterNodes;
                string _shopId;
                string _externalUserId;
                string _zipCode;
                string _tmpLowerCase;
                _xmlDocOut = null;
                _xmlRoot = null;
                _xmlFilterNodes = null;
                _shopId = PredefinedFunctions.GetNullString();
                _externalUserId = PredefinedFunctions.GetNullString();
                _zipCode = PredefinedFunctions.GetNullString();
                _xmlDocOut = new XmlDocument();
                _xmlDocOut.loadXml("<?xml version=\"1.0\" encoding=\"utf-8\" ?><tables/>");
                _xmlRoot = _xmlDocOut.documentElement();
                _shopId = this.getTextFromNode(_xmlDocIn, "/GetEcomData/@ShopId");
                _externalUserId = this.getTextFromNode(_xmlDocIn, "/GetEcomData/@ExternalUserId");
                _zipCode = this.getTextFromNode(_xmlDocIn, "/GetEcomData/@ZipCode");
                _tmpLowerCase = PredefinedFunctions.Strlwr(this.getTextFromNode(_xmlDocIn, "/GetEcomData/@ReimportTable"));
                if (EqualHelper.Equal(_tmpLowerCase, "true"))
                {
                    this.reimportTable = true;
                }
                _tmpLowerCase = PredefinedFunctions.Strlwr(this.getTextFromNode(_xmlDocIn, "/GetEcomData/@SetCheckpointToNow"));
                if (EqualHelper.Equal(_tmpLowerCase, "true"))
                {
                    this.setCheckpointToNow = true;
                }
                this.cntLimit = PredefinedFunctions.str2int(this.getTextFromNode(_xmlDocIn, "/GetEcomData/@Qty"));
                if (this.cntLimit == 0)
                {
                    this.cntLimit = 1000;
                }
                this.batchId = CastHelper.ObjectToGuid(Global.nullValueBaseType(Types.Guid));
                if (!EqualHelper.Equal(this.getTextFromNode(_xmlDocIn, "/GetEcomData/@CertifyBatchAsSuccessful"), ""))
                {
                    this.batchId = PredefinedFunctions.str2guid(this.getTextFromNode(_xmlDocIn, "/GetEcomData/@CertifyBatchAsSuccessful"));
                }
                this.customIdentifier = DWXmlHelper.getTextFromNode(_xmlDocIn, "/GetEcomData/@CustomModifier");
                if (EqualHelper.Equal(this.getTextFromNode(_xmlDocIn, "/GetEcomData/tables/Customers/@type"), "all"))
                {
                    DWService_Customer.construct(this.cntLimit, this.reimportTable, this.setCheckpointToNow, this.batchId, this.customIdentifier).add_Customers(_xmlRoot, true, _xmlFilterNodes, 0);
                }
                else if (EqualHelper.Equal(this.getTextFromNode(_xmlDocIn, "/GetEcomData/tables/Customers/@type"), "filter"))
                {
                    _xmlFilterNodes = _xmlDocIn.selectNodes("/GetEcomData/tables/Customers/UserName");
                    DWService_Customer.construct(this.cntLimit, this.reimportTable, this.setCheckpointToNow, this.batchId, this.customIdentifier).add_Customers(_xmlRoot, false, _xmlFilterNodes, 0);
                }
                else if (EqualHelper.Equal(this.getTextFromNode(_xmlDocIn, "/GetEcomData/tables/Customers/@type"), "active"))
                {
                    DWService_Customer.construct(this.cntLimit, this.reimportTable, this.setCheckpointToNow, this.batchId, this.customIdentifier).add_Customers(_xmlRoot, false, _xmlFilterNodes, 1);
                }
                if (!EqualHelper.Equal(DWXmlHelper.getTextFromNode(_xmlDocIn, "/GetEcomData/tables/Countries/@type"), "all") ? EqualHelper.Equal(DWXmlHelper.getTextFromNode(_xmlDocIn, "/GetEcomData/tables/Countries/@type"), "filter") : true)
                {
                    DWCountry.construct(this.cntLimit, this.reimportTable, this.setCheckpointToNow, this.batchId, this.customIdentifier).add_EcomCountries(_xmlRoot);
                }
                if (!EqualHelper.Equal(DWXmlHelper.getTextFromNode(_xmlDocIn, "/GetEcomData/tables/Currencies/@type"), "all") ? EqualHelper.Equal(DWXmlHelper.getTextFromNode(_xmlDocIn, "/GetEcomData/tables/Currencies/@type"), "filter") : true)
                {
                    DWCurrency.add_Currencies(_xmlRoot);
                }
                if (!EqualHelper.Equal(DWXmlHelper.getTextFromNode(_xmlDocIn, "/GetEcomData/tables/Languages/@type"), "all") ? EqualHelper.Equal(DWXmlHelper.getTextFromNode(_xmlDocIn, "/GetEcomData/tables/Languages/@type"), "filter") : true)
                {
                    DWLanguage.add_Languages(_xmlRoot);
                }
                if (!EqualHelper.Equal(this.getTextFromNode(_xmlDocIn, "/GetEcomData/tables/Manufacturers/@type"), "all") ? EqualHelper.Equal(this.getTextFromNode(_xmlDocIn, "/GetEcomData/tables/Manufacturers/@type"), "filter") : true)
                {
                    DWVendor.construct(this.cntLimit, this.reimportTable, this.setCheckpointToNow, this.batchId, this.customIdentifier).add_Manufacturers(_xmlRoot);
                }
                if (EqualHelper.Equal(DWXmlHelper.getTextFromNode(_xmlDocIn, "/GetEcomData/tables/Units/@type"), "all"))
                {
                    DWProduct.construct(this.cntLimit, this.reimportTable, this.setCheckpointToNow, this.batchId, this.customIdentifier).add_Units(_xmlRoot);
                }
                if (EqualHelper.Equal(this.getTextFromNode(_xmlDocIn, "/GetEcomData/tables/SalesHeaders/@type"), "all"))
                {
                    _xmlFilterNodes = _xmlDocIn.selectNodes("/GetEcomData/tables/SalesHeaders/SalesHeader");
                    this.add_SalesOrders(_xmlRoot, false, _xmlFilterNodes);
                }
                if (EqualHelper.Equal(_shopId, ""))
                {
                    _shopId = DWParameters.find().DWOrderSourceCodeWeb;
                }
                if (EqualHelper.Equal(DWXmlHelper.getTextFromNode(_xmlDocIn, "GetEcomData/tables/ProductGroups/@type"), "all"))
                {
                    DWProduct.construct(this.cntLimit, this.reimportTable, this.setCheckpointToNow, this.batchId, this.customIdentifier).add_ProductGroups(_xmlRoot, 0);
                }
                else if (EqualHelper.Equal(DWXmlHelper.getTextFromNode(_xmlDocIn, "/GetEcomData/tables/ProductGroups/@type"), "active"))
                {
                    DWProduct.construct(this.cntLimit, this.reimportTable, this.setCheckpointToNow, this.batchId, this.customIdentifier).add_ProductGroups(_xmlRoot, 1);
                }
                if (EqualHelper.Equal(DWXmlHelper.getTextFromNode(_xmlDocIn, "GetEcomData/tables/ProductStock/@type"), "all"))
                {
                    DWProduct.construct(this.cntLimit, this.reimportTable, this.setCheckpointToNow, this.batchId, this.customIdentifier).add_ProductStock(_xmlRoot);
                }
                if (!EqualHelper.Equal(DWXmlHelper.getTextFromNode(_xmlDocIn, "GetEcomData/tables/RelatedProducts/@type"), "all") ? EqualHelper.Equal(DWXmlHelper.getTextFromNode(_xmlDocIn, "GetEcomData/tables/RelatedProducts/@type"), "active") : true)
                {
                    DWProduct.construct(this.cntLimit, this.reimportTable, this.setCheckpointToNow, this.batchId, this.customIdentifier).add_ProductRelations(_xmlRoot);
                }
                if (EqualHelper.Equal(DWXmlHelper.getTextFromNode(_xmlDocIn, "/GetEcomData/tables/Products/@type"), "all"))
                {
                    DWProduct.construct(this.cntLimit, this.reimportTable, this.setCheckpointToNow, this.batchId, this.customIdentifier).add_Products(_xmlRoot, 0);
                }
                else if (EqualHelper.Equal(DWXmlHelper.getTextFromNode(_xmlDocIn, "/GetEcomData/tables/Products/@type"), "filter"))
                {
                    _xmlFilterNodes = _xmlDocIn.selectNodes("/GetEcomData/tables/Products/Product");
                    DWProduct.construct(this.cntLimit, this.reimportTable, this.setCheckpointToNow, this.batchId, this.customIdentifier).add_ProductsCustomerLive(_xmlRoot, _xmlFilterNodes, _externalUserId);
                }
                else if (EqualHelper.Equal(DWXmlHelper.getTextFromNode(_xmlDocIn, "/GetEcomData/tables/Products/@type"), "active"))
                {
                    DWProduct.construct(this.cntLimit, this.reimportTable, this.setCheckpointToNow, this.batchId, this.customIdentifier).add_Products(_xmlRoot, 1);
                }
                if (EqualHelper.Equal(DWXmlHelper.getTextFromNode(_xmlDocIn, "GetEcomData/tables/ProductPrices/@type"), "all"))
                {
                    DWProduct.construct(this.cntLimit, this.reimportTable, this.setCheckpointToNow, this.batchId, this.customIdentifier).add_ProductPrices(_xmlRoot);
                }
                returnValue = _xmlDocOut.outerXml();
                if (getEcomDataPostHandler != null)
                {
                    _event.setArg("_xmlDocIn", _xmlDocIn);
                    _event.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _event.setReturnValue(returnValue);
                    getEcomDataPostHandler(_event);
                    returnValue = CastHelper.ObjectToString(_event.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxClass_DWWebservice.xpp", "Dynamics.AX.Application.DWWebservice::getEcomData", 244u);
                if (_publisherSessionScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:DWWebservice.getEcomData", 895972010, "Dynamicweb");
                }
            }
            return returnValue;
        }

        [DebuggerHidden]
        private string getTextFromNode([In] XmlNode _xmlNode, [In] string _xpath)
        {
            if (DWWebserviceCoCHelper.getTextFromNodeOverride != null)
            {
                return DWWebserviceCoCHelper.getTextFromNodeOverride(this, _xmlNode, _xpath);
            }
            return this.getTextFromNodeImpl(_xmlNode, _xpath);
        }

        private string getTextFromNodeImpl([In] XmlNode _xmlNode, [In] string _xpath)
        {
            string returnValue;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxClass_DWWebservice.xpp", "Dynamics.AX.Application.DWWebservice::getTextFromNode", 255u);
                XmlNode _xmlSelectedNode = _xmlNode.selectSingleNode(_xpath);
                if (!EqualHelper.Equal(_xmlSelectedNode, null))
                {
                    returnValue = _xmlSelectedNode.innerText();
                    return returnValue;
                }
                returnValue = "";
                return returnValue;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxClass_DWWebservice.xpp", "Dynamics.AX.Application.DWWebservice::getTextFromNode", 255u);
            }
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        public void @new()
        {
            bool _publisherSessionScopeEntered = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxClass_DWWebservice.xpp", "Dynamics.AX.Application.DWWebservice::new", 259u);
                _publisherSessionScopeEntered = ManagedSessionState.EnterPublisherScope("class:DWWebservice.new", 895972010, "Dynamicweb");
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxClass_DWWebservice.xpp", "Dynamics.AX.Application.DWWebservice::new", 259u);
                if (_publisherSessionScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:DWWebservice.new", 895972010, "Dynamicweb");
                }
            }
        }

        [DebuggerHidden]
        public virtual string process([In] string _request)
        {
            if (DWWebserviceCoCHelper.processList.Count > 0)
            {
                Stack<int> _callCounts = null;
                try
                {
                    _callCounts = this.getCallCounts("process");
                    _callCounts.Push(0);
                    return DWWebserviceCoCHelper.process(this, _request);
                }
                finally
                {
                    _callCounts.Pop();
                    if (_callCounts.Count <= 0)
                    {
                        this.removeCallCounts("process");
                    }
                }
            }
            if (DWWebserviceCoCHelper.processOverride != null)
            {
                return DWWebserviceCoCHelper.processOverride(this, _request);
            }
            return this.processImpl(_request);
        }

        public string processImpl([In] string _request)
        {
            XppPrePostArgs _event = default(XppPrePostArgs);
            bool _publisherSessionScopeEntered = false;
            string returnValue;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxClass_DWWebservice.xpp", "Dynamics.AX.Application.DWWebservice::process", 297u);
                _publisherSessionScopeEntered = ManagedSessionState.EnterPublisherScope("class:DWWebservice.process", 895972010, "Dynamicweb");
                if ((processPreHandler != null) || (processPostHandler != null))
                {
                    _event = new XppPrePostArgs(this);
                    if (processPreHandler != null)
                    {
                        _event.addArg("_request", _request);
                        processPreHandler(_event);
                        _request = CastHelper.ObjectToString(_event.getArg("_request"));
                    }
                }
                XmlDocument _xmlDocIn;
                XmlNode _xmlMethod;
                string _source;
                string _tableName;
                _xmlDocIn = null;
                _xmlMethod = null;
                _tableName = PredefinedFunctions.GetNullString();
                if (!TrueFalseHelper.TrueFalse(DWParameters.find().DefaultLanguageId))
                {
                    throw XppExceptions.Throw((int)Global.error(LabelHelper.GetLabel("Dynamicweb", "DefaultLanguageIdIsNtSetPleaseSetItInDynamicwebParametersForm")));
                }
                _xmlDocIn = new XmlDocument();
                _xmlDocIn.loadXml(_request);
                _xmlMethod = _xmlDocIn.documentElement();
                _source = this.getTextFromNode(_xmlDocIn, "/tables/@source");
                if (EqualHelper.Equal(_source, "LiveIntegration"))
                {
                    _tableName = this.getTextFromNode(_xmlDocIn, "/tables/table/@tableName");
                }
                if (EqualHelper.Equal(_tableName, "EcomOrders"))
                {
                    returnValue = this.putEcomOrderLive(_xmlDocIn);
                }
                else
                {
                    string _methodName = _xmlMethod.nodeName();
                    if (EqualHelper.Equal(_methodName, "GetEcomData"))
                    {
                        returnValue = this.getEcomData(_xmlDocIn);
                    }
                    else if (EqualHelper.Equal(_methodName, "GetDeletedEcomData"))
                    {
                        returnValue = DWDeletedEcomData.construct().getDeletedEcomData(_xmlDocIn);
                    }
                    else
                    {
                        throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt("Method %1 not found in method process", _xmlMethod.nodeName())));
                    }
                }
                if (processPostHandler != null)
                {
                    _event.setArg("_request", _request);
                    _event.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _event.setReturnValue(returnValue);
                    processPostHandler(_event);
                    returnValue = CastHelper.ObjectToString(_event.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxClass_DWWebservice.xpp", "Dynamics.AX.Application.DWWebservice::process", 297u);
                if (_publisherSessionScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:DWWebservice.process", 895972010, "Dynamicweb");
                }
            }
            return returnValue;
        }

        [DebuggerHidden]
        private string putEcomOrderLive([In] XmlDocument _xmlDocIn)
        {
            if (DWWebserviceCoCHelper.putEcomOrderLiveOverride != null)
            {
                return DWWebserviceCoCHelper.putEcomOrderLiveOverride(this, _xmlDocIn);
            }
            return this.putEcomOrderLiveImpl(_xmlDocIn);
        }

        private string putEcomOrderLiveImpl([In] XmlDocument _xmlDocIn)
        {
            string returnValue;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxClass_DWWebservice.xpp", "Dynamics.AX.Application.DWWebservice::putEcomOrderLive", 302u);
                returnValue = DWSalesOrder.initPutOrder(_xmlDocIn).putEcomOrderLive().outerXml();
                return returnValue;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxClass_DWWebservice.xpp", "Dynamics.AX.Application.DWWebservice::putEcomOrderLive", 302u);
            }
        }

        [DebuggerHidden]
        public static DWWebservice construct()
        {
            if (DWWebserviceCoCHelper.constructList.Count > 0)
            {
                try
                {
                    if (getConstructStack() == null)
                    {
                        setConstructStack(new Stack<int>());
                    }
                    getConstructStack().Push(0);
                    return DWWebserviceCoCHelper.construct(null);
                }
                finally
                {
                    getConstructStack().Pop();
                    if (getConstructStack().Count <= 0)
                    {
                        setConstructStack(null);
                    }
                }
            }
            if (DWWebserviceCoCHelper.constructOverride != null)
            {
                return DWWebserviceCoCHelper.constructOverride();
            }
            return constructImpl();
        }

        public static DWWebservice constructImpl()
        {
            XppPrePostArgs _event = default(XppPrePostArgs);
            bool _publisherSessionScopeEntered = false;
            DWWebservice returnValue;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/Dynamicweb\\AxClass_DWWebservice.xpp", "Dynamics.AX.Application.DWWebservice::construct", 307u);
                _publisherSessionScopeEntered = ManagedSessionState.EnterPublisherScope("class:DWWebservice.construct", 895972010, "Dynamicweb");
                if ((constructPreHandler != null) || (constructPostHandler != null))
                {
                    _event = new XppPrePostArgs(null);
                    if (constructPreHandler != null)
                    {
                        constructPreHandler(_event);
                    }
                }
                returnValue = new DWWebservice();
                if (constructPostHandler != null)
                {
                    _event.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _event.setReturnValue(returnValue);
                    constructPostHandler(_event);
                    returnValue = (DWWebservice)_event.getReturnValue();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/Dynamicweb\\AxClass_DWWebservice.xpp", "Dynamics.AX.Application.DWWebservice::construct", 307u);
                if (_publisherSessionScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:DWWebservice.construct", 895972010, "Dynamicweb");
                }
            }
            return returnValue;
        }

        private Stack<int> getCallCounts(string _methodName)
        {
            if (this.callCountsByMethod == null)
            {
                this.callCountsByMethod = new Dictionary<string, Stack<int>>();
            }
            Stack<int> _callCounts;
            if (this.callCountsByMethod.TryGetValue(_methodName, out _callCounts))
            {
                return _callCounts;
            }
            _callCounts = new Stack<int>();
            this.callCountsByMethod.Add(_methodName, _callCounts);
            return _callCounts;
        }

        private void removeCallCounts(string _methodName)
        {
            this.callCountsByMethod.Remove(_methodName);
        }

        [SpecialName]
        public static Stack<int> getConstructStack()
        {
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)(IntPtr)typeof(DWWebservice).TypeHandle.Value, 1));
        }

        [SpecialName]
        public static void setConstructStack(Stack<int> _value)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)(IntPtr)typeof(DWWebservice).TypeHandle.Value, 1), _value);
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
            public static DWWebservice.AddSalesOrdersDelegate add_SalesOrdersOverride;
            public static DWWebservice.GetEcomDataDelegate getEcomDataOverride;
            public static DWWebservice.GetTextFromNodeDelegate getTextFromNodeOverride;
            public static DWWebservice.ProcessDelegate processOverride;
            public static DWWebservice.PutEcomOrderLiveDelegate putEcomOrderLiveOverride;
            public static DWWebservice.ConstructDelegate constructOverride;
            public static List<DWWebservice.GetEcomDataDelegate> getEcomDataList = new List<DWWebservice.GetEcomDataDelegate>(4);
            public static List<Type> getEcomDataTypeList = new List<Type>(4);
            public static List<DWWebservice.ProcessDelegate> processList = new List<DWWebservice.ProcessDelegate>(4);
            public static List<Type> processTypeList = new List<Type>(4);
            public static List<DWWebservice.ConstructDelegate> constructList = new List<DWWebservice.ConstructDelegate>(4);

            [DebuggerHidden]
            public static string getEcomData(DWWebservice instance, XmlDocument arg0)
            {
                Stack<int> _callCounts = instance.getCallCounts("getEcomData");
                if (_callCounts != null && getEcomDataList != null && _callCounts.Count > 0)
                {
                    int i;
                    if ((i = _callCounts.Peek()) < getEcomDataList.Count)
                    {
                        while (i < getEcomDataTypeList.Count)
                        {
                            if (instance.GetType().Equals(getEcomDataTypeList[i]) || instance.GetType().IsSubclassOf(getEcomDataTypeList[i]))
                            {
                                break;
                            }
                            i++;
                        }
                        if (i >= getEcomDataList.Count)
                        {
                            _callCounts.Pop();
                            _callCounts.Push(i);
                        }
                        else
                        {
                            DWWebservice.GetEcomDataDelegate _dlg = getEcomDataList[i];
                            DWWebservice _instance = instance;
                            XmlDocument _arg0 = arg0;
                            Stack<int> _callStack = _callCounts;
                            _callStack.Pop();
                            _callStack.Push(i + 1);
                            return _dlg(_instance, _arg0);
                        }
                    }
                }
                if (DWWebserviceCoCHelper.getEcomDataOverride != null)
                {
                    return DWWebserviceCoCHelper.getEcomDataOverride(instance, arg0);
                }
                return instance.getEcomDataImpl(arg0);
            }

            [DebuggerHidden]
            public static string process(DWWebservice instance, string arg0)
            {
                Stack<int> _callCounts = instance.getCallCounts("process");
                if (_callCounts != null && processList != null && _callCounts.Count > 0)
                {
                    int j;
                    if ((j = _callCounts.Peek()) < processList.Count)
                    {
                        while (j < processTypeList.Count)
                        {
                            if (instance.GetType().Equals(processTypeList[j]) || instance.GetType().IsSubclassOf(processTypeList[j]))
                            {
                                break;
                            }
                            j++;
                        }
                        if (j >= processList.Count)
                        {
                            _callCounts.Pop();
                            _callCounts.Push(j);
                        }
                        else
                        {
                            DWWebservice.ProcessDelegate _dlg = processList[j];
                            DWWebservice _instance = instance;
                            string _arg0 = arg0;
                            Stack<int> _callStack = _callCounts;
                            _callStack.Pop();
                            _callStack.Push(j + 1);
                            return _dlg(_instance, _arg0);
                        }
                    }
                }
                if (DWWebserviceCoCHelper.processOverride != null)
                {
                    return DWWebserviceCoCHelper.processOverride(instance, arg0);
                }
                return instance.processImpl(arg0);
            }

            [DebuggerHidden]
            public static DWWebservice construct(DWWebservice instance)
            {
                Stack<int> _callCounts = DWWebservice.getConstructStack();
                if (_callCounts != null && constructList != null && _callCounts.Count > 0)
                {
                    int k;
                    if ((k = _callCounts.Peek()) < constructList.Count)
                    {
                        DWWebservice.ConstructDelegate _dlg = constructList[k];
                        Stack<int> _callStack = _callCounts;
                        _callStack.Pop();
                        _callStack.Push(k + 1);
                        return _dlg();
                    }
                }
                if (DWWebserviceCoCHelper.constructOverride != null)
                {
                    return DWWebserviceCoCHelper.constructOverride();
                }
                return DWWebservice.constructImpl();
            }
        }

        public delegate void AddSalesOrdersDelegate(DWWebservice p0, XmlNode p1, bool p2, XmlNodeList p3);
        public delegate string GetEcomDataDelegate(DWWebservice p0, XmlDocument p1);
        public delegate string GetTextFromNodeDelegate(DWWebservice p0, XmlNode p1, string p2);
        public delegate string ProcessDelegate(DWWebservice p0, string p1);
        public delegate string PutEcomOrderLiveDelegate(DWWebservice p0, XmlDocument p1);
        public delegate DWWebservice ConstructDelegate();
    }
}
