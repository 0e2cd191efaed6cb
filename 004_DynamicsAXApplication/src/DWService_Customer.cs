using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;
using XppExecutionTraces = Microsoft.Dynamics.AX.XppExecutionTraces;
using Microsoft.Dynamics.Ax.Xpp.AxShared;

namespace Dynamics.AX.Application
{
    [CompilerTypeAttribute(0)]
    public class DWService_Customer : XppObjectBase
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DWService_CustomerId;
        public static XppPrePostDelegate ne;
        public static XppPrePostDelegate nf;
        public static XppPrePostDelegate ng;
        public static XppPrePostDelegate nh;
        private Stack<int> add_CustomersCocStack;
        public int cntLimit;
        public bool reimportTable;
        public bool setCheckpointToNow;
        public Guid batchId;
        public string customIdentifier;

        [System.Diagnostics.DebuggerHidden]
        protected DWService_Customer()
        {
            __InitFields();
            if (__shouldCallNew(typeof(DWService_Customer)))
                this.@new();
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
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

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        protected static bool __k_staticFieldsInitialized
        {
            get
            {
                return CastHelper.ToBoolean(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DWService_Customer).TypeHandle.Value, 1)));
            }

            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DWService_Customer).TypeHandle.Value, 1), value);
            }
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

        [System.Diagnostics.DebuggerStepThrough]
        protected override bool __shouldCallNew(Type c)
        {
            return (c == typeof(DWService_Customer));
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        protected void @new()
        {
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Dynamicweb\AxClass_DWService_Customer.xpp", @"Dynamics.AX.Application.DWService_Customer::new", 11);
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Dynamicweb\AxClass_DWService_Customer.xpp", @"Dynamics.AX.Application.DWService_Customer::new", 11);
            }
        }

        [System.Diagnostics.DebuggerHidden]
        public static DWService_Customer construct([In] int _cntLimit, [In] bool _reimportTable, [In] bool _setCheckpointToNow, [In] Guid _batchId, [In] string _customIdentifier)
        {
            try
            {
                if (tt == null)
                    tt = new Stack<int>();
                tt.Push(0);
                return DWService_CustomerCoCHelper.sk(null, _cntLimit, _reimportTable, _setCheckpointToNow, _batchId, _customIdentifier);
            }
            finally
            {
                tt.Pop();
            }
        }

        public static DWService_Customer nj([In] int _cntLimit, [In] bool _reimportTable, [In] bool _setCheckpointToNow, [In] Guid _batchId, [In] string _customIdentifier)
        {
            XppPrePostArgs e = null;
            __InitStaticFields();
            DWService_Customer c;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Dynamicweb\AxClass_DWService_Customer.xpp", @"Dynamics.AX.Application.DWService_Customer::construct", 24);
                if (ne != null || nf != null)
                {
                    e = new XppPrePostArgs(null);
                    if (ne != null)
                    {
                        e.addArg("_cntLimit", _cntLimit);
                        e.addArg("_reimportTable", _reimportTable);
                        e.addArg("_setCheckpointToNow", _setCheckpointToNow);
                        e.addArg("_batchId", _batchId);
                        e.addArg("_customIdentifier", _customIdentifier);
                        ne(e);
                        _cntLimit = CastHelper.ObjectToInt(e.getArg("_cntLimit"));
                        _reimportTable = CastHelper.ToBoolean(e.getArg("_reimportTable"));
                        _setCheckpointToNow = CastHelper.ToBoolean(e.getArg("_setCheckpointToNow"));
                        _batchId = CastHelper.ObjectToGuid(e.getArg("_batchId"));
                        _customIdentifier = CastHelper.ObjectToString(e.getArg("_customIdentifier"));
                    }
                }
                c = new DWService_Customer();
                c.cntLimit = _cntLimit;
                c.reimportTable = _reimportTable;
                c.setCheckpointToNow = _setCheckpointToNow;
                c.batchId = _batchId;
                c.customIdentifier = _customIdentifier;

                if (nf != null)
                {
                    e.setArg("_cntLimit", _cntLimit);
                    e.setArg("_reimportTable", _reimportTable);
                    e.setArg("_setCheckpointToNow", _setCheckpointToNow);
                    e.setArg("_batchId", _batchId);
                    e.setArg("_customIdentifier", _customIdentifier);
                    e.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    e.setReturnValue(c);
                    nf(e);
                    _cntLimit = CastHelper.ObjectToInt(e.getArg("_cntLimit"));
                    _reimportTable = CastHelper.ToBoolean(e.getArg("_reimportTable"));
                    _setCheckpointToNow = CastHelper.ToBoolean(e.getArg("_setCheckpointToNow"));
                    _batchId = CastHelper.ObjectToGuid(e.getArg("_batchId"));
                    _customIdentifier = CastHelper.ObjectToString(e.getArg("_customIdentifier"));
                    c = (DWService_Customer)e.getReturnValue();
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Dynamicweb\AxClass_DWService_Customer.xpp", @"Dynamics.AX.Application.DWService_Customer::construct", 24);
            }

            return c;
        }

        [System.Diagnostics.DebuggerHidden]
        public virtual void add_Customers([In] XmlNode _xmlParentNode, [In] bool _getAll, [In] XmlNodeList _filterNodes, [In] int _outputType)
        {
            try
            {
                if (add_CustomersCocStack == null)
                    add_CustomersCocStack = new Stack<int>();
                add_CustomersCocStack.Push(0);
                DWService_CustomerCoCHelper.sl(this, _xmlParentNode, _getAll, _filterNodes, _outputType);
            }
            finally
            {
                add_CustomersCocStack.Pop();
            }
        }

        public void nk([In] XmlNode _xmlParentNode, [In] bool _getAll, [In] XmlNodeList _filterNodes, [In] int _outputType)
        {
            XppPrePostArgs e = null;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Dynamicweb\AxClass_DWService_Customer.xpp", @"Dynamics.AX.Application.DWService_Customer::add_Customers", 209);
                if (ng != null || nh != null)
                {
                    e = new XppPrePostArgs(this);
                    if (ng != null)
                    {
                        e.addArg("_xmlParentNode", _xmlParentNode);
                        e.addArg("_getAll", _getAll);
                        e.addArg("_filterNodes", _filterNodes);
                        e.addArg("_outputType", _outputType);
                        ng(e);
                        _xmlParentNode = (XmlNode)e.getArg("_xmlParentNode");
                        _getAll = CastHelper.ToBoolean(e.getArg("_getAll"));
                        _filterNodes = (XmlNodeList)e.getArg("_filterNodes");
                        _outputType = CastHelper.ObjectToInt(e.getArg("_outputType"));
                    }
                }
                XmlNode again = null;
                CustTable customers = new CustTable();
                LogisticsElectronicAddress electronicAddressDlv = new LogisticsElectronicAddress();
                string emailDlv = PredefinedFunctions.GetNullString();
                LogisticsPostalAddress postalAddressDlv = new LogisticsPostalAddress();
                DirPartyLocation addressDlv = new DirPartyLocation();
                LogisticsLocation locationDlv = new LogisticsLocation();
                LogisticsLocation locationAddr = new LogisticsLocation();
                DirPartyLocationRole dirPartyLocRole = new DirPartyLocationRole();
                DWParameters dwParameters = new DWParameters();
                DWParametersCustomerAddressRole dwParametersCAR = new DWParametersCustomerAddressRole();
                CompanyInfo companyInfo = CompanyInfo.find();
                object[] str = ContainerHelper.connull;
                string ph = PredefinedFunctions.GetNullString();
                string fax = PredefinedFunctions.GetNullString();
                utcdatetime modifiedDateTime = PredefinedFunctions.GetNullDateTime();
                string accountNum = PredefinedFunctions.GetNullString();
                DWBatching batching = new DWBatching(CustTable.__k_CustTableId, 61440, CustTable.__k_AccountNum_ID, batchId, @"add_AccessUser", customIdentifier);
                if (!batching.IsCertifying(_xmlParentNode))
                {
                    batching.init(_xmlParentNode, cntLimit, reimportTable, setCheckpointToNow, false, false);
                    again = DWXmlHelper.addElement(_xmlParentNode, @"table", @"", @"", @"");
                    DWXmlHelper.addAttribute(again, @"tableName", @"AccessUser");
                    QueryRun qrCustAddrDel = batching.getQueryRun();
                    while (qrCustAddrDel.next())
                    {
                        Common _custTable_Object = (Common)qrCustAddrDel.getNo(1);
                        if (_custTable_Object == null)
                        {
                            _custTable_Object = new Common();
                            _custTable_Object.SetNullCursor();
                        }
                        if (_custTable_Object.GetType() != typeof(Common))
                            _custTable_Object = _custTable_Object.GetMapTable() as CustTable;
                        else
                            _custTable_Object = null;
                        if (_custTable_Object == null)
                        {
                            _custTable_Object = new CustTable();
                            _custTable_Object.SetNullCursor();
                        }
                        customers = (CustTable)_custTable_Object;
                        modifiedDateTime = ((Common)customers).modifiedDateTime;
                        accountNum = customers.AccountNum;
                        again = DWXmlHelper.addElement(again, @"item", @"", @"", @"");
                        DWXmlHelper.addAttribute(again, @"table", @"AccessUser");
                        DWXmlHelper.add_Field(again, @"AccessUserExternalId", customers.AccountNum);
                        int outputType = _outputType;
                        if (EqualHelper.Equal(outputType, 0))
                        {
                            DWXmlHelper.add_Field(again, @"AccessUserCustomerNumber", customers.AccountNum);
                            DWXmlHelper.add_Field(again, @"AccessUserUserName", customers.AccountNum);
                            DWXmlHelper.add_Field(again, @"AccessUserType", @"5");
                            DWXmlHelper.add_Field(again, @"AccessUserName", customers.name());
                            DWXmlHelper.add_Field(again, @"AccessUserCompany", customers.name());
                            DWXmlHelper.add_Field(again, @"AccessUserFirstName", @"");
                            DWXmlHelper.add_Field(again, @"AccessUserMiddleName", @"");
                            DWXmlHelper.add_Field(again, @"AccessUserLastName", @"");
                            DWAddressHelper.add_Address(@"AccessUser", postalAddressDlv = customers.postalAddress(), again);
                            emailDlv = getElectronicAddress(customers.Party, ExtensibleEnumValues.LogisticsLocationRoleType_Values.Delivery, ExtensibleEnumValues.LogisticsElectronicAddressMethodType_Values.Email);
                            if (!TrueFalseHelper.TrueFalse(emailDlv))
                                emailDlv = customers.email();
                            DWXmlHelper.add_Field(again, @"AccessUserEmail", emailDlv);
                            ph = getElectronicAddress(customers.Party, ExtensibleEnumValues.LogisticsLocationRoleType_Values.Delivery, ExtensibleEnumValues.LogisticsElectronicAddressMethodType_Values.Phone);
                            if (!TrueFalseHelper.TrueFalse(ph))
                                ph = customers.phone();
                            DWXmlHelper.add_Field(again, @"AccessUserPhone", ph);
                            fax = getElectronicAddress(customers.Party, ExtensibleEnumValues.LogisticsLocationRoleType_Values.Delivery, ExtensibleEnumValues.LogisticsElectronicAddressMethodType_Values.Fax);
                            if (!TrueFalseHelper.TrueFalse(fax))
                                fax = customers.telefax();
                            DWXmlHelper.add_Field(again, @"AccessUserFax", fax);
                            DWXmlHelper.add_Field(again, @"AccessUserVatRegNumber", customers.VATNum);
                            DWXmlHelper.add_Field(again, @"AccessUserActive", !EqualHelper.Equal(customers.SalesGroup, @"Hold") ? @"true" : @"false");
                        }
                        again = again.parentNode();
                    }
                    batching.updateCheckpointAfterOperation(!TrueFalseHelper.TrueFalse(modifiedDateTime) ? DateTimeUtil.utcNow() : modifiedDateTime, accountNum);
                    if (_outputType == 0)
                    {
                        dwParameters = DWParameters.find();
                        again = DWXmlHelper.addElement(_xmlParentNode, @"table", @"", @"", @"");
                        DWXmlHelper.addAttribute(again, @"tableName", @"AccessUserAddress");
                        qrCustAddrDel.reset();
                        while (qrCustAddrDel.next())
                        {
                            Common _custTable_Object = (Common)qrCustAddrDel.getNo(1);
                            if (_custTable_Object == null)
                            {
                                _custTable_Object = new Common();
                                _custTable_Object.SetNullCursor();
                            }
                            if (_custTable_Object.GetType() != typeof(Common))
                                _custTable_Object = _custTable_Object.GetMapTable() as CustTable;
                            else
                                _custTable_Object = null;
                            if (_custTable_Object == null)
                            {
                                _custTable_Object = new CustTable();
                                _custTable_Object.SetNullCursor();
                            }
                            customers = (CustTable)_custTable_Object;
                            postalAddressDlv.Search(postalAddressDlv.__tablehandle());
                            locationDlv.Join(0, postalAddressDlv, locationDlv.__tablehandle());
                            LogisticsLocation __locationDlv_1 = locationDlv;
                            fieldExpr jsfieldExpr_0 = PredefinedFunctions.newFieldExpr(__locationDlv_1, PredefinedFunctions.Fieldname2id(__locationDlv_1.__tablehandle(), @"RecId"));
                            LogisticsPostalAddress __postalAddressDlv_2 = postalAddressDlv;
                            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(jsfieldExpr_0, PredefinedFunctions.newFieldExpr(__postalAddressDlv_2, LogisticsPostalAddress.__k_Location_ID), 18)
                                    , locationDlv);
                            addressDlv.Join(0, locationDlv, addressDlv.__tablehandle());
                            FieldList jsFieldList_0 = new FieldList();
                            int field_DirPartyLocation___RecId0 = PredefinedFunctions.Fieldname2id(addressDlv.__tablehandle(), @"RecId");
                            jsFieldList_0.Add(field_DirPartyLocation___RecId0, FieldAccess.Normal);
                            int field__DirPartyLocation___Location0 = DirPartyLocation.__k_Location_ID;
                            jsFieldList_0.Add(field__DirPartyLocation___Location0, FieldAccess.Normal);
                            int field__DirPartyLocation___IsPrimary0 = DirPartyLocation.__k_IsPrimary_ID;
                            jsFieldList_0.Add(field__DirPartyLocation___IsPrimary0, FieldAccess.Normal);
                            int field__DirPartyLocation___Party0 = DirPartyLocation.__k_Party_ID;
                            jsFieldList_0.Add(field__DirPartyLocation___Party0, FieldAccess.Normal);
                            addressDlv.AggregationList(jsFieldList_0);
                            DirPartyLocation __addressDlv_3 = addressDlv;
                            fieldExpr jsfieldExpr_1 = PredefinedFunctions.newFieldExpr(__addressDlv_3, DirPartyLocation.__k_Location_ID);
                            LogisticsPostalAddress __postalAddressDlv_4 = postalAddressDlv;
                            binNode jsbinNode_0 = PredefinedFunctions.newBinNode(jsfieldExpr_1, PredefinedFunctions.newFieldExpr(__postalAddressDlv_4, LogisticsPostalAddress.__k_Location_ID), 18);
                            DirPartyLocation __addressDlv_5 = addressDlv;
                            binNode jsbinNode_1 = PredefinedFunctions.newBinNode(jsbinNode_0, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(__addressDlv_5, DirPartyLocation.__k_Party_ID), new valueNode(customers.Party), 18), 13);
                            DirPartyLocation __addressDlv_6 = addressDlv;
                            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(jsbinNode_1, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(__addressDlv_6, DirPartyLocation.__k_IsPrimary_ID), new valueNode(0), 18), 13), addressDlv);
                            dirPartyLocRole.Join(2, addressDlv, dirPartyLocRole.__tablehandle());
                            DirPartyLocationRole __dirPartyLocRole_7 = dirPartyLocRole;
                            fieldExpr jsfieldExpr_2 = PredefinedFunctions.newFieldExpr(__dirPartyLocRole_7, DirPartyLocationRole.__k_PartyLocation_ID);
                            DirPartyLocation __addressDlv_8 = addressDlv;
                            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(jsfieldExpr_2, PredefinedFunctions.newFieldExpr(__addressDlv_8, PredefinedFunctions.Fieldname2id(__addressDlv_8.__tablehandle(), @"RecId")), 18)
                                    , dirPartyLocRole);
                            dwParametersCAR.Join(2, dirPartyLocRole, dwParametersCAR.__tablehandle());
                            DWParametersCustomerAddressRole __dwParametersCAR_9 = dwParametersCAR;
                            fieldExpr jsfieldExpr_3 = PredefinedFunctions.newFieldExpr(__dwParametersCAR_9, DWParametersCustomerAddressRole.__k_LogisticsLocationRole_ID);
                            DirPartyLocationRole __dirPartyLocRole_10 = dirPartyLocRole;
                            binNode jsbinNode_2 = PredefinedFunctions.newBinNode(jsfieldExpr_3, PredefinedFunctions.newFieldExpr(__dirPartyLocRole_10, DirPartyLocationRole.__k_LocationRole_ID), 18);
                            DWParametersCustomerAddressRole __dwParametersCAR_11 = dwParametersCAR;
                            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(jsbinNode_2, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(__dwParametersCAR_11, DWParametersCustomerAddressRole.__k_Parameters_ID), new valueNode(dwParameters.RecId), 18), 13), dwParametersCAR);
                            while (postalAddressDlv.NextRec())
                            {
                                again = DWXmlHelper.addElement(again, @"item", @"", @"", @"");
                                DWXmlHelper.addAttribute(again, @"table", @"AccessUserAddress");
                                str = DWAddressHelper.getSplittedAddress(postalAddressDlv);
                                DWXmlHelper.add_Field(again, @"AccessUserAddressCallName", locationDlv.Description);
                                DWXmlHelper.add_Field(again, @"AccessUserAddressCompany", companyInfo.Name);
                                DWXmlHelper.add_Field(again, @"AccessUserAddressName", locationDlv.Description);
                                DWXmlHelper.add_Field(again, @"AccessUserAddressAddress", PredefinedFunctions.qpeek(str, 1));
                                DWXmlHelper.add_Field(again, @"AccessUserAddressAddress2", PredefinedFunctions.qpeek(str, 2));
                                DWXmlHelper.add_Field(again, @"AccessUserAddressZip", postalAddressDlv.ZipCode);
                                DWXmlHelper.add_Field(again, @"AccessUserAddressCity", postalAddressDlv.City);
                                DWXmlHelper.add_Field(again, @"AccessUserAddressCountry", LogisticsAddressCountryRegion.find(postalAddressDlv.CountryRegionId).displayName());
                                locationAddr.Find(locationAddr.__tablehandle());
                                locationAddr.FirstOnly();
                                LogisticsLocation __locationAddr_12 = locationAddr;
                                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(__locationAddr_12, LogisticsLocation.__k_ParentLocation_ID), new valueNode(postalAddressDlv.Location), 18)
                                        , locationAddr);
                                locationAddr.EndFind();
                                electronicAddressDlv.Find(electronicAddressDlv.__tablehandle());
                                electronicAddressDlv.FirstOnly();
                                LogisticsElectronicAddress __electronicAddressDlv_13 = electronicAddressDlv;
                                binNode jsbinNode_3 = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(__electronicAddressDlv_13, LogisticsElectronicAddress.__k_Location_ID), new valueNode(locationAddr.RecId), 18);
                                LogisticsElectronicAddress __electronicAddressDlv_14 = electronicAddressDlv;
                                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(jsbinNode_3, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(__electronicAddressDlv_14, LogisticsElectronicAddress.__k_Type_ID), new valueNode((int)ExtensibleEnumValues.LogisticsElectronicAddressMethodType_Values.Phone), 18), 13), electronicAddressDlv);
                                electronicAddressDlv.EndFind();
                                DWXmlHelper.add_Field(again, @"AccessUserAddressPhone", electronicAddressDlv.Locator);
                                electronicAddressDlv.Find(electronicAddressDlv.__tablehandle());
                                electronicAddressDlv.FirstOnly();
                                LogisticsElectronicAddress __electronicAddressDlv_15 = electronicAddressDlv;
                                binNode jsbinNode_4 = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(__electronicAddressDlv_15, LogisticsElectronicAddress.__k_Location_ID), new valueNode(locationAddr.RecId), 18);
                                LogisticsElectronicAddress __electronicAddressDlv_16 = electronicAddressDlv;
                                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(jsbinNode_4, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(__electronicAddressDlv_16, LogisticsElectronicAddress.__k_Type_ID), new valueNode((int)ExtensibleEnumValues.LogisticsElectronicAddressMethodType_Values.Fax), 18), 13), electronicAddressDlv);
                                electronicAddressDlv.EndFind();
                                DWXmlHelper.add_Field(again, @"AccessUserAddressFax", electronicAddressDlv.Locator);
                                electronicAddressDlv.Find(electronicAddressDlv.__tablehandle());
                                electronicAddressDlv.FirstOnly();
                                LogisticsElectronicAddress __electronicAddressDlv_17 = electronicAddressDlv;
                                binNode jsbinNode_5 = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(__electronicAddressDlv_17, LogisticsElectronicAddress.__k_Location_ID), new valueNode(locationAddr.RecId), 18);
                                LogisticsElectronicAddress __electronicAddressDlv_18 = electronicAddressDlv;
                                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(jsbinNode_5, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(__electronicAddressDlv_18, LogisticsElectronicAddress.__k_Type_ID), new valueNode((int)ExtensibleEnumValues.LogisticsElectronicAddressMethodType_Values.Email), 18), 13), electronicAddressDlv);
                                electronicAddressDlv.EndFind();
                                DWXmlHelper.add_Field(again, @"AccessUserAddressEmail", electronicAddressDlv.Locator);
                                DWXmlHelper.add_Field(again, @"AccessUserAddressCustomerNumber", customers.AccountNum);
                                DWXmlHelper.add_Field(again, @"AccessUserAddressUId", PredefinedFunctions.int642str(addressDlv.RecId));
                                DWXmlHelper.add_Field(again, @"AccessUserAddressState", postalAddressDlv.State);
                                DWXmlHelper.add_Field(again, @"AccessUserAddressCountryCode", LogisticsAddressCountryRegion.find(postalAddressDlv.CountryRegionId).ISOcode);
                                DWXmlHelper.add_Field(again, @"AccessUserAddressUserId", customers.AccountNum);
                                again = again.parentNode();
                            }
                        }
                    }
                }
                if (nh != null)
                {
                    e.setArg("_xmlParentNode", _xmlParentNode);
                    e.setArg("_getAll", _getAll);
                    e.setArg("_filterNodes", _filterNodes);
                    e.setArg("_outputType", _outputType);
                    e.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    nh(e);
                    _xmlParentNode = (XmlNode)e.getArg("_xmlParentNode");
                    _getAll = CastHelper.ToBoolean(e.getArg("_getAll"));
                    _filterNodes = (XmlNodeList)e.getArg("_filterNodes");
                    _outputType = CastHelper.ObjectToInt(e.getArg("_outputType"));
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Dynamicweb\AxClass_DWService_Customer.xpp", @"Dynamics.AX.Application.DWService_Customer::add_Customers", 209);
            }
        }

        private string getElectronicAddress([In] long _party, [In] LogisticsLocationRoleType _logisticsLocationRoleType, [In] LogisticsElectronicAddressMethodType _logisticsElectronicAddressMethodType)
        {
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Dynamicweb\AxClass_DWService_Customer.xpp", @"Dynamics.AX.Application.DWService_Customer::getElectronicAddress", 235);
                DirPartyLocation dirPartyLoc = new DirPartyLocation();
                LogisticsLocation logisticsLoc = new LogisticsLocation();
                LogisticsElectronicAddress logisticsElecAddr = new LogisticsElectronicAddress();
                LogisticsLocationRole logisticsLocRole = new LogisticsLocationRole();
                LogisticsElectronicAddressRole logisticsElecAddrRole = new LogisticsElectronicAddressRole();
                logisticsLocRole = LogisticsLocationRole.findBytype(_logisticsLocationRoleType);
                dirPartyLoc.Find(dirPartyLoc.__tablehandle());
                dirPartyLoc.FirstOnly();
                DirPartyLocation __dirPartyLoc_1 = dirPartyLoc;
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(__dirPartyLoc_1, DirPartyLocation.__k_Party_ID), new valueNode(_party), 18)
                        , dirPartyLoc);
                logisticsLoc.Join(0, dirPartyLoc, logisticsLoc.__tablehandle());
                LogisticsLocation __logisticsLoc_2 = logisticsLoc;
                fieldExpr jsfieldExpr_0 = PredefinedFunctions.newFieldExpr(__logisticsLoc_2, PredefinedFunctions.Fieldname2id(__logisticsLoc_2.__tablehandle(), @"RecId"));
                DirPartyLocation __dirPartyLoc_3 = dirPartyLoc;
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(jsfieldExpr_0, PredefinedFunctions.newFieldExpr(__dirPartyLoc_3, DirPartyLocation.__k_Location_ID), 18)
                        , logisticsLoc);
                logisticsElecAddr.Join(0, logisticsLoc, logisticsElecAddr.__tablehandle());
                LogisticsElectronicAddress __logisticsElecAddr_4 = logisticsElecAddr;
                fieldExpr jsfieldExpr_1 = PredefinedFunctions.newFieldExpr(__logisticsElecAddr_4, LogisticsElectronicAddress.__k_Location_ID);
                LogisticsLocation __logisticsLoc_5 = logisticsLoc;
                binNode jsbinNode_0 = PredefinedFunctions.newBinNode(jsfieldExpr_1, PredefinedFunctions.newFieldExpr(__logisticsLoc_5, PredefinedFunctions.Fieldname2id(__logisticsLoc_5.__tablehandle(), @"RecId")), 18);
                LogisticsElectronicAddress __logisticsElecAddr_6 = logisticsElecAddr;
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(jsbinNode_0, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(__logisticsElecAddr_6, LogisticsElectronicAddress.__k_Type_ID), new valueNode((int)_logisticsElectronicAddressMethodType), 18), 13), logisticsElecAddr);
                logisticsElecAddrRole.Join(0, logisticsElecAddr, logisticsElecAddrRole.__tablehandle());
                LogisticsElectronicAddressRole __logisticsElecAddrRole_6 = logisticsElecAddrRole;
                fieldExpr jsfieldExpr_2 = PredefinedFunctions.newFieldExpr(__logisticsElecAddrRole_6, LogisticsElectronicAddressRole.__k_ElectronicAddress_ID);
                LogisticsElectronicAddress __logisticsElecAddr_7 = logisticsElecAddr;
                binNode jsbinNode_1 = PredefinedFunctions.newBinNode(jsfieldExpr_2, PredefinedFunctions.newFieldExpr(__logisticsElecAddr_7, PredefinedFunctions.Fieldname2id(__logisticsElecAddr_7.__tablehandle(), @"RecId")), 18);
                LogisticsElectronicAddressRole __logisticsElecAddrRole_8 = logisticsElecAddrRole;
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(jsbinNode_1, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(__logisticsElecAddrRole_8, LogisticsElectronicAddressRole.__k_LocationRole_ID), new valueNode(logisticsLocRole.RecId), 18), 13), logisticsElecAddrRole);
                dirPartyLoc.EndFind();
                return logisticsElecAddr.Locator;
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Dynamicweb\AxClass_DWService_Customer.xpp", @"Dynamics.AX.Application.DWService_Customer::getElectronicAddress", 235);
            }
        }

        private decimal calcTaxCust([In] CustTable _custTable)
        {
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Dynamicweb\AxClass_DWService_Customer.xpp", @"Dynamics.AX.Application.DWService_Customer::calcTaxCust", 256);
                TaxData taxData = new TaxData();
                TaxGroupData taxGroupData = new TaxGroupData();
                decimal totalTaxCustInForeignCurrency = 0m;
                taxGroupData.Search(taxGroupData.__tablehandle());
                TaxGroupData __taxGroupData_1 = taxGroupData;
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(__taxGroupData_1, TaxGroupData.__k_TaxGroup_ID), new valueNode(_custTable.TaxGroup), 18)
                        , taxGroupData);
                while (taxGroupData.NextRec())
                {
                    taxData.Find(taxData.__tablehandle());
                    taxData.FirstOnly();
                    TaxData __taxData_1 = taxData;
                    binNode jsbinNode_0 = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(__taxData_1, TaxData.__k_TaxCode_ID), new valueNode(taxGroupData.TaxCode), 18);
                    TaxData __taxData_2 = taxData;
                    notNode jsnotNode_0 = PredefinedFunctions.newNotNode(PredefinedFunctions.newFieldExpr(__taxData_2, TaxData.__k_TaxFromDate_ID));
                    TaxData __taxData_3 = taxData;
                    binNode jsbinNode_1 = PredefinedFunctions.newBinNode(jsnotNode_0, PredefinedFunctions.newNotNode(PredefinedFunctions.newFieldExpr(__taxData_3, TaxData.__k_TaxToDate_ID)), 14);
                    TaxData __taxData_4 = taxData;
                    binNode jsbinNode_2 = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(__taxData_4, TaxData.__k_TaxFromDate_ID), new valueNode(PredefinedFunctions.Today()), 17);
                    TaxData __taxData_5 = taxData;
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(jsbinNode_0, PredefinedFunctions.newBinNode(jsbinNode_1, PredefinedFunctions.newBinNode(jsbinNode_2, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(__taxData_5, TaxData.__k_TaxToDate_ID), new valueNode(PredefinedFunctions.Today()), 21), 13), 14), 13), taxData);
                    taxData.EndFind();
                    if (TaxOnItem.exist(@"Default", taxData.TaxCode))
                        totalTaxCustInForeignCurrency = decimal.Add(totalTaxCustInForeignCurrency, taxData.TaxValue);
                }
                return totalTaxCustInForeignCurrency;
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Dynamicweb\AxClass_DWService_Customer.xpp", @"Dynamics.AX.Application.DWService_Customer::calcTaxCust", 256);
            }
        }

        public static Stack<int> tt
        {
            get
            {
                DWService_Customer.__InitStaticFields();
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DWService_Customer).TypeHandle.Value, 2));
            }

            set
            {
                DWService_Customer.__InitStaticFields();
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DWService_Customer).TypeHandle.Value, 2), value);
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DWService_Customer), (object)this);
            }
        }

        public class DWService_CustomerCoCHelper
        {
            public static List<bw> constructList = new List<bw>();

            public static List<bx> add_CustomersList = new List<bx>();

            public static List<Type> add_CustomersTypeList = new List<Type>();

            [System.Diagnostics.DebuggerHidden]
            public static DWService_Customer sk(DWService_Customer instance, [In] int arg0, [In] bool arg1, [In] bool arg2, [In] Guid arg3, [In] string arg4)
            {
                Stack<int> cocStack = DWService_Customer.tt;
                if (cocStack != null && constructList != null && constructList.Count > 0)
                {
                    int index = 0;
                    index = cocStack.Peek();
                    if (index < constructList.Count)
                    {
                        bw invokeList = constructList[index];
                        int invokeArg0 = arg0;
                        bool invokeArg1 = arg1;
                        bool invokeArg2 = arg2;
                        System.Guid invokeArg3 = arg3;
                        string invokeArg4 = arg4;
                        Stack<int> invokeCocStack = cocStack;
                        invokeCocStack.Pop();
                        invokeCocStack.Push(index + 1);
                        return invokeList(invokeArg0, invokeArg1, invokeArg2, invokeArg3, invokeArg4);
                    }
                }

                return DWService_Customer.nj(arg0, arg1, arg2, arg3, arg4);
            }

            [System.Diagnostics.DebuggerHidden]
            public static void sl(DWService_Customer instance, XmlNode arg0, bool arg1, XmlNodeList arg2, int arg3)
            {
                Stack<int> cocStack = instance.add_CustomersCocStack;
                if (cocStack != null && add_CustomersList != null && cocStack.Count > 0)
                {
                    int index = 0;
                    index = cocStack.Peek();
                    if (index < add_CustomersList.Count)
                    {
                        while (index < add_CustomersTypeList.Count && !(instance.GetType().Equals(add_CustomersTypeList[index]) || instance.GetType().IsSubclassOf(add_CustomersTypeList[index])))
                        {
                            index++;
                        }

                        if (index < add_CustomersList.Count)
                        {
                            bx invokeList = add_CustomersList[index];
                            DWService_Customer invokeInstance = instance;
                            XmlNode invokeArg0 = arg0;
                            bool invokeArg1 = arg1;
                            XmlNodeList invokeArg2 = arg2;
                            int invokeArg3 = arg3;
                            Stack<int> invokeCocStack = cocStack;
                            invokeCocStack.Pop();
                            invokeCocStack.Push(index + 1);
                            invokeList(invokeInstance, invokeArg0, invokeArg1, invokeArg2, invokeArg3);
                            return;
                        }
                        else
                        {
                            cocStack.Pop();
                            cocStack.Push(index);
                        }
                    }
                }

                instance.nk(arg0, arg1, arg2, arg3);
            }
        }

        // Delegate Declarations
        public delegate void bx(DWService_Customer p0, XmlNode p1, bool p2, XmlNodeList p3, int p4);
        public delegate DWService_Customer bw(int p0, bool p1, bool p2, Guid p3, string p4);
    }
}
