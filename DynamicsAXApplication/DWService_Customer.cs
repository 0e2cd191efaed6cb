using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using Microsoft.Dynamics.Ax.Xpp.AxShared;

namespace Dynamics.AX.Application
{
    [CompilerTypeAttribute(CompilerElementType.Class)]
    public class DWService_Customer : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DWService_CustomerId;
        public int cntLimit;
        public bool reimportTable;
        public bool setCheckpointToNow;
        public System.Guid batchId;
        public string customIdentifier;

        public static XppPrePostDelegate constructPreHandler;

        public static XppPrePostDelegate constructPostHandler;

        public static XppPrePostDelegate addCustomersPreHandler;

        public static XppPrePostDelegate addCustomersPostHandler;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Stack<int> addCustomersChainStack;
        
        [DebuggerHidden]
        protected DWService_Customer()
        {
            __InitFields();
            if (__shouldCallNew(typeof(DWService_Customer)))
                @new();
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static DWService_Customer()
        {
            try
            {
                __k_DWService_CustomerId = PredefinedFunctions.ClassName2Id("DWService_Customer");
            }
            catch (Exception e)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }
        private static void __InitStaticFields()
        {
            if (!__k_staticFieldsInitialized)
            {
                __k_staticFieldsInitialized = true;
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        protected static bool __k_staticFieldsInitialized
        {
            get { return CastHelper.ToBoolean(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(DWService_Customer).TypeHandle.Value, 1))); }
            set { XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(DWService_Customer).TypeHandle.Value, 1), value); }
        }
        
        private void __InitFields()
        {
            __InitStaticFields();
            customIdentifier = PredefinedFunctions.GetNullString();
        }

        public override int handle()
        {
            return __k_DWService_CustomerId;
        }
        [DebuggerStepThrough]
        protected override bool __shouldCallNew(Type c)
        {
            return c == typeof(DWService_Customer);
        }
        
        [GeneratedCode("xppc", "7.0.0.0")]
        protected void @new()
        {
            bool xppTraceForSM = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Norrovia\AxClass_DWService_Customer.xpp", @"Dynamics.AX.Application.DWService_Customer::new", (uint) 11);
                xppTraceForSM = ManagedSessionState.EnterPublisherScope("class:DWService_Customer.new", 895972010, "Norrovia");
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Norrovia\AxClass_DWService_Customer.xpp", @"Dynamics.AX.Application.DWService_Customer::new", (uint) 11);
                if (xppTraceForSM)
                {
                    ManagedSessionState.LeavePublisherScope("class:DWService_Customer.new", 895972010, "Norrovia");
                }
            }
        }

        [DebuggerHidden]
        public static DWService_Customer construct(
            [In] int _cntLimit,
            [In] bool _reimportTable,
            [In] bool _setCheckpointToNow,
            [In] Guid _batchId,
            [In] string _customIdentifier)
        {
            if (DWService_Customer.DWService_CustomerCoCHelper.constructList.Count > 0)
            {
                try
                {
                    if (DWService_Customer.getConstructChainStack() == null)
                    {
                        DWService_Customer.setConstructChainStack(new System.Collections.Generic.Stack<int>());
                    }
                    DWService_Customer.getConstructChainStack().Push(0);

                    return DWService_Customer.DWService_CustomerCoCHelper.constructNext(null, _cntLimit, _reimportTable, _setCheckpointToNow, _batchId, _customIdentifier);
                }
                finally
                {
                    DWService_Customer.getConstructChainStack().Pop();
                    if (DWService_Customer.getConstructChainStack().Count <= 0)
                    {
                        DWService_Customer.setConstructChainStack(null);
                    }
                }
            }
            else if (DWService_Customer.DWService_CustomerCoCHelper.constructReplacement != null)
            {
                return DWService_Customer.DWService_CustomerCoCHelper.constructReplacement.Invoke(_cntLimit, _reimportTable, _setCheckpointToNow, _batchId, _customIdentifier);
            }
            else
            {
                return constructCore(_cntLimit, _reimportTable, _setCheckpointToNow, _batchId, _customIdentifier);
            }
        }

        public static DWService_Customer constructCore(
            [In] int _cntLimit,
            [In] bool _reimportTable,
            [In] bool _setCheckpointToNow,
            [In] Guid _batchId,
            [In] string _customIdentifier)
        {
            XppPrePostArgs xpp__MethodArgs = null;
            bool xppTraceForSM = false;
            __InitStaticFields();
            DWService_Customer xppReturn;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Norrovia\AxClass_DWService_Customer.xpp", @"Dynamics.AX.Application.DWService_Customer::construct", (uint) 24);
                xppTraceForSM = ManagedSessionState.EnterPublisherScope("class:DWService_Customer.construct", 895972010, "Norrovia");
                if (constructPreHandler != null || constructPostHandler != null)
                {
                    xpp__MethodArgs = new XppPrePostArgs(null);
                }

                if (constructPreHandler != null)
                {
                    xpp__MethodArgs.addArg("_cntLimit", _cntLimit);
                    xpp__MethodArgs.addArg("_reimportTable", _reimportTable);
                    xpp__MethodArgs.addArg("_setCheckpointToNow", _setCheckpointToNow);
                    xpp__MethodArgs.addArg("_batchId", _batchId);
                    xpp__MethodArgs.addArg("_customIdentifier", _customIdentifier);
                    constructPreHandler.Invoke(xpp__MethodArgs);
                    _cntLimit = CastHelper.ObjectToInt(xpp__MethodArgs.getArg("_cntLimit"));
                    _reimportTable = CastHelper.ToBoolean(xpp__MethodArgs.getArg("_reimportTable"));
                    _setCheckpointToNow = CastHelper.ToBoolean(xpp__MethodArgs.getArg("_setCheckpointToNow"));
                    _batchId = CastHelper.ObjectToGuid(xpp__MethodArgs.getArg("_batchId"));
                    _customIdentifier = CastHelper.ObjectToString(xpp__MethodArgs.getArg("_customIdentifier"));
                }

                xppReturn = new DWService_Customer
                {
                    cntLimit = _cntLimit, reimportTable = _reimportTable, setCheckpointToNow = _setCheckpointToNow, batchId = _batchId, customIdentifier = _customIdentifier
                };

                if (constructPostHandler != null)
                {
                    xpp__MethodArgs.setArg("_cntLimit", _cntLimit);
                    xpp__MethodArgs.setArg("_reimportTable", _reimportTable);
                    xpp__MethodArgs.setArg("_setCheckpointToNow", _setCheckpointToNow);
                    xpp__MethodArgs.setArg("_batchId", _batchId);
                    xpp__MethodArgs.setArg("_customIdentifier", _customIdentifier);
                    xpp__MethodArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xpp__MethodArgs.setReturnValue(xppReturn);
                    constructPostHandler.Invoke(xpp__MethodArgs);
                    xppReturn = (DWService_Customer) xpp__MethodArgs.getReturnValue();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Norrovia\AxClass_DWService_Customer.xpp", @"Dynamics.AX.Application.DWService_Customer::construct", (uint) 24);
                if (xppTraceForSM)
                {
                    ManagedSessionState.LeavePublisherScope("class:DWService_Customer.construct", 895972010, "Norrovia");
                }
            }

            return xppReturn;
        }

        [DebuggerHidden]
        public virtual void add_Customers(
            [In] XmlNode _xmlParentNode,
            [In] bool _getAll,
            [In] XmlNodeList _filterNodes,
            [In] int _outputType)
        {
            if (DWService_Customer.DWService_CustomerCoCHelper.add_CustomersList.Count > 0)
            {
                try
                {
                    if (this.addCustomersChainStack == null)
                    {
                        this.addCustomersChainStack = new System.Collections.Generic.Stack<int>();
                    }
                    this.addCustomersChainStack.Push(0);

                    DWService_Customer.DWService_CustomerCoCHelper.add_CustomersNext(this, _xmlParentNode, _getAll, _filterNodes, _outputType);
                
                    return;
                }
                finally
                {
                    this.addCustomersChainStack.Pop();
                    if (this.addCustomersChainStack.Count <= 0)
                    {
                        this.addCustomersChainStack = null;
                    }
                }
            }
            else if (DWService_Customer.DWService_CustomerCoCHelper.add_CustomersReplacement != null)
            {
                DWService_Customer.DWService_CustomerCoCHelper.add_CustomersReplacement.Invoke(this, _xmlParentNode, _getAll, _filterNodes, _outputType);
                return;
            }

            this.add_CustomersCore(_xmlParentNode, _getAll, _filterNodes, _outputType);
        }

        public void add_CustomersCore(
            [In] XmlNode _xmlParentNode,
            [In] bool _getAll,
            [In] XmlNodeList _filterNodes,
            [In] int _outputType)
        {
            XppPrePostArgs xpp__MethodArgs = null;
            bool xppTraceForSM = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Norrovia\AxClass_DWService_Customer.xpp", @"Dynamics.AX.Application.DWService_Customer::add_Customers", (uint) 209);
                xppTraceForSM = ManagedSessionState.EnterPublisherScope("class:DWService_Customer.add_Customers", 895972010, "Norrovia");
                if (addCustomersPreHandler != null || addCustomersPostHandler != null)
                {
                    xpp__MethodArgs = new XppPrePostArgs(this);
                }

                if (addCustomersPreHandler != null)
                {
                    xpp__MethodArgs.addArg("_xmlParentNode", _xmlParentNode);
                    xpp__MethodArgs.addArg("_getAll", _getAll);
                    xpp__MethodArgs.addArg("_filterNodes", _filterNodes);
                    xpp__MethodArgs.addArg("_outputType", _outputType);
                    addCustomersPreHandler.Invoke(xpp__MethodArgs);
                    _xmlParentNode = (XmlNode) xpp__MethodArgs.getArg("_xmlParentNode");
                    _getAll = CastHelper.ToBoolean(xpp__MethodArgs.getArg("_getAll"));
                    _filterNodes = (XmlNodeList) xpp__MethodArgs.getArg("_filterNodes");
                    _outputType = CastHelper.ObjectToInt(xpp__MethodArgs.getArg("_outputType"));
                }

                XmlNode listItemNode = null;
                CustTable customerTableLoc = new CustTable();
                LogisticsElectronicAddress electronicAddressTableLoc = new LogisticsElectronicAddress();
                LogisticsPostalAddress logisticspostaladdressLoc = new LogisticsPostalAddress();
                DirPartyLocation dirpartylocationLoc = new DirPartyLocation();
                LogisticsLocation Loc_postalAddress = new LogisticsLocation();
                LogisticsLocation logisticslocationLoc = new LogisticsLocation();
                DirPartyLocationRole dirpartylocationroleLoc = new DirPartyLocationRole();
                DWParameters dwParameterch = new DWParameters();
                DWParametersCustomerAddressRole dwParameterchCustomerAddressRoleLoc = new DWParametersCustomerAddressRole();
                CompanyInfo companyInfoLoc = CompanyInfo.find();
                object[] splittedAdrLoc = ContainerHelper.connull;
                string sEmailLoc = PredefinedFunctions.GetNullString();
                string sPhoneLoc = PredefinedFunctions.GetNullString();
                string sFaxLoc = PredefinedFunctions.GetNullString();
                utcdatetime maxModifiedDateTimeLoc = PredefinedFunctions.GetNullDateTime();
                string lastAccountNumLoc = PredefinedFunctions.GetNullString();
                DWBatching batching = new DWBatching(CustTable.__k_CustTableId, 0XF000, CustTable.__k_AccountNum_ID, batchId,
                    "add_AccessUser", customIdentifier);
                if (!batching.IsCertifying(_xmlParentNode))
                {
                    batching.init(_xmlParentNode, cntLimit, reimportTable, setCheckpointToNow, false, false);
                    listItemNode = DWXmlHelper.addElement(_xmlParentNode, "table", "", "", "");
                    DWXmlHelper.addAttribute(listItemNode, "tableName", "AccessUser");
                    QueryRun qr = batching.getQueryRun();
                    while (qr.next())
                    {
                        Common common = qr.getNo(1);
                        if (common == null)
                        {
                            common = new Common();
                            common.SetNullCursor();
                        }

                        CustTable custTableRecord = null;
                        if (common.GetType() != typeof(Common))
                        {
                            custTableRecord = common.GetMapTable() as CustTable;
                        }

                        if (custTableRecord == null)
                        {
                            custTableRecord = new CustTable();
                            custTableRecord.SetNullCursor();
                        }

                        customerTableLoc = custTableRecord;
                        maxModifiedDateTimeLoc = customerTableLoc.modifiedDateTime;
                        lastAccountNumLoc = customerTableLoc.AccountNum;
                        listItemNode = DWXmlHelper.addElement(listItemNode, "item", "", "", "");
                        DWXmlHelper.addAttribute(listItemNode, "table", "AccessUser");
                        DWXmlHelper.add_Field(listItemNode, "AccessUserExternalId", customerTableLoc.AccountNum);
                        int _typeSwitch = _outputType;
                        if (EqualHelper.Equal(_typeSwitch, 0))
                        {
                            DWXmlHelper.add_Field(listItemNode, "AccessUserCustomerNumber", customerTableLoc.AccountNum);
                            DWXmlHelper.add_Field(listItemNode, "AccessUserUserName", customerTableLoc.AccountNum);
                            DWXmlHelper.add_Field(listItemNode, "AccessUserType", "5");
                            DWXmlHelper.add_Field(listItemNode, "AccessUserName", customerTableLoc.name());
                            DWXmlHelper.add_Field(listItemNode, "AccessUserCompany", customerTableLoc.name());
                            DWXmlHelper.add_Field(listItemNode, "AccessUserFirstName", "");
                            DWXmlHelper.add_Field(listItemNode, "AccessUserMiddleName", "");
                            DWXmlHelper.add_Field(listItemNode, "AccessUserLastName", "");
                            logisticspostaladdressLoc = customerTableLoc.postalAddress();
                            DWAddressHelper.add_Address("AccessUser", logisticspostaladdressLoc, listItemNode);
                            sEmailLoc = getElectronicAddress(customerTableLoc.Party, ExtensibleEnumValues.LogisticsLocationRoleType_Values.Delivery, ExtensibleEnumValues.LogisticsElectronicAddressMethodType_Values.Email);
                            if (!TrueFalseHelper.TrueFalse(sEmailLoc))
                            {
                                sEmailLoc = customerTableLoc.email();
                            }

                            DWXmlHelper.add_Field(listItemNode, "AccessUserEmail", sEmailLoc);
                            sPhoneLoc = getElectronicAddress(customerTableLoc.Party, ExtensibleEnumValues.LogisticsLocationRoleType_Values.Delivery, ExtensibleEnumValues.LogisticsElectronicAddressMethodType_Values.Phone);
                            if (!TrueFalseHelper.TrueFalse(sPhoneLoc))
                            {
                                sPhoneLoc = customerTableLoc.phone();
                            }

                            DWXmlHelper.add_Field(listItemNode, "AccessUserPhone", sPhoneLoc);
                            sFaxLoc = getElectronicAddress(customerTableLoc.Party, ExtensibleEnumValues.LogisticsLocationRoleType_Values.Delivery, ExtensibleEnumValues.LogisticsElectronicAddressMethodType_Values.Fax);
                            if (!TrueFalseHelper.TrueFalse(sFaxLoc))
                            {
                                sFaxLoc = customerTableLoc.telefax();
                            }

                            DWXmlHelper.add_Field(listItemNode, "AccessUserFax", sFaxLoc);
                            DWXmlHelper.add_Field(listItemNode, "AccessUserVatRegNumber", customerTableLoc.VATNum);
                            DWXmlHelper.add_Field(listItemNode, "AccessUserActive", !(EqualHelper.Equal(customerTableLoc.SalesGroup, "Hold")) ? "true" : "false");
                        }

                        listItemNode = listItemNode.parentNode();
                    }

                    batching.updateCheckpointAfterOperation(!TrueFalseHelper.TrueFalse(maxModifiedDateTimeLoc) ? DateTimeUtil.utcNow() : maxModifiedDateTimeLoc, lastAccountNumLoc);
                    if (!TrueFalseHelper.TrueFalse(_outputType))
                    {
                        dwParameterch = DWParameters.find();
                        listItemNode = DWXmlHelper.addElement(_xmlParentNode, "table", "", "", "");
                        DWXmlHelper.addAttribute(listItemNode, "tableName", "AccessUserAddress");
                        qr.reset();
                        while (qr.next())
                        {
                            Common common = qr.getNo(1);
                            if (common == null)
                            {
                                common = new Common();
                                common.SetNullCursor();
                            }

                            CustTable custTableRecord = null;
                            if (common.GetType() != typeof(Common))
                            {
                                custTableRecord = common.GetMapTable() as CustTable;
                            }

                            if (custTableRecord == null)
                            {
                                custTableRecord = new CustTable();
                                custTableRecord.SetNullCursor();
                            }

                            customerTableLoc = custTableRecord;

                            logisticspostaladdressLoc.Search(logisticspostaladdressLoc.__tablehandle());

                            Loc_postalAddress.Join(0, logisticspostaladdressLoc, Loc_postalAddress.__tablehandle());
                            fieldExpr postalLocationRecId = PredefinedFunctions.newFieldExpr(Loc_postalAddress,
                                PredefinedFunctions.Fieldname2id(Loc_postalAddress.__tablehandle(), "RecId"));
                            PredefinedFunctions.Where(
                                PredefinedFunctions.newBinNode(postalLocationRecId,
                                    PredefinedFunctions.newFieldExpr(logisticspostaladdressLoc,
                                        LogisticsPostalAddress.__k_Location_ID), 0x12), Loc_postalAddress);

                            dirpartylocationLoc.Join(0, Loc_postalAddress, dirpartylocationLoc.__tablehandle());
                            FieldList fList = new FieldList();
                            int fieldId1 = PredefinedFunctions.Fieldname2id(dirpartylocationLoc.__tablehandle(), "RecId");
                            fList.Add(fieldId1, 0);
                            int fieldId2 = DirPartyLocation.__k_Location_ID;
                            fList.Add(fieldId2, 0);
                            int fieldId3 = DirPartyLocation.__k_IsPrimary_ID;
                            fList.Add(fieldId3, 0);
                            int fieldId4 = DirPartyLocation.__k_Party_ID;
                            fList.Add(fieldId4, 0);
                            dirpartylocationLoc.AggregationList(fList);
                            fieldExpr partyLocationLocation = PredefinedFunctions.newFieldExpr(dirpartylocationLoc,
                                DirPartyLocation.__k_Location_ID);
                            binNode partyLocationMatch = PredefinedFunctions.newBinNode(partyLocationLocation,
                                PredefinedFunctions.newFieldExpr(logisticspostaladdressLoc,
                                    LogisticsPostalAddress.__k_Location_ID), 0x12);
                            binNode partyMatch = PredefinedFunctions.newBinNode(partyLocationMatch,
                                PredefinedFunctions.newBinNode(
                                    PredefinedFunctions.newFieldExpr(dirpartylocationLoc, DirPartyLocation.__k_Party_ID),
                                    new valueNode(customerTableLoc.Party), 0x12), 13);
                            PredefinedFunctions.Where(
                                PredefinedFunctions.newBinNode(partyMatch,
                                    PredefinedFunctions.newBinNode(
                                        PredefinedFunctions.newFieldExpr(dirpartylocationLoc, DirPartyLocation.__k_IsPrimary_ID),
                                        new valueNode(0), 0x12), 13), dirpartylocationLoc);

                            dirpartylocationroleLoc.Join(2, dirpartylocationLoc, dirpartylocationroleLoc.__tablehandle());
                            fieldExpr rolePartyLocation = PredefinedFunctions.newFieldExpr(dirpartylocationroleLoc,
                                DirPartyLocationRole.__k_PartyLocation_ID);
                            PredefinedFunctions.Where(
                                PredefinedFunctions.newBinNode(rolePartyLocation,
                                    PredefinedFunctions.newFieldExpr(dirpartylocationLoc,
                                        PredefinedFunctions.Fieldname2id(dirpartylocationLoc.__tablehandle(), "RecId")), 0x12),
                                dirpartylocationroleLoc);

                            dwParameterchCustomerAddressRoleLoc.Join(2, dirpartylocationroleLoc,
                                dwParameterchCustomerAddressRoleLoc.__tablehandle());
                            fieldExpr parameterRole = PredefinedFunctions.newFieldExpr(dwParameterchCustomerAddressRoleLoc,
                                DWParametersCustomerAddressRole.__k_LogisticsLocationRole_ID);
                            binNode roleMatch = PredefinedFunctions.newBinNode(parameterRole,
                                PredefinedFunctions.newFieldExpr(dirpartylocationroleLoc,
                                    DirPartyLocationRole.__k_LocationRole_ID), 0x12);
                            PredefinedFunctions.Where(
                                PredefinedFunctions.newBinNode(roleMatch,
                                    PredefinedFunctions.newBinNode(
                                        PredefinedFunctions.newFieldExpr(dwParameterchCustomerAddressRoleLoc,
                                            DWParametersCustomerAddressRole.__k_Parameters_ID),
                                        new valueNode(dwParameterch.RecId), 0x12), 13),
                                dwParameterchCustomerAddressRoleLoc);

                            while (logisticspostaladdressLoc.NextRec())
                            {
                                listItemNode = DWXmlHelper.addElement(listItemNode, "item", "", "", "");
                                DWXmlHelper.addAttribute(listItemNode, "table", "AccessUserAddress");
                                splittedAdrLoc = DWAddressHelper.getSplittedAddress(logisticspostaladdressLoc);
                                DWXmlHelper.add_Field(listItemNode, "AccessUserAddressCallName", Loc_postalAddress.Description);
                                DWXmlHelper.add_Field(listItemNode, "AccessUserAddressCompany", companyInfoLoc.Name);
                                DWXmlHelper.add_Field(listItemNode, "AccessUserAddressName", Loc_postalAddress.Description);
                                DWXmlHelper.add_Field(listItemNode, "AccessUserAddressAddress", PredefinedFunctions.qpeek(splittedAdrLoc, 1));
                                DWXmlHelper.add_Field(listItemNode, "AccessUserAddressAddress2", PredefinedFunctions.qpeek(splittedAdrLoc, 2));
                                DWXmlHelper.add_Field(listItemNode, "AccessUserAddressZip", logisticspostaladdressLoc.ZipCode);
                                DWXmlHelper.add_Field(listItemNode, "AccessUserAddressCity", logisticspostaladdressLoc.City);
                                DWXmlHelper.add_Field(listItemNode, "AccessUserAddressCountry", LogisticsAddressCountryRegion.find(logisticspostaladdressLoc.CountryRegionId).displayName());

                                logisticslocationLoc.Find(logisticslocationLoc.__tablehandle());
                                logisticslocationLoc.FirstOnly();
                                PredefinedFunctions.Where(
                                    PredefinedFunctions.newBinNode(
                                        PredefinedFunctions.newFieldExpr(logisticslocationLoc,
                                            LogisticsLocation.__k_ParentLocation_ID),
                                        new valueNode(logisticspostaladdressLoc.Location), 0x12), logisticslocationLoc);
                                logisticslocationLoc.EndFind();

                                electronicAddressTableLoc.Find(electronicAddressTableLoc.__tablehandle());
                                electronicAddressTableLoc.FirstOnly();
                                binNode phoneLocationMatch = PredefinedFunctions.newBinNode(
                                    PredefinedFunctions.newFieldExpr(electronicAddressTableLoc,
                                        LogisticsElectronicAddress.__k_Location_ID), new valueNode(logisticslocationLoc.RecId),
                                    0x12);
                                PredefinedFunctions.Where(
                                    PredefinedFunctions.newBinNode(phoneLocationMatch,
                                        PredefinedFunctions.newBinNode(
                                            PredefinedFunctions.newFieldExpr(electronicAddressTableLoc,
                                                LogisticsElectronicAddress.__k_Type_ID),
                                            new valueNode((int) ExtensibleEnumValues.LogisticsElectronicAddressMethodType_Values.Phone),
                                            0x12), 13), electronicAddressTableLoc);
                                electronicAddressTableLoc.EndFind();
                                DWXmlHelper.add_Field(listItemNode, "AccessUserAddressPhone", electronicAddressTableLoc.Locator);

                                electronicAddressTableLoc.Find(electronicAddressTableLoc.__tablehandle());
                                electronicAddressTableLoc.FirstOnly();
                                binNode faxLocationMatch = PredefinedFunctions.newBinNode(
                                    PredefinedFunctions.newFieldExpr(electronicAddressTableLoc,
                                        LogisticsElectronicAddress.__k_Location_ID), new valueNode(logisticslocationLoc.RecId),
                                    0x12);
                                PredefinedFunctions.Where(
                                    PredefinedFunctions.newBinNode(faxLocationMatch,
                                        PredefinedFunctions.newBinNode(
                                            PredefinedFunctions.newFieldExpr(electronicAddressTableLoc,
                                                LogisticsElectronicAddress.__k_Type_ID),
                                            new valueNode((int) ExtensibleEnumValues.LogisticsElectronicAddressMethodType_Values.Fax),
                                            0x12), 13), electronicAddressTableLoc);
                                electronicAddressTableLoc.EndFind();
                                DWXmlHelper.add_Field(listItemNode, "AccessUserAddressFax", electronicAddressTableLoc.Locator);

                                electronicAddressTableLoc.Find(electronicAddressTableLoc.__tablehandle());
                                electronicAddressTableLoc.FirstOnly();
                                binNode emailLocationMatch = PredefinedFunctions.newBinNode(
                                    PredefinedFunctions.newFieldExpr(electronicAddressTableLoc,
                                        LogisticsElectronicAddress.__k_Location_ID), new valueNode(logisticslocationLoc.RecId),
                                    0x12);
                                PredefinedFunctions.Where(
                                    PredefinedFunctions.newBinNode(emailLocationMatch,
                                        PredefinedFunctions.newBinNode(
                                            PredefinedFunctions.newFieldExpr(electronicAddressTableLoc,
                                                LogisticsElectronicAddress.__k_Type_ID),
                                            new valueNode((int) ExtensibleEnumValues.LogisticsElectronicAddressMethodType_Values.Email),
                                            0x12), 13), electronicAddressTableLoc);
                                electronicAddressTableLoc.EndFind();
                                DWXmlHelper.add_Field(listItemNode, "AccessUserAddressEmail", electronicAddressTableLoc.Locator);

                                DWXmlHelper.add_Field(listItemNode, "AccessUserAddressCustomerNumber", customerTableLoc.AccountNum);
                                DWXmlHelper.add_Field(listItemNode, "AccessUserAddressUId", PredefinedFunctions.int642str(dirpartylocationLoc.RecId));
                                DWXmlHelper.add_Field(listItemNode, "AccessUserAddressState", logisticspostaladdressLoc.State);
                                DWXmlHelper.add_Field(listItemNode, "AccessUserAddressCountryCode", LogisticsAddressCountryRegion.find(logisticspostaladdressLoc.CountryRegionId).ISOcode);
                                DWXmlHelper.add_Field(listItemNode, "AccessUserAddressUserId", customerTableLoc.AccountNum);
                                listItemNode = listItemNode.parentNode();
                            }
                        }
                    }
                }

                if (addCustomersPostHandler != null)
                {
                    xpp__MethodArgs.setArg("_xmlParentNode", _xmlParentNode);
                    xpp__MethodArgs.setArg("_getAll", _getAll);
                    xpp__MethodArgs.setArg("_filterNodes", _filterNodes);
                    xpp__MethodArgs.setArg("_outputType", _outputType);
                    xpp__MethodArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    addCustomersPostHandler.Invoke(xpp__MethodArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Norrovia\AxClass_DWService_Customer.xpp", @"Dynamics.AX.Application.DWService_Customer::add_Customers", (uint) 209);
                if (xppTraceForSM)
                {
                    ManagedSessionState.LeavePublisherScope("class:DWService_Customer.add_Customers", 895972010, "Norrovia");
                }
            }
        }

        [DebuggerHidden]
        private string getElectronicAddress(
            [In] long _party,
            [In] LogisticsLocationRoleType _logisticsLocationRoleType,
            [In] LogisticsElectronicAddressMethodType _logisticsElectronicAddressMethodType)
        {
            if (DWService_Customer.DWService_CustomerCoCHelper.getElectronicAddressReplacement != null)
            {
                return DWService_Customer.DWService_CustomerCoCHelper.getElectronicAddressReplacement.Invoke(this, _party, _logisticsLocationRoleType, _logisticsElectronicAddressMethodType);
            }

            return getElectronicAddressCore(_party, _logisticsLocationRoleType, _logisticsElectronicAddressMethodType);
        }

        private string getElectronicAddressCore(
            [In] long _party,
            [In] LogisticsLocationRoleType _logisticsLocationRoleType,
            [In] LogisticsElectronicAddressMethodType _logisticsElectronicAddressMethodType)
        {
            string xppReturn;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Norrovia\AxClass_DWService_Customer.xpp", @"Dynamics.AX.Application.DWService_Customer::getElectronicAddress", (uint) 235);
                DirPartyLocation dirPartyLocationLoc = new DirPartyLocation();
                LogisticsLocation logisticsLocationLoc = new LogisticsLocation();
                LogisticsElectronicAddress logisticsElectronicAddressLoc = new LogisticsElectronicAddress();
                LogisticsLocationRole logisticsLocationRoleLoc = new LogisticsLocationRole();
                LogisticsElectronicAddressRole logisticsElectronicAddressRoleLoc = new LogisticsElectronicAddressRole();
                logisticsLocationRoleLoc = LogisticsLocationRole.findBytype(_logisticsLocationRoleType);

                dirPartyLocationLoc.Find(dirPartyLocationLoc.__tablehandle());
                dirPartyLocationLoc.FirstOnly();
                PredefinedFunctions.Where(
                    PredefinedFunctions.newBinNode(
                        PredefinedFunctions.newFieldExpr(dirPartyLocationLoc, DirPartyLocation.__k_Party_ID),
                        new valueNode(_party), 0x12), dirPartyLocationLoc);

                logisticsLocationLoc.Join(0, dirPartyLocationLoc, logisticsLocationLoc.__tablehandle());
                fieldExpr locationRecId = PredefinedFunctions.newFieldExpr(logisticsLocationLoc,
                    PredefinedFunctions.Fieldname2id(logisticsLocationLoc.__tablehandle(), "RecId"));
                PredefinedFunctions.Where(
                    PredefinedFunctions.newBinNode(locationRecId,
                        PredefinedFunctions.newFieldExpr(dirPartyLocationLoc, DirPartyLocation.__k_Location_ID), 0x12),
                    logisticsLocationLoc);

                logisticsElectronicAddressLoc.Join(0, logisticsLocationLoc, logisticsElectronicAddressLoc.__tablehandle());
                fieldExpr addressLocation = PredefinedFunctions.newFieldExpr(logisticsElectronicAddressLoc,
                    LogisticsElectronicAddress.__k_Location_ID);
                binNode addressLocationMatch = PredefinedFunctions.newBinNode(addressLocation,
                    PredefinedFunctions.newFieldExpr(logisticsLocationLoc,
                        PredefinedFunctions.Fieldname2id(logisticsLocationLoc.__tablehandle(), "RecId")), 0x12);
                PredefinedFunctions.Where(
                    PredefinedFunctions.newBinNode(addressLocationMatch,
                        PredefinedFunctions.newBinNode(
                            PredefinedFunctions.newFieldExpr(logisticsElectronicAddressLoc,
                                LogisticsElectronicAddress.__k_Type_ID),
                            new valueNode((int) _logisticsElectronicAddressMethodType), 0x12), 13),
                    logisticsElectronicAddressLoc);

                logisticsElectronicAddressRoleLoc.Join(0, logisticsElectronicAddressLoc,
                    logisticsElectronicAddressRoleLoc.__tablehandle());
                fieldExpr roleAddress = PredefinedFunctions.newFieldExpr(logisticsElectronicAddressRoleLoc,
                    LogisticsElectronicAddressRole.__k_ElectronicAddress_ID);
                binNode roleAddressMatch = PredefinedFunctions.newBinNode(roleAddress,
                    PredefinedFunctions.newFieldExpr(logisticsElectronicAddressLoc,
                        PredefinedFunctions.Fieldname2id(logisticsElectronicAddressLoc.__tablehandle(), "RecId")), 0x12);
                PredefinedFunctions.Where(
                    PredefinedFunctions.newBinNode(roleAddressMatch,
                        PredefinedFunctions.newBinNode(
                            PredefinedFunctions.newFieldExpr(logisticsElectronicAddressRoleLoc,
                                LogisticsElectronicAddressRole.__k_LocationRole_ID),
                            new valueNode(logisticsLocationRoleLoc.RecId), 0x12), 13),
                    logisticsElectronicAddressRoleLoc);
                dirPartyLocationLoc.EndFind();
                xppReturn = logisticsElectronicAddressLoc.Locator;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Norrovia\AxClass_DWService_Customer.xpp", @"Dynamics.AX.Application.DWService_Customer::getElectronicAddress", (uint) 235);
            }

            return xppReturn;
        }

        [DebuggerHidden]
        private decimal calcTaxCust([In] CustTable _custTable)
        {
            if (DWService_Customer.DWService_CustomerCoCHelper.calcTaxCustReplacement != null)
            {
                return DWService_Customer.DWService_CustomerCoCHelper.calcTaxCustReplacement.Invoke(this, _custTable);
            }

            return calcTaxCustCore(_custTable);
        }

        private decimal calcTaxCustCore([In] CustTable _custTable)
        {
            decimal xppReturn;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Norrovia\AxClass_DWService_Customer.xpp", @"Dynamics.AX.Application.DWService_Customer::calcTaxCust", (uint) 258);
                TaxData taxDataLoc = new TaxData();
                TaxGroupData taxGroupDataLoc = new TaxGroupData();
                decimal taxLoc = 0m;
                Date todayLoc = DateTimeUtil.getToday(DateTimeUtil.getUserPreferredTimeZone());
                taxGroupDataLoc.Search(taxGroupDataLoc.__tablehandle());
                PredefinedFunctions.Where(
                    PredefinedFunctions.newBinNode(
                        PredefinedFunctions.newFieldExpr(taxGroupDataLoc, TaxGroupData.__k_TaxGroup_ID),
                        new valueNode(_custTable.TaxGroup), 0x12), taxGroupDataLoc);
                while (taxGroupDataLoc.NextRec())
                {
                    taxDataLoc.Find(taxDataLoc.__tablehandle());
                    taxDataLoc.FirstOnly();
                    binNode node1 = PredefinedFunctions.newBinNode(
                        PredefinedFunctions.newFieldExpr(taxDataLoc, TaxData.__k_TaxCode_ID),
                        new valueNode(taxGroupDataLoc.TaxCode), 0x12);
                    notNode node2 = PredefinedFunctions.newNotNode(PredefinedFunctions.newFieldExpr(taxDataLoc,
                        TaxData.__k_TaxFromDate_ID));
                    binNode node3 = PredefinedFunctions.newBinNode(node2,
                        PredefinedFunctions.newNotNode(PredefinedFunctions.newFieldExpr(taxDataLoc,
                            TaxData.__k_TaxToDate_ID)), 14);
                    binNode node4 = PredefinedFunctions.newBinNode(
                        PredefinedFunctions.newFieldExpr(taxDataLoc, TaxData.__k_TaxFromDate_ID),
                        new valueNode(todayLoc), 17);
                    PredefinedFunctions.Where(
                        PredefinedFunctions.newBinNode(node1,
                            PredefinedFunctions.newBinNode(node3,
                                PredefinedFunctions.newBinNode(node4,
                                    PredefinedFunctions.newBinNode(
                                        PredefinedFunctions.newFieldExpr(taxDataLoc, TaxData.__k_TaxToDate_ID),
                                        new valueNode(todayLoc), 21), 13), 14), 13), taxDataLoc);
                    taxDataLoc.EndFind();
                    if (TaxOnItem.exist("Default", taxDataLoc.TaxCode))
                    {
                        taxLoc = decimal.Add(taxLoc, taxDataLoc.TaxValue);
                    }
                }

                xppReturn = taxLoc;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Norrovia\AxClass_DWService_Customer.xpp", @"Dynamics.AX.Application.DWService_Customer::calcTaxCust", (uint) 258);
            }

            return xppReturn;
        }

        [CompilerGenerated]
        public static Stack<int> getConstructChainStack()
        {
            __InitStaticFields();
            return (Stack<int>) XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(DWService_Customer).TypeHandle.Value, 2));
        }

        [CompilerGenerated]
        public static void setConstructChainStack(Stack<int> value)
        {
            __InitStaticFields();
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(DWService_Customer).TypeHandle.Value, 2), value);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get { return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DWService_Customer), this); }
        }
        
        public class DWService_CustomerCoCHelper
        {
            public static constructDelegate constructReplacement;

            public static add_CustomersDelegate add_CustomersReplacement;

            public static getElectronicAddressDelegate getElectronicAddressReplacement;

            public static calcTaxCustDelegate calcTaxCustReplacement;

            public static List<constructDelegate> constructList = new List<constructDelegate>();

            [DebuggerHidden]
            public static DWService_Customer constructNext(DWService_Customer instance, int _cntLimit, bool _reimportTable, bool _setCheckpointToNow, Guid _batchId, string _customIdentifier)
            {
                    Stack<int> stack = DWService_Customer.getConstructChainStack();
                    if (stack != null && constructList != null && stack.Count != 0)
                    {
                        int idx;
                        if ((idx = stack.Peek()) < constructList.Count)
                        {
                            constructDelegate d = constructList[idx];

                            stack.Pop();
                            stack.Push(idx + 1);
                            DWService_Customer result = d(_cntLimit, _reimportTable, _setCheckpointToNow, _batchId, _customIdentifier);
                            return result;
                        }
                    }

                    if (DWService_Customer.DWService_CustomerCoCHelper.constructReplacement != null)
                    {
                        DWService_Customer result = DWService_Customer.DWService_CustomerCoCHelper.constructReplacement(_cntLimit, _reimportTable, _setCheckpointToNow, _batchId, _customIdentifier);
                        return result;
                    }

                    DWService_Customer result__1 = DWService_Customer.constructCore(_cntLimit, _reimportTable, _setCheckpointToNow, _batchId, _customIdentifier);
                    return result__1;
            }

            public static List<Type> add_CustomersTypeList = new List<Type>();

            public static List<add_CustomersDelegate> add_CustomersList = new List<add_CustomersDelegate>();

            [DebuggerHidden]
            public static void add_CustomersNext(DWService_Customer instance, XmlNode _xmlParentNode, bool _getAll, XmlNodeList _filterNodes, int _outputType)
            {

                    Stack<int> stack = instance.addCustomersChainStack;
                    if (stack != null && add_CustomersList != null && stack.Count != 0)
                    {
                        int idx;
                        if ((idx = stack.Peek()) < add_CustomersList.Count)
                        {
                            while (idx < add_CustomersTypeList.Count)
                            {
                                bool result = instance.GetType().Equals(add_CustomersTypeList[idx]) || instance.GetType().IsSubclassOf(add_CustomersTypeList[idx]);
                                if (result == true)
                                {
                                    break;
                                }

                                idx++;
                            }

                            if (idx < add_CustomersList.Count)
                            {
                                add_CustomersDelegate d = add_CustomersList[idx];

                                stack.Pop();
                                stack.Push(idx + 1);
                            
                                d(instance, _xmlParentNode, _getAll, _filterNodes, _outputType);
                                return;
                            }

                            stack.Pop();
                            stack.Push(idx);
                        }
                    }

                    if (DWService_Customer.DWService_CustomerCoCHelper.add_CustomersReplacement != null)
                    {
                        DWService_Customer.DWService_CustomerCoCHelper.add_CustomersReplacement(instance, _xmlParentNode, _getAll, _filterNodes, _outputType);
                        return;
                    }

                    instance.add_CustomersCore(_xmlParentNode, _getAll, _filterNodes, _outputType);
            }
        }

        public delegate DWService_Customer constructDelegate(
            int p0,
            bool p1,
            bool p2,
            Guid p3,
            string p4);

        public delegate void add_CustomersDelegate(
            DWService_Customer p0,
            XmlNode p1,
            bool p2,
            XmlNodeList p3,
            int p4);

        public delegate string getElectronicAddressDelegate(
            DWService_Customer p0,
            long p1,
            LogisticsLocationRoleType p2,
            LogisticsElectronicAddressMethodType p3);

        public delegate decimal calcTaxCustDelegate(
            DWService_Customer p0,
            CustTable p1);
    }
}
