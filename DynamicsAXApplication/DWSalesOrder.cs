namespace Dynamics.AX.Application
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using Microsoft.Dynamics.Ax.Xpp;
    
    [CompilerType(CompilerElementType.Class)]
    public class DWSalesOrder : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DWSalesOrderId;
        public XmlDocument xmlDocIn;
        public XmlDocument xmlDocOut;
        public string salesId;
        public string dwSalesId;
        public string custAccount;
        public NoYes shouldBeDeleted;
        public static XppPrePostDelegate preAdd_SalesHeader;
        public static XppPrePostDelegate postAdd_SalesHeader;
        public static XppPrePostDelegate preAdd_SalesLines;
        public static XppPrePostDelegate postAdd_SalesLines;
        public static XppPrePostDelegate preCreateSalesOrderLive;
        public static XppPrePostDelegate postCreateSalesOrderLive;
        public static XppPrePostDelegate preParmSalesId;
        public static XppPrePostDelegate postParmSalesId;
        public static XppPrePostDelegate preParmXmlDocIn;
        public static XppPrePostDelegate postParmXmlDocIn;
        public static XppPrePostDelegate prePostProcess;
        public static XppPrePostDelegate postPostProcess;
        public static XppPrePostDelegate prePutEcomOrderLive;
        public static XppPrePostDelegate postPutEcomOrderLive;
        public static XppPrePostDelegate preInitGetOrder;
        public static XppPrePostDelegate postInitGetOrder;
        public static XppPrePostDelegate preInitPutOrder;
        public static XppPrePostDelegate postInitPutOrder;
        private Stack<int> add_SalesHeaderStack;
        private Stack<int> add_SalesLinesStack;
        private Stack<int> createSalesOrderLiveStack;
        private Stack<int> parmSalesIdStack;
        private Stack<int> parmXmlDocInStack;
        private Stack<int> postProcessStack;
        private Stack<int> putEcomOrderLiveStack;
        
        [DebuggerHidden]
        protected DWSalesOrder()
        {
            this.__InitFields();
            if ((__shouldCallNew(typeof(DWSalesOrder))))
            {
                this.@new();
            }
        }
        
        [GeneratedCode("xppc", "7.0.0.0")]
        static DWSalesOrder()
        {
            try
            {
                __k_DWSalesOrderId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("DWSalesOrder");
            }
            catch (System.Exception x)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", x);
            }
            return;
        }
        
        private static void __InitStaticFields()
        {
            if (!__k_staticFieldsInitialized)
            {
                __k_staticFieldsInitialized = true;
            }
            return;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        protected static bool __k_staticFieldsInitialized
        {
            get
            {
                return CastHelper.ToBoolean(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DWSalesOrder).TypeHandle.Value, 1)));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DWSalesOrder).TypeHandle.Value, 1), value);
            }
        }
        
        public static Stack<int> initGetOrderStack
        {
            get
            {
                __InitStaticFields();
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DWSalesOrder).TypeHandle.Value, 2));
            }
            set
            {
                __InitStaticFields();
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DWSalesOrder).TypeHandle.Value, 2), value);
            }
        }
        
        public static Stack<int> initPutOrderStack
        {
            get
            {
                __InitStaticFields();
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DWSalesOrder).TypeHandle.Value, 3));
            }
            set
            {
                __InitStaticFields();
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DWSalesOrder).TypeHandle.Value, 3), value);
            }
        }
        
        private void __InitFields()
        {
            __InitStaticFields();
            this.salesId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
            this.dwSalesId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
            this.custAccount = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
            return;
        }
        
        public override int handle()
        {
            return __k_DWSalesOrderId;
        }
        
        [DebuggerStepThrough]
        protected override bool __shouldCallNew(System.Type c)
        {
            return (c == typeof(DWSalesOrder));
        }
        
        [GeneratedCode("xppc", "7.0.0.0")]
        protected void @new()
        {
            return;
        }
        
        [DebuggerHidden()]
        public virtual void add_SalesHeader([In] XmlNode _xmlParentNode)
        {
            try
            {
                if (this.add_SalesHeaderStack == null)
                {
                    this.add_SalesHeaderStack = new Stack<int>();
                }
                this.add_SalesHeaderStack.Push(0);
                DWSalesOrder.DWSalesOrderCoCHelper.callAdd_SalesHeader(this, _xmlParentNode);
            }
            finally
            {
                this.add_SalesHeaderStack.Pop();
            }
            
            return;
        }
        
        public void doAdd_SalesHeader([In] XmlNode _xmlParentNode)
        {
            XppPrePostArgs c = null;
            if ((DWSalesOrder.preAdd_SalesHeader != null || DWSalesOrder.postAdd_SalesHeader != null))
            {
                c = new XppPrePostArgs(this);
                if ((DWSalesOrder.preAdd_SalesHeader != null))
                {
                    c.addArg("_xmlParentNode", _xmlParentNode);
                    DWSalesOrder.preAdd_SalesHeader(c);
                    _xmlParentNode = (XmlNode)c.getArg("_xmlParentNode");
                }
            }
            
            XmlNode xmlElement = null;
            CustTable custTable = new CustTable();
            long partyCompanyClientId = 0;
            CustInvoiceJour custInvoiceJour = new CustInvoiceJour();
            CustInvoiceJour custInvoiceJourAll = new CustInvoiceJour();
            decimal priceWithVatTotal = 0;
            decimal shippingFee = 0;
            decimal salesTax = 0;
            object[] conFields = ContainerHelper.connull;
            LogisticsPostalAddress billingAddress = new LogisticsPostalAddress();
            SalesTable salesTable = new SalesTable();
            decimal amount = 0;
            
            salesTable = SalesTable.find(salesId);
            custTable = CustTable.find(salesTable.CustAccount);
            if (!string.IsNullOrEmpty(custTable.InvoiceAccount))
            {
                partyCompanyClientId = CustTable.find(custTable.InvoiceAccount).Party;
            }
            else
            {
                partyCompanyClientId = custTable.Party;
            }
            
            xmlElement = DWXmlHelper.addElement(_xmlParentNode, "item", "", "", "");
            DWXmlHelper.addAttribute(xmlElement, "table", "EcomOrders");
            if ((shouldBeDeleted == NoYes.No))
            {
                DWXmlHelper.add_Field(xmlElement, "OrderCreated", "TRUE");
                DWXmlHelper.add_Field(xmlElement, "OrderComplete", "TRUE");
            }
            else
            {
                DWXmlHelper.add_Field(xmlElement, "OrderCreated", "FALSE");
                DWXmlHelper.add_Field(xmlElement, "OrderComplete", "FALSE");
            }
            
            DWXmlHelper.add_Field(xmlElement, "OrderIntegrationOrderId", salesTable.SalesId);
            if (!string.IsNullOrEmpty((string)salesTable.getFieldValue("DWSalesId")))
            {
                DWXmlHelper.add_Field(xmlElement, "OrderId", (string)salesTable.getFieldValue("DWSalesId"));
                DWXmlHelper.add_Field(xmlElement, "OrderShopId", DWParameters.find().DWOrderSourceCodeWeb);
            }
            else
            {
                DWXmlHelper.add_Field(xmlElement, "OrderId", salesTable.SalesId);
                DWXmlHelper.add_Field(xmlElement, "OrderShopId", DWParameters.find().DWOrderSourceCodeNonWeb);
            }
            
            DWXmlHelper.add_Field(xmlElement, "OrderCurrencyCode", salesTable.CurrencyCode);
            DWXmlHelper.add_Field(xmlElement, "OrderDate", salesTable.createdDateTime);
            DWXmlHelper.add_Field(xmlElement, "OrderIsLedgerEntry", "False");
            DWXmlHelper.add_Field(xmlElement, "OrderPaymentMethod", salesTable.PaymMode);
            DWXmlHelper.add_Field(xmlElement, "OrderShippingMethodId", DlvMode.find(salesTable.DlvMode).Txt);
            DWXmlHelper.add_Field(xmlElement, "OrderShippingMethodName", (string)salesTable.getFieldValue("DWDvlModeName"));
            DWXmlHelper.add_Field(xmlElement, "OrderCustomerNumber", salesTable.CustAccount);
            DWXmlHelper.add_Field(xmlElement, "OrderCustomerEmail", salesTable.Email);
            DWXmlHelper.add_Field(xmlElement, "OrderCustomerFax", custTable.telefax());
            DWXmlHelper.add_Field(xmlElement, "OrderCustomerPhone", custTable.phone());
            DWXmlHelper.add_Field(xmlElement, "OrderDeliveryEmail", getElectronicAddress(custTable.Party, ExtensibleEnumValues.LogisticsLocationRoleType_Values.Delivery, ExtensibleEnumValues.LogisticsElectronicAddressMethodType_Values.Email));
            DWXmlHelper.add_Field(xmlElement, "OrderDeliveryPhone", getElectronicAddress(custTable.Party, ExtensibleEnumValues.LogisticsLocationRoleType_Values.Delivery, ExtensibleEnumValues.LogisticsElectronicAddressMethodType_Values.Phone));
            DWXmlHelper.add_Field(xmlElement, "OrderDeliveryFax", getElectronicAddress(custTable.Party, ExtensibleEnumValues.LogisticsLocationRoleType_Values.Delivery, ExtensibleEnumValues.LogisticsElectronicAddressMethodType_Values.Fax));
            if ((!(salesTable.SalesStatus == ExtensibleEnumValues.SalesStatus_Values.Invoiced)))
            {
                DWXmlHelper.add_Field(xmlElement, "OrderCustomerName", custTable.name());
                billingAddress = DirParty.findPostalAddressByRole(partyCompanyClientId, ExtensibleEnumValues.LogisticsLocationRoleType_Values.Invoice);
                if (billingAddress.RecId == 0)
                {
                    billingAddress = custTable.postalAddress();
                }
                DWAddressHelper.add_Address("OrderDelivery", LogisticsPostalAddress.findRecId(salesTable.DeliveryPostalAddress), xmlElement);
                DWXmlHelper.add_Field(xmlElement, "OrderDeliveryName", salesTable.DeliveryName);
                
                conFields = SalesTotals.displayFieldsServer(salesTable, ExtensibleEnumValues.SalesUpdate_Values.All, salesTable.CurrencyCode);
                add_ShippingFee(xmlElement, salesTable);
                amount = CastHelper.ObjectToReal(PlusHelper.Plus(PlusHelper.Plus(MinusHelper.Minus(PredefinedFunctions.qpeek(conFields, TradeTotals.posBalance()), PredefinedFunctions.qpeek(conFields, TradeTotals.posEndDisc())), PredefinedFunctions.qpeek(conFields, TradeTotals.posTaxTotal())), PredefinedFunctions.qpeek(conFields, TradeTotals.posMarkup())));
                DWXmlHelper.add_Field(xmlElement, "OrderPriceWithVat", amount);
                amount = CastHelper.ObjectToReal(PlusHelper.Plus(MinusHelper.Minus(PredefinedFunctions.qpeek(conFields, TradeTotals.posBalance()), PredefinedFunctions.qpeek(conFields, TradeTotals.posEndDisc())), PredefinedFunctions.qpeek(conFields, TradeTotals.posMarkup())));
                DWXmlHelper.add_Field(xmlElement, "OrderPriceWithoutVat", amount);
                amount = CastHelper.ObjectToReal(PlusHelper.Plus(MinusHelper.Minus(PredefinedFunctions.qpeek(conFields, TradeTotals.posBalance()), PredefinedFunctions.qpeek(conFields, TradeTotals.posEndDisc())), PredefinedFunctions.qpeek(conFields, TradeTotals.posTaxTotal())));
                DWXmlHelper.add_Field(xmlElement, "OrderPriceBeforeFeesWithVat", amount);
                amount = CastHelper.ObjectToReal(MinusHelper.Minus(PredefinedFunctions.qpeek(conFields, TradeTotals.posBalance()), PredefinedFunctions.qpeek(conFields, TradeTotals.posEndDisc())));
                DWXmlHelper.add_Field(xmlElement, "OrderPriceBeforeFeesWithoutVat", amount);
            }
            else if ((salesTable.SalesStatus == ExtensibleEnumValues.SalesStatus_Values.Invoiced))
            {
                custInvoiceJour.Find(custInvoiceJour.__tablehandle());
                custInvoiceJour.FirstOnly();
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(custInvoiceJour, CustInvoiceJour.__k_SalesId_ID), new valueNode(salesTable.SalesId), 18), custInvoiceJour);
                custInvoiceJour.EndFind();
                
                DWXmlHelper.add_Field(xmlElement, "OrderCustomerName", custInvoiceJour.invoiceName());
                DWAddressHelper.add_Address("OrderCustomer", LogisticsPostalAddress.findRecId(custInvoiceJour.InvoicePostalAddress), xmlElement);
                DWAddressHelper.add_Address("OrderDelivery", LogisticsPostalAddress.findRecId(custInvoiceJour.DeliveryPostalAddress), xmlElement);
                DWXmlHelper.add_Field(xmlElement, "OrderDeliveryName", custInvoiceJour.DeliveryName);
                
                priceWithVatTotal = 0;
                shippingFee = 0;
                salesTax = 0;
                custInvoiceJourAll.Search(custInvoiceJourAll.__tablehandle());
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(new valueNode(salesTable.SalesId), PredefinedFunctions.newFieldExpr(custInvoiceJourAll, CustInvoiceJour.__k_SalesId_ID), 18), custInvoiceJourAll);
                while (custInvoiceJourAll.NextRec())
                {
                    priceWithVatTotal = priceWithVatTotal + custInvoiceJourAll.InvoiceAmount;
                    shippingFee = shippingFee + custInvoiceJourAll.SumMarkup;
                    salesTax = salesTax + custInvoiceJourAll.SumTax;
                }
                
                add_ShippingFee(xmlElement, salesTable);
                DWXmlHelper.add_Field(xmlElement, "OrderPriceWithVat", priceWithVatTotal);
                DWXmlHelper.add_Field(xmlElement, "OrderPriceWithoutVat", priceWithVatTotal - salesTax);
                DWXmlHelper.add_Field(xmlElement, "OrderPriceBeforeFeesWithVat", priceWithVatTotal - shippingFee);
                DWXmlHelper.add_Field(xmlElement, "OrderPriceBeforeFeesWithoutVat", priceWithVatTotal - shippingFee - salesTax);
            }
            
            if ((DWSalesOrder.postAdd_SalesHeader != null))
            {
                c.setArg("_xmlParentNode", _xmlParentNode);
                c.setCalledWhen(XppEventHandlerCalledWhen.Post);
                DWSalesOrder.postAdd_SalesHeader(c);
                _xmlParentNode = (XmlNode)c.getArg("_xmlParentNode");
            }
            
            return;
        }
        
        [DebuggerHidden()]
        public virtual void add_SalesLines([In] XmlNode _xmlSalesLines)
        {
            try
            {
                if (this.add_SalesLinesStack == null)
                {
                    this.add_SalesLinesStack = new Stack<int>();
                }
                this.add_SalesLinesStack.Push(0);
                DWSalesOrder.DWSalesOrderCoCHelper.callAdd_SalesLines(this, _xmlSalesLines);
            }
            finally
            {
                this.add_SalesLinesStack.Pop();
            }
            
            return;
        }
        
        public void doAdd_SalesLines([In] XmlNode _xmlSalesLines)
        {
            XppPrePostArgs c = null;
            if ((DWSalesOrder.preAdd_SalesLines != null || DWSalesOrder.postAdd_SalesLines != null))
            {
                c = new XppPrePostArgs(this);
                if ((DWSalesOrder.preAdd_SalesLines != null))
                {
                    c.addArg("_xmlSalesLines", _xmlSalesLines);
                    DWSalesOrder.preAdd_SalesLines(c);
                    _xmlSalesLines = (XmlNode)c.getArg("_xmlSalesLines");
                }
            }
            
            XmlNode xmlElement = null;
            decimal lineTaxAmount = 0;
            decimal lineTaxAmountAfterDiscount = 0;
            decimal taxAmountCurTotal = 0;
            decimal orderDiscountTax = 0;
            decimal discountAmount = 0;
            object[] conFields = ContainerHelper.connull;
            TaxTmpWorkTransForm taxWorkTrans = null;
            SalesTotals salesTotals = null;
            TaxSales taxSales = null;
            SalesLine salesLine = new SalesLine();
            SalesTable salesTable = SalesTable.find(salesId);
            
            salesTotals = SalesTotals.construct(salesTable);
            salesTotals.calc();
            taxSales = (TaxSales)salesTotals.tax();
            taxWorkTrans = TaxTmpWorkTransForm.construct();
            taxWorkTrans.parmTaxObject(taxSales);
            
            string orderId = string.IsNullOrEmpty((string)salesTable.getFieldValue("DWSalesId")) ? salesTable.SalesId : (string)salesTable.getFieldValue("DWSalesId");
            
            salesLine.Search(salesLine.__tablehandle());
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(salesLine, SalesLine.__k_SalesId_ID), new valueNode(salesTable.SalesId), 18), salesLine);
            while (salesLine.NextRec())
            {
                xmlElement = DWXmlHelper.addElement(_xmlSalesLines, "item", "", "", "");
                DWXmlHelper.addAttribute(xmlElement, "table", "EcomOrderLines");
                
                taxWorkTrans.updateTaxShowTaxesSourceSingleLine(SalesLine.__k_SalesLineId, salesLine.RecId, true);
                
                lineTaxAmount = Tax.calcTaxAmount(salesLine.TaxGroup, salesLine.TaxItemGroup, PredefinedFunctions.systemdateget(), salesLine.CurrencyCode, salesLine.SalesQty * salesLine.SalesPrice, ExtensibleEnumValues.TaxModuleType_Values.Sales);
                lineTaxAmountAfterDiscount = Tax.calcTaxAmount(salesLine.TaxGroup, salesLine.TaxItemGroup, PredefinedFunctions.systemdateget(), salesLine.CurrencyCode, salesLine.LineAmount, ExtensibleEnumValues.TaxModuleType_Values.Sales);
                taxAmountCurTotal = taxWorkTrans.parmTaxAmountCurTotal();
                orderDiscountTax = orderDiscountTax + (lineTaxAmountAfterDiscount - taxAmountCurTotal);
                
                string lineId = string.IsNullOrEmpty((string)salesLine.getFieldValue("DWOrderLineId")) ? PredefinedFunctions.int642str(salesLine.RecId) : (string)salesLine.getFieldValue("DWOrderLineId");
                
                DWXmlHelper.add_Field(xmlElement, "OrderLineOrderId", orderId);
                DWXmlHelper.add_Field(xmlElement, "OrderLineId", lineId);
                DWXmlHelper.add_Field(xmlElement, "OrderLineParentLineId", "");
                DWXmlHelper.add_Field(xmlElement, "OrderLineProductId", salesLine.ItemId);
                DWXmlHelper.add_Field(xmlElement, "OrderLineProductNumber", salesLine.ItemId);
                DWXmlHelper.add_Field(xmlElement, "OrderLineProductName", PredefinedFunctions.Substr(salesLine.Name, 1, 255));
                DWXmlHelper.add_Field(xmlElement, "OrderLineProductVariantId", "");
                DWXmlHelper.add_Field(xmlElement, "OrderLineQuantity", salesLine.SalesQty);
                DWXmlHelper.add_Field(xmlElement, "OrderLineType", PredefinedFunctions.int2str(0));
                DWXmlHelper.add_Field(xmlElement, "OrderLinePriceWithoutVat", salesLine.SalesQty * salesLine.SalesPrice);
                DWXmlHelper.add_Field(xmlElement, "OrderLineUnitPriceWithoutVat", salesLine.SalesPrice);
                DWXmlHelper.add_Field(xmlElement, "OrderLinePriceWithVat", salesLine.SalesQty * salesLine.SalesPrice + lineTaxAmount);
                DWXmlHelper.add_Field(xmlElement, "OrderLineUnitPriceWithVat", salesLine.SalesPrice + lineTaxAmount / salesLine.SalesQty);
                DWXmlHelper.add_Field(xmlElement, "OrderLinePriceVat", lineTaxAmount);
                DWXmlHelper.add_Field(xmlElement, "OrderLineUnitPriceVat", lineTaxAmount / salesLine.SalesQty);
                DWXmlHelper.add_Field(xmlElement, "NetPrice", salesLine.SalesPrice);
                DWXmlHelper.add_Field(xmlElement, "OrderLineTypeName", "Product");
                DWXmlHelper.add_Field(xmlElement, "OrderLineBom", "FALSE");
                DWXmlHelper.add_Field(xmlElement, "OrderLineBomItemId", "");
                DWXmlHelper.add_Field(xmlElement, "OrderLineGiftCardCode", "");
                DWXmlHelper.add_Field(xmlElement, "OrderLineIsGiftCardDiscount", "FALSE");
                DWXmlHelper.add_Field(xmlElement, "OrderLineFieldValues", "");
                
                discountAmount = salesLine.SalesQty * salesLine.SalesPrice - salesLine.LineAmount;
                if (discountAmount != 0)
                {
                    xmlElement = DWXmlHelper.addElement(_xmlSalesLines, "item", "", "", "");
                    DWXmlHelper.addAttribute(xmlElement, "table", "EcomOrderLines");
                    DWXmlHelper.add_Field(xmlElement, "OrderLineOrderId", orderId);
                    DWXmlHelper.add_Field(xmlElement, "OrderLineId", lineId + "_1");
                    DWXmlHelper.add_Field(xmlElement, "OrderLineParentLineId", lineId);
                    DWXmlHelper.add_Field(xmlElement, "OrderLineProductId", salesLine.ItemId);
                    DWXmlHelper.add_Field(xmlElement, "OrderLineProductNumber", salesLine.ItemId);
                    DWXmlHelper.add_Field(xmlElement, "OrderLineProductName", "Order line discount");
                    DWXmlHelper.add_Field(xmlElement, "OrderLineProductVariantId", "");
                    DWXmlHelper.add_Field(xmlElement, "OrderLineQuantity", "1");
                    DWXmlHelper.add_Field(xmlElement, "OrderLineType", PredefinedFunctions.int2str(3));
                    DWXmlHelper.add_Field(xmlElement, "OrderLinePriceWithoutVat", -discountAmount);
                    DWXmlHelper.add_Field(xmlElement, "OrderLineUnitPriceWithoutVat", -discountAmount);
                    DWXmlHelper.add_Field(xmlElement, "OrderLinePriceWithVat", -discountAmount - (lineTaxAmount - lineTaxAmountAfterDiscount));
                    DWXmlHelper.add_Field(xmlElement, "OrderLineUnitPriceWithVat", -discountAmount - (lineTaxAmount - lineTaxAmountAfterDiscount));
                    DWXmlHelper.add_Field(xmlElement, "OrderLinePriceVat", -(lineTaxAmount - lineTaxAmountAfterDiscount));
                    DWXmlHelper.add_Field(xmlElement, "OrderLineUnitPriceVat", -(lineTaxAmount - lineTaxAmountAfterDiscount));
                    DWXmlHelper.add_Field(xmlElement, "NetPrice", "");
                    DWXmlHelper.add_Field(xmlElement, "OrderLineTypeName", "ProductDiscount");
                    DWXmlHelper.add_Field(xmlElement, "OrderLineBom", "FALSE");
                    DWXmlHelper.add_Field(xmlElement, "OrderLineBomItemId", "");
                    DWXmlHelper.add_Field(xmlElement, "OrderLineGiftCardCode", "");
                    DWXmlHelper.add_Field(xmlElement, "OrderLineIsGiftCardDiscount", "FALSE");
                    DWXmlHelper.add_Field(xmlElement, "OrderLineFieldValues", "");
                }
            }
            
            conFields = SalesTotals.displayFieldsServer(salesTable, ExtensibleEnumValues.SalesUpdate_Values.All, salesTable.CurrencyCode);
            discountAmount = CastHelper.ObjectToReal(PredefinedFunctions.qpeek(conFields, TradeTotals.posEndDisc()));
            if (discountAmount != 0)
            {
                xmlElement = DWXmlHelper.addElement(_xmlSalesLines, "item", "", "", "");
                DWXmlHelper.addAttribute(xmlElement, "table", "EcomOrderLines");
                DWXmlHelper.add_Field(xmlElement, "OrderLineOrderId", orderId);
                DWXmlHelper.add_Field(xmlElement, "OrderLineId", orderId + "_1");
                DWXmlHelper.add_Field(xmlElement, "OrderLineParentLineId", "");
                DWXmlHelper.add_Field(xmlElement, "OrderLineProductId", "");
                DWXmlHelper.add_Field(xmlElement, "OrderLineProductNumber", "");
                DWXmlHelper.add_Field(xmlElement, "OrderLineProductName", "Order discount");
                DWXmlHelper.add_Field(xmlElement, "OrderLineProductVariantId", "");
                DWXmlHelper.add_Field(xmlElement, "OrderLineQuantity", "1");
                DWXmlHelper.add_Field(xmlElement, "OrderLineType", PredefinedFunctions.int2str(1));
                DWXmlHelper.add_Field(xmlElement, "OrderLinePriceWithoutVat", -discountAmount);
                DWXmlHelper.add_Field(xmlElement, "OrderLineUnitPriceWithoutVat", -discountAmount);
                DWXmlHelper.add_Field(xmlElement, "OrderLinePriceWithVat", -discountAmount - orderDiscountTax);
                DWXmlHelper.add_Field(xmlElement, "OrderLineUnitPriceWithVat", -discountAmount - orderDiscountTax);
                DWXmlHelper.add_Field(xmlElement, "OrderLinePriceVat", -orderDiscountTax);
                DWXmlHelper.add_Field(xmlElement, "OrderLineUnitPriceVat", -orderDiscountTax);
                DWXmlHelper.add_Field(xmlElement, "NetPrice", "");
                DWXmlHelper.add_Field(xmlElement, "OrderLineTypeName", "Discount");
                DWXmlHelper.add_Field(xmlElement, "OrderLineBom", "FALSE");
                DWXmlHelper.add_Field(xmlElement, "OrderLineBomItemId", "");
                DWXmlHelper.add_Field(xmlElement, "OrderLineGiftCardCode", "");
                DWXmlHelper.add_Field(xmlElement, "OrderLineIsGiftCardDiscount", "FALSE");
                DWXmlHelper.add_Field(xmlElement, "OrderLineFieldValues", "");
            }
            
            if ((DWSalesOrder.postAdd_SalesLines != null))
            {
                c.setArg("_xmlSalesLines", _xmlSalesLines);
                c.setCalledWhen(XppEventHandlerCalledWhen.Post);
                DWSalesOrder.postAdd_SalesLines(c);
                _xmlSalesLines = (XmlNode)c.getArg("_xmlSalesLines");
            }
            
            return;
        }
        
        private void add_ShippingFee([In] XmlNode _xmlNode, [In] SalesTable _salesTable)
        {
            decimal shippingFees = 0;
            object[] conShippingFeeFields = ContainerHelper.connull;
            CustInvoiceJour custInvoiceJour = new CustInvoiceJour();
            
            if ((!(_salesTable.SalesStatus == ExtensibleEnumValues.SalesStatus_Values.Invoiced)))
            {
                conShippingFeeFields = SalesTotals.displayFieldsServer(_salesTable, ExtensibleEnumValues.SalesUpdate_Values.All, _salesTable.CurrencyCode);
                DWXmlHelper.add_Field(_xmlNode, "OrderShippingFee", PredefinedFunctions.qpeek(conShippingFeeFields, TradeTotals.posMarkup()));
                DWXmlHelper.add_Field(_xmlNode, "OrderShippingFeeWithVat", PredefinedFunctions.qpeek(conShippingFeeFields, TradeTotals.posMarkup()));
                DWXmlHelper.add_Field(_xmlNode, "OrderShippingFeeWithoutVat", PredefinedFunctions.qpeek(conShippingFeeFields, TradeTotals.posMarkup()));
            }
            else
            {
                shippingFees = 0;
                custInvoiceJour.Search(custInvoiceJour.__tablehandle());
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(new valueNode(_salesTable.SalesId), PredefinedFunctions.newFieldExpr(custInvoiceJour, CustInvoiceJour.__k_SalesId_ID), 18), custInvoiceJour);
                while (custInvoiceJour.NextRec())
                {
                    shippingFees = shippingFees + custInvoiceJour.SumMarkup;
                }
                DWXmlHelper.add_Field(_xmlNode, "OrderShippingFee", shippingFees);
                DWXmlHelper.add_Field(_xmlNode, "OrderShippingFeeWithVat", shippingFees);
                DWXmlHelper.add_Field(_xmlNode, "OrderShippingFeeWithoutVat", shippingFees);
            }
            
            return;
        }
        
        [DebuggerHidden()]
        public virtual void createSalesOrderLive()
        {
            try
            {
                if (this.createSalesOrderLiveStack == null)
                {
                    this.createSalesOrderLiveStack = new Stack<int>();
                }
                this.createSalesOrderLiveStack.Push(0);
                DWSalesOrder.DWSalesOrderCoCHelper.callCreateSalesOrderLive(this);
            }
            finally
            {
                this.createSalesOrderLiveStack.Pop();
            }
            
            return;
        }
        
        public void doCreateSalesOrderLive()
        {
            XppPrePostArgs c = null;
            if ((DWSalesOrder.preCreateSalesOrderLive != null || DWSalesOrder.postCreateSalesOrderLive != null))
            {
                c = new XppPrePostArgs(this);
                if ((DWSalesOrder.preCreateSalesOrderLive != null))
                {
                    DWSalesOrder.preCreateSalesOrderLive(c);
                }
            }
            
            string path = "/tables[@source=\"LiveIntegration\"]/table[@tableName=\"EcomOrders\"]/item[@table=\"EcomOrders\"]/";
            string path_OrderId = path + "column[@columnName='OrderId']";
            string path_OrderCustomerAccessUserExternalId = path + "column[@columnName='OrderCustomerAccessUserExternalId']";
            string path_OrderDeliveryEmail = path + "column[@columnName='OrderDeliveryEmail']";
            string path_OrderPaymentMethodName = path + "column[@columnName='OrderPaymentMethodName']";
            string path_OrderShippingMethodName = path + "column[@columnName='OrderShippingMethodName']";
            string path_OrderDeliveryName = path + "column[@columnName='OrderDeliveryName']";
            string pathLines = "/tables[@source=\"LiveIntegration\"]/table[@tableName=\"EcomOrderLines\"]/item[@table=\"EcomOrderLines\"]";
            SalesTable salesTable = new SalesTable();
            CustTable custTable = new CustTable();
            SalesLine salesLine = new SalesLine();
            string inventLocationFixed = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
            InventDim inventDim = new InventDim();
            InventTable inventTable = new InventTable();
            MCRInventTable mCRInventTable = new MCRInventTable();
            MarkupTrans markupTrans = new MarkupTrans();
            MarkupTable markupTable = new MarkupTable();
            decimal shippingFee = 0;
            string shippingFeeText = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
            XmlNodeList nodeList = null;
            List dlvModeList = null;
            string dlvModeName = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
            string dlvModeId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
            ListIterator listIterator = null;
            int lineIndex = 0;
            LogisticsPostalAddress logisticsPostalAddress = new LogisticsPostalAddress();
            LogisticsPostalAddress existingAddress = new LogisticsPostalAddress();
            LogisticsLocation logisticsLocation = new LogisticsLocation();
            DirPartyPostalAddressView dirPartyPostalAddressView = new DirPartyPostalAddressView();
            DirPartyLocation dirPartyLocation = new DirPartyLocation();
            DirPartyLocationRole dirPartyLocationRole = new DirPartyLocationRole();
            string addressLine = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
            string countryCode = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
            LogisticsAddressCountryRegionTranslation logisticsAddressCountryRegionTranslation = new LogisticsAddressCountryRegionTranslation();
            object[] conRoles = ContainerHelper.connull;
            DirParty dirParty = null;
            LogisticsLocationRole locationRole = new LogisticsLocationRole();
            LogisticsLocationRole deliveryRole = new LogisticsLocationRole();
            LogisticsLocationRole webDeliveryRole = new LogisticsLocationRole();
            bool createShippingFee = false;
            
            dwSalesId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(DWXmlHelper.getTextFromNode(xmlDocIn, path_OrderId), "DWSalesId");
            custAccount = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(DWXmlHelper.getTextFromNode(xmlDocIn, path_OrderCustomerAccessUserExternalId), "CustAccount");
            if (EqualHelper.Equal(PredefinedFunctions.Strupr(custAccount), "ANONYMOUS"))
            {
                custAccount = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(DWParameters.find().AnonymousUserSharedAcct, "CustAccount");
            }
            
            salesTable.Find(salesTable.__tablehandle());
            salesTable.FirstOnly();
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(salesTable, PredefinedFunctions.Fieldname2id(salesTable.__tablehandle(), "DWSalesId")), new valueNode(dwSalesId), 18), salesTable);
            salesTable.EndFind();
            
            if (salesTable.RecId != 0)
            {
                salesId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(salesTable.SalesId, "SalesId");
            }
            else
            {
                PredefinedFunctions.ttsbegin();
                salesId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(NumberSeq.newGetNum(SalesParameters.numRefSalesId()).num(), "SalesId");
                custTable = CustTable.find(custAccount);
                if (!TrueFalseHelper.TrueFalse(custTable))
                {
                    throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt("CalculateOrder: Customer account %1 does not exist.", new object[] { custAccount })));
                }
                
                shouldBeDeleted = EqualHelper.Equal(DWXmlHelper.getTextFromNode(xmlDocIn, "/tables/table/item/column[@columnName='CreateOrder']"), "True") ? NoYes.No : NoYes.Yes;
                salesTable.initValue(shouldBeDeleted == NoYes.No ? SalesParameters.find().OrderType : ExtensibleEnumValues.SalesType_Values.Journal);
                salesTable.SalesId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(salesId, "SalesIdBase");
                salesTable.setFieldValue("DWSalesId", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(dwSalesId, "DWSalesId"));
                salesTable.CustAccount = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(custAccount, "CustAccount");
                salesTable.initFromCustTable();
                salesTable.modifiedField(SalesTable.__k_InventSiteId_ID);
                salesTable.Email = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(DWXmlHelper.getTextFromNode(xmlDocIn, path_OrderDeliveryEmail), "Email");
                salesTable.PaymMode = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(DWXmlHelper.getTextFromNode(xmlDocIn, path_OrderPaymentMethodName), "CustPaymMode");
                
                dlvModeName = DWXmlHelper.getTextFromNode(xmlDocIn, path_OrderShippingMethodName);
                salesTable.setFieldValue("DWDvlModeName", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(dlvModeName, "DWDvlModeName"));
                if (!string.IsNullOrEmpty(dlvModeName))
                {
                    dlvModeList = Global.strSplit(DWXmlHelper.getTextFromNode(xmlDocIn, path_OrderShippingMethodName), "|");
                    listIterator = new ListIterator(dlvModeList);
                    if (listIterator.More())
                    {
                        dlvModeId = CastHelper.ObjectToString(listIterator.Value());
                    }
                    if (DlvMode.checkExist(dlvModeId))
                    {
                        salesTable.DlvMode = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(dlvModeId, "CustDlvModeId");
                    }
                }
                if (string.IsNullOrEmpty(salesTable.DlvMode))
                {
                    salesTable.DlvMode = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(custTable.DlvMode, "CustDlvModeId");
                }
                
                logisticsPostalAddress.SetNullCursor();
                logisticsPostalAddress.initValue();
                logisticsPostalAddress.Street = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(DWXmlHelper.getTextFromNode(xmlDocIn, path + "column[@columnName='OrderDeliveryAddress']"), "LogisticsAddressStreet");
                addressLine = DWXmlHelper.getTextFromNode(xmlDocIn, path + "column[@columnName='OrderDeliveryAddress2']");
                if (!string.IsNullOrEmpty(addressLine))
                {
                    logisticsPostalAddress.Street = logisticsPostalAddress.Street + Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringConcatenated("\r\n" + addressLine, "LogisticsAddressStreet", logisticsPostalAddress.Street);
                }
                addressLine = DWXmlHelper.getTextFromNode(xmlDocIn, path + "column[@columnName='OrderDeliveryHouseNumber']");
                if (!string.IsNullOrEmpty(addressLine))
                {
                    logisticsPostalAddress.Street = logisticsPostalAddress.Street + Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringConcatenated("\r\n" + "Bldg/Rm" + addressLine, "LogisticsAddressStreet", logisticsPostalAddress.Street);
                }
                logisticsPostalAddress.ZipCode = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(DWXmlHelper.getTextFromNode(xmlDocIn, path + "column[@columnName='OrderDeliveryZip']"), "LogisticsAddressZipCodeId");
                logisticsPostalAddress.City = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(DWXmlHelper.getTextFromNode(xmlDocIn, path + "column[@columnName='OrderDeliveryCity']"), "LogisticsAddressCityName");
                logisticsPostalAddress.State = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(DWXmlHelper.getTextFromNode(xmlDocIn, path + "column[@columnName='OrderDeliveryState']"), "LogisticsAddressStateId");
                countryCode = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(DWXmlHelper.getTextFromNode(xmlDocIn, path + "column[@columnName='OrderDeliveryCountryCode']"), "LogisticsAddressCountryRegionShortName");
                if ((!string.IsNullOrEmpty(countryCode)))
                {
                    logisticsAddressCountryRegionTranslation.Find(logisticsAddressCountryRegionTranslation.__tablehandle());
                    FieldList aggregationFields = new FieldList();
                    aggregationFields.Add(LogisticsAddressCountryRegionTranslation.__k_CountryRegionId_ID, 0);
                    logisticsAddressCountryRegionTranslation.AggregationList(aggregationFields);
                    logisticsAddressCountryRegionTranslation.FirstOnly();
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(logisticsAddressCountryRegionTranslation, LogisticsAddressCountryRegionTranslation.__k_ShortName_ID), new valueNode(countryCode), 18), logisticsAddressCountryRegionTranslation);
                    logisticsAddressCountryRegionTranslation.EndFind();
                    logisticsPostalAddress.CountryRegionId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(logisticsAddressCountryRegionTranslation.CountryRegionId, "LogisticsAddressCountryRegionId");
                    if (string.IsNullOrEmpty(logisticsPostalAddress.CountryRegionId))
                    {
                        logisticsPostalAddress.CountryRegionId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(DWParameters.find().UserDefaultCountry, "LogisticsAddressCountryRegionId");
                    }
                }
                
                deliveryRole = LogisticsLocationRole.findBytype(ExtensibleEnumValues.LogisticsLocationRoleType_Values.Delivery);
                existingAddress.Find(existingAddress.__tablehandle());
                existingAddress.FirstOnly();
                logisticsLocation.Join(2, existingAddress, logisticsLocation.__tablehandle());
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(logisticsLocation, PredefinedFunctions.Fieldname2id(logisticsLocation.__tablehandle(), "RecId")), PredefinedFunctions.newFieldExpr(existingAddress, LogisticsPostalAddress.__k_Location_ID), 18), logisticsLocation);
                locationRole.Join(2, logisticsLocation, locationRole.__tablehandle());
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(locationRole, LogisticsLocationRole.__k_Type_ID), new valueNode((int)ExtensibleEnumValues.LogisticsLocationRoleType_Values.Delivery), 18), locationRole);
                dirPartyLocation.Join(2, locationRole, dirPartyLocation.__tablehandle());
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(dirPartyLocation, DirPartyLocation.__k_Location_ID), PredefinedFunctions.newFieldExpr(logisticsLocation, PredefinedFunctions.Fieldname2id(logisticsLocation.__tablehandle(), "RecId")), 18), PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(dirPartyLocation, DirPartyLocation.__k_Party_ID), new valueNode(custTable.Party), 18), 13), dirPartyLocation);
                dirPartyLocationRole.Join(2, dirPartyLocation, dirPartyLocationRole.__tablehandle());
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(dirPartyLocationRole, DirPartyLocationRole.__k_PartyLocation_ID), PredefinedFunctions.newFieldExpr(dirPartyLocation, PredefinedFunctions.Fieldname2id(dirPartyLocation.__tablehandle(), "RecId")), 18), PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(dirPartyLocationRole, DirPartyLocationRole.__k_LocationRole_ID), new valueNode(deliveryRole.RecId), 18), 13), dirPartyLocationRole);
                FieldList orderByFields = new FieldList();
                orderByFields.Add(PredefinedFunctions.Fieldname2id(existingAddress.__tablehandle(), "recId"), 0);
                existingAddress.Order(orderByFields);
                existingAddress.EndFind();
                
                if (EqualHelper.Equal(existingAddress.Street, logisticsPostalAddress.Street)
                    && EqualHelper.Equal(existingAddress.City, logisticsPostalAddress.City)
                    && EqualHelper.Equal(existingAddress.County, logisticsPostalAddress.County)
                    && EqualHelper.Equal(existingAddress.State, logisticsPostalAddress.State)
                    && EqualHelper.Equal(existingAddress.ZipCode, logisticsPostalAddress.ZipCode))
                {
                    salesTable.DeliveryPostalAddress = existingAddress.RecId;
                }
                else
                {
                    webDeliveryRole.Find(webDeliveryRole.__tablehandle());
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(webDeliveryRole, LogisticsLocationRole.__k_Name_ID), new valueNode("Web delivery"), 18), webDeliveryRole);
                    webDeliveryRole.EndFind();
                    long webDeliveryRoleRecId = webDeliveryRole.RecId;
                    
                    existingAddress.Find(existingAddress.__tablehandle());
                    existingAddress.FirstOnly();
                    logisticsLocation.Join(2, existingAddress, logisticsLocation.__tablehandle());
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(logisticsLocation, PredefinedFunctions.Fieldname2id(logisticsLocation.__tablehandle(), "RecId")), PredefinedFunctions.newFieldExpr(existingAddress, LogisticsPostalAddress.__k_Location_ID), 18), logisticsLocation);
                    webDeliveryRole.Join(2, logisticsLocation, webDeliveryRole.__tablehandle());
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(webDeliveryRole, PredefinedFunctions.Fieldname2id(webDeliveryRole.__tablehandle(), "RecId")), new valueNode(webDeliveryRoleRecId), 18), webDeliveryRole);
                    dirPartyLocation.Join(2, webDeliveryRole, dirPartyLocation.__tablehandle());
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(dirPartyLocation, DirPartyLocation.__k_Location_ID), PredefinedFunctions.newFieldExpr(logisticsLocation, PredefinedFunctions.Fieldname2id(logisticsLocation.__tablehandle(), "RecId")), 18), PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(dirPartyLocation, DirPartyLocation.__k_Party_ID), new valueNode(custTable.Party), 18), 13), dirPartyLocation);
                    dirPartyLocationRole.Join(2, dirPartyLocation, dirPartyLocationRole.__tablehandle());
                    PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(dirPartyLocationRole, DirPartyLocationRole.__k_PartyLocation_ID), PredefinedFunctions.newFieldExpr(dirPartyLocation, PredefinedFunctions.Fieldname2id(dirPartyLocation.__tablehandle(), "RecId")), 18), PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(dirPartyLocationRole, DirPartyLocationRole.__k_LocationRole_ID), PredefinedFunctions.newFieldExpr(webDeliveryRole, PredefinedFunctions.Fieldname2id(webDeliveryRole.__tablehandle(), "RecId")), 18), 13), dirPartyLocationRole);
                    FieldList webOrderByFields = new FieldList();
                    webOrderByFields.Add(PredefinedFunctions.Fieldname2id(existingAddress.__tablehandle(), "recId"), 0);
                    existingAddress.Order(webOrderByFields);
                    existingAddress.EndFind();
                    
                    if (EqualHelper.Equal(existingAddress.Street, logisticsPostalAddress.Street)
                        && EqualHelper.Equal(existingAddress.City, logisticsPostalAddress.City)
                        && EqualHelper.Equal(existingAddress.County, logisticsPostalAddress.County)
                        && EqualHelper.Equal(existingAddress.State, logisticsPostalAddress.State)
                        && EqualHelper.Equal(existingAddress.ZipCode, logisticsPostalAddress.ZipCode))
                    {
                        salesTable.DeliveryPostalAddress = existingAddress.RecId;
                    }
                    else
                    {
                        dirPartyPostalAddressView.LocationName = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(DWXmlHelper.getTextFromNode(xmlDocIn, path + "column[@columnName='OrderDeliveryName']"), "Description");
                        dirPartyPostalAddressView.IsPrimary = NoYes.No;
                        dirPartyPostalAddressView.initFromPostalAddress(logisticsPostalAddress);
                        dirPartyPostalAddressView.Party = custTable.Party;
                        dirParty = DirParty.constructFromPartyRecId(custTable.Party);
                        object[] roleContainer = new object[1];
                        PredefinedFunctions.AddToContainer(webDeliveryRoleRecId, 0, roleContainer);
                        conRoles = roleContainer;
                        dirPartyPostalAddressView = dirParty.createOrUpdatePostalAddress(dirPartyPostalAddressView, conRoles);
                        salesTable.DeliveryPostalAddress = dirPartyPostalAddressView._RecId_LogisticsPostalAddress;
                    }
                }
                
                salesTable.DeliveryName = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(DWXmlHelper.getTextFromNode(xmlDocIn, path_OrderDeliveryName), "LogisticsDeliveryName");
                salesTable.ShipCarrierDeliveryContact = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(DWXmlHelper.getTextFromNode(xmlDocIn, path_OrderDeliveryName), "Name");
                if (!salesTable.validateWrite())
                {
                    throw XppExceptions.Throw((int)XppExceptionType.Error);
                }
                
                markupTable = MarkupTable.find(MarkupModuleType.Cust, DWParameters.find().DefaultMarkupCode);
                shippingFeeText = DWXmlHelper.getTextFromNode(xmlDocIn, path + "column[@columnName='OrderShippingFee']");
                shippingFee = PredefinedFunctions.Str2Num(shippingFeeText);
                if (!string.IsNullOrEmpty(shippingFeeText) && !string.IsNullOrEmpty(dlvModeName))
                {
                    createShippingFee = true;
                }
                salesTable.insert(createShippingFee);
                if (createShippingFee)
                {
                    if (!TrueFalseHelper.TrueFalse(markupTable))
                    {
                        throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt("Default charges code is not valid. Check AX Dynamicweb parameters", new object[0])));
                    }
                    markupTrans.initFromMarkupTable(markupTable);
                    markupTrans.initFromSalesTable(salesTable);
                    markupTrans.TransTableId = SalesTable.__k_SalesTableId;
                    markupTrans.TransRecId = salesTable.RecId;
                    markupTrans.LineNum = MarkupTrans.lastLineNum(SalesTable.__k_SalesTableId, salesTable.RecId) + 1;
                    markupTrans.Value = shippingFee;
                    markupTrans.insert();
                }
                
                nodeList = xmlDocIn.selectNodes(pathLines);
                for (lineIndex = 0; lineIndex < nodeList.length(); lineIndex++)
                {
                    string lineType = DWXmlHelper.getTextFromNode(nodeList.item(lineIndex), "column[@columnName='OrderLineType']");
                    if (!EqualHelper.Equal(lineType, "0") && !EqualHelper.Equal(lineType, "2"))
                    {
                        continue;
                    }
                    
                    inventTable = InventTable.find(DWXmlHelper.getTextFromNode(nodeList.item(lineIndex), "column[@columnName='OrderLineProductId']"));
                    if (!TrueFalseHelper.TrueFalse(inventTable))
                    {
                        throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt("Item %1 does not exist", new object[] { DWXmlHelper.getTextFromNode(nodeList.item(lineIndex), "column[@columnName='OrderLineProductId']") })));
                    }
                    
                    mCRInventTable = MCRInventTable.findByItemId(inventTable.ItemId);
                    if (mCRInventTable.DropShipment != NoYes.No && !string.IsNullOrEmpty(mCRInventTable.DefaultDropShipmentWarehouse))
                    {
                        inventLocationFixed = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(mCRInventTable.DefaultDropShipmentWarehouse, "InventLocationId");
                    }
                    else
                    {
                        inventLocationFixed = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(custTable.InventLocation, "InventLocationId");
                    }
                    inventDim.InventSiteId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(InventLocation.find(inventLocationFixed).InventSiteId, "InventSiteId");
                    inventDim.InventLocationId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(inventLocationFixed, "InventLocationId");
                    inventDim = InventDim.findOrCreate(inventDim);
                    
                    salesLine.Clear();
                    salesLine.SalesId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(salesId, "SalesIdBase");
                    salesLine.ItemId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(inventTable.ItemId, "ItemIdSmall");
                    salesLine.InventDimId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(inventDim.inventDimId, "InventDimId");
                    salesLine.SalesQty = PredefinedFunctions.Str2Num(DWXmlHelper.getTextFromNode(nodeList.item(lineIndex), "column[@columnName='OrderLineQuantity']"));
                    salesLine.setFieldValue("DWOrderLineId", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(DWXmlHelper.getTextFromNode(nodeList.item(lineIndex), "column[@columnName='OrderLineId']"), "DWOrderLineId"));
                    salesLine.SalesUnit = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(inventTable.salesUnitId(), "SalesUnit");
                    salesLine.initFromInventTable(inventTable);
                    salesLine.createLine(true, true, true, true, true, true, false, false, true, true);
                }
                
                SalesTable.find(salesId).updateFinalDisc();
                PredefinedFunctions.ttscommit();
            }
            
            if ((DWSalesOrder.postCreateSalesOrderLive != null))
            {
                c.setCalledWhen(XppEventHandlerCalledWhen.Post);
                DWSalesOrder.postCreateSalesOrderLive(c);
            }
            
            return;
        }
        
        private string getElectronicAddress([In] long _party, [In] LogisticsLocationRoleType _logisticsLocationRoleType, [In] LogisticsElectronicAddressMethodType _logisticsElectronicAddressMethodType)
        {
            DirPartyLocation dirPartyLocation = new DirPartyLocation();
            LogisticsLocation logisticsLocation = new LogisticsLocation();
            LogisticsElectronicAddress logisticsElectronicAddress = new LogisticsElectronicAddress();
            LogisticsLocationRole logisticsLocationRole = new LogisticsLocationRole();
            LogisticsElectronicAddressRole logisticsElectronicAddressRole = new LogisticsElectronicAddressRole();
            
            logisticsLocationRole = LogisticsLocationRole.findBytype(_logisticsLocationRoleType);
            
            dirPartyLocation.Find(dirPartyLocation.__tablehandle());
            dirPartyLocation.FirstOnly();
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(dirPartyLocation, DirPartyLocation.__k_Party_ID), new valueNode(_party), 18), dirPartyLocation);
            logisticsLocation.Join(0, dirPartyLocation, logisticsLocation.__tablehandle());
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(logisticsLocation, PredefinedFunctions.Fieldname2id(logisticsLocation.__tablehandle(), "RecId")), PredefinedFunctions.newFieldExpr(dirPartyLocation, DirPartyLocation.__k_Location_ID), 18), logisticsLocation);
            logisticsElectronicAddress.Join(0, logisticsLocation, logisticsElectronicAddress.__tablehandle());
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(logisticsElectronicAddress, LogisticsElectronicAddress.__k_Location_ID), PredefinedFunctions.newFieldExpr(logisticsLocation, PredefinedFunctions.Fieldname2id(logisticsLocation.__tablehandle(), "RecId")), 18), PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(logisticsElectronicAddress, LogisticsElectronicAddress.__k_Type_ID), new valueNode((int)_logisticsElectronicAddressMethodType), 18), 13), logisticsElectronicAddress);
            logisticsElectronicAddressRole.Join(0, logisticsElectronicAddress, logisticsElectronicAddressRole.__tablehandle());
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(logisticsElectronicAddressRole, LogisticsElectronicAddressRole.__k_ElectronicAddress_ID), PredefinedFunctions.newFieldExpr(logisticsElectronicAddress, PredefinedFunctions.Fieldname2id(logisticsElectronicAddress.__tablehandle(), "RecId")), 18), PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(logisticsElectronicAddressRole, LogisticsElectronicAddressRole.__k_LocationRole_ID), new valueNode(logisticsLocationRole.RecId), 18), 13), logisticsElectronicAddressRole);
            dirPartyLocation.EndFind();
            
            return logisticsElectronicAddress.Locator;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGenerated]
        [DebuggerHidden]
        public virtual string parmSalesId([In] string _salesId, [In] [DefaultParameterValue(true)] bool useDefault)
        {
            if (useDefault)
            {
                _salesId = salesId;
            }
            try
            {
                if (this.parmSalesIdStack == null)
                {
                    this.parmSalesIdStack = new Stack<int>();
                }
                this.parmSalesIdStack.Push(0);
                return DWSalesOrder.DWSalesOrderCoCHelper.callParmSalesId(this, _salesId, useDefault);
            }
            finally
            {
                this.parmSalesIdStack.Pop();
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGenerated]
        public string doParmSalesId([In] string _salesId, [In] [DefaultParameterValue(true)] bool useDefault)
        {
            XppPrePostArgs c = null;
            string result;
            if ((DWSalesOrder.preParmSalesId != null || DWSalesOrder.postParmSalesId != null))
            {
                c = new XppPrePostArgs(this);
                if ((DWSalesOrder.preParmSalesId != null))
                {
                    c.addArg("_salesId", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_salesId, "SalesId"));
                    DWSalesOrder.preParmSalesId(c);
                    _salesId = CastHelper.ObjectToString(c.getArg("_salesId"));
                }
            }
            
            _salesId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_salesId, "SalesId");
            salesId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_salesId, "SalesId");
            result = salesId;
            
            if ((DWSalesOrder.postParmSalesId != null))
            {
                c.setArg("_salesId", _salesId);
                c.setCalledWhen(XppEventHandlerCalledWhen.Post);
                c.setReturnValue(result);
                DWSalesOrder.postParmSalesId(c);
                _salesId = CastHelper.ObjectToString(c.getArg("_salesId"));
                result = CastHelper.ObjectToString(c.getReturnValue());
            }
            
            return result;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGenerated]
        [DebuggerHidden]
        public virtual XmlDocument parmXmlDocIn([In] XmlDocument _xmlDocIn, [In] [DefaultParameterValue(true)] bool useDefault)
        {
            if (useDefault)
            {
                _xmlDocIn = xmlDocIn;
            }
            try
            {
                if (this.parmXmlDocInStack == null)
                {
                    this.parmXmlDocInStack = new Stack<int>();
                }
                this.parmXmlDocInStack.Push(0);
                return DWSalesOrder.DWSalesOrderCoCHelper.callParmXmlDocIn(this, _xmlDocIn, useDefault);
            }
            finally
            {
                this.parmXmlDocInStack.Pop();
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGenerated]
        public XmlDocument doParmXmlDocIn([In] XmlDocument _xmlDocIn, [In] [DefaultParameterValue(true)] bool useDefault)
        {
            XppPrePostArgs c = null;
            XmlDocument result;
            if ((DWSalesOrder.preParmXmlDocIn != null || DWSalesOrder.postParmXmlDocIn != null))
            {
                c = new XppPrePostArgs(this);
                if ((DWSalesOrder.preParmXmlDocIn != null))
                {
                    c.addArg("_xmlDocIn", _xmlDocIn);
                    DWSalesOrder.preParmXmlDocIn(c);
                    _xmlDocIn = (XmlDocument)c.getArg("_xmlDocIn");
                }
            }
            
            xmlDocIn = _xmlDocIn;
            result = xmlDocIn;
            
            if ((DWSalesOrder.postParmXmlDocIn != null))
            {
                c.setArg("_xmlDocIn", _xmlDocIn);
                c.setCalledWhen(XppEventHandlerCalledWhen.Post);
                c.setReturnValue(result);
                DWSalesOrder.postParmXmlDocIn(c);
                _xmlDocIn = (XmlDocument)c.getArg("_xmlDocIn");
                result = (XmlDocument)c.getReturnValue();
            }
            
            return result;
        }
        
        [DebuggerHidden]
        public virtual void postProcess()
        {
            try
            {
                if (this.postProcessStack == null)
                {
                    this.postProcessStack = new Stack<int>();
                }
                this.postProcessStack.Push(0);
                DWSalesOrder.DWSalesOrderCoCHelper.callPostProcess(this);
            }
            finally
            {
                this.postProcessStack.Pop();
            }
            
            return;
        }
        
        public void doPostProcess()
        {
            XppPrePostArgs c = null;
            if ((DWSalesOrder.prePostProcess != null || DWSalesOrder.postPostProcess != null))
            {
                c = new XppPrePostArgs(this);
                if ((DWSalesOrder.prePostProcess != null))
                {
                    DWSalesOrder.prePostProcess(c);
                }
            }
            
            SalesLine salesLine = new SalesLine();
            if (shouldBeDeleted != NoYes.No)
            {
                PredefinedFunctions.ttsbegin();
                salesLine.Search(salesLine.__tablehandle());
                salesLine.ForUpdate();
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(salesLine, SalesLine.__k_SalesId_ID), new valueNode(salesId), 18), salesLine);
                while (salesLine.NextRec())
                {
                    salesLine.delete();
                }
                SalesTable.find(salesId, true).delete();
                PredefinedFunctions.ttscommit();
            }
            
            if ((DWSalesOrder.postPostProcess != null))
            {
                c.setCalledWhen(XppEventHandlerCalledWhen.Post);
                DWSalesOrder.postPostProcess(c);
            }
            
            return;
        }
        
        [DebuggerHidden]
        public virtual XmlDocument putEcomOrderLive()
        {
            try
            {
                if (this.putEcomOrderLiveStack == null)
                {
                    this.putEcomOrderLiveStack = new Stack<int>();
                }
                this.putEcomOrderLiveStack.Push(0);
                return DWSalesOrder.DWSalesOrderCoCHelper.callPutEcomOrderLive(this);
            }
            finally
            {
                this.putEcomOrderLiveStack.Pop();
            }
        }
        
        public XmlDocument doPutEcomOrderLive()
        {
            XppPrePostArgs c = null;
            XmlDocument result;
            if ((DWSalesOrder.prePutEcomOrderLive != null || DWSalesOrder.postPutEcomOrderLive != null))
            {
                c = new XppPrePostArgs(this);
                if ((DWSalesOrder.prePutEcomOrderLive != null))
                {
                    DWSalesOrder.prePutEcomOrderLive(c);
                }
            }
            
            XmlNode rootNode = null;
            XmlNode ordersTableNode = null;
            XmlNode orderLinesTableNode = null;
            
            PredefinedFunctions.ttsbegin();
            createSalesOrderLive();
            xmlDocOut = new XmlDocument();
            xmlDocOut.loadXml("<?xml version=\"1.0\" encoding=\"utf-8\" ?><tables/>");
            rootNode = xmlDocOut.documentElement();
            ordersTableNode = DWXmlHelper.addElement(rootNode, "table", "", "", "");
            DWXmlHelper.addAttribute(ordersTableNode, "tableName", "EcomOrders");
            orderLinesTableNode = DWXmlHelper.addElement(rootNode, "table", "", "", "");
            DWXmlHelper.addAttribute(orderLinesTableNode, "tableName", "EcomOrderLines");
            add_SalesHeader(ordersTableNode);
            add_SalesLines(orderLinesTableNode);
            postProcess();
            PredefinedFunctions.ttscommit();
            result = xmlDocOut;
            
            if ((DWSalesOrder.postPutEcomOrderLive != null))
            {
                c.setCalledWhen(XppEventHandlerCalledWhen.Post);
                c.setReturnValue(result);
                DWSalesOrder.postPutEcomOrderLive(c);
                result = (XmlDocument)c.getReturnValue();
            }
            
            return result;
        }
        
        [DebuggerHidden]
        public static DWSalesOrder initGetOrder()
        {
            try
            {
                if (initGetOrderStack == null)
                {
                    initGetOrderStack = new Stack<int>();
                }
                initGetOrderStack.Push(0);
                return DWSalesOrder.DWSalesOrderCoCHelper.callInitGetOrder(null);
            }
            finally
            {
                initGetOrderStack.Pop();
            }
        }
        
        public static DWSalesOrder doInitGetOrder()
        {
            XppPrePostArgs c = null;
            __InitStaticFields();
            DWSalesOrder result;
            if ((DWSalesOrder.preInitGetOrder != null || DWSalesOrder.postInitGetOrder != null))
            {
                c = new XppPrePostArgs((object)null);
                if ((DWSalesOrder.preInitGetOrder != null))
                {
                    DWSalesOrder.preInitGetOrder(c);
                }
            }
            
            DWSalesOrder salesOrder = new DWSalesOrder();
            result = salesOrder;
            
            if ((DWSalesOrder.postInitGetOrder != null))
            {
                c.setCalledWhen(XppEventHandlerCalledWhen.Post);
                c.setReturnValue(result);
                DWSalesOrder.postInitGetOrder(c);
                result = (DWSalesOrder)c.getReturnValue();
            }
            
            return result;
        }
        
        [DebuggerHidden]
        public static DWSalesOrder initPutOrder([In] XmlDocument _xmlDocIn)
        {
            try
            {
                if (initPutOrderStack == null)
                {
                    initPutOrderStack = new Stack<int>();
                }
                initPutOrderStack.Push(0);
                return DWSalesOrder.DWSalesOrderCoCHelper.callInitPutOrder(null, _xmlDocIn);
            }
            finally
            {
                initPutOrderStack.Pop();
            }
        }
        
        public static DWSalesOrder doInitPutOrder([In] XmlDocument _xmlDocIn)
        {
            XppPrePostArgs c = null;
            __InitStaticFields();
            DWSalesOrder result;
            if ((DWSalesOrder.preInitPutOrder != null || DWSalesOrder.postInitPutOrder != null))
            {
                c = new XppPrePostArgs((object)null);
                if ((DWSalesOrder.preInitPutOrder != null))
                {
                    c.addArg("_xmlDocIn", _xmlDocIn);
                    DWSalesOrder.preInitPutOrder(c);
                    _xmlDocIn = (XmlDocument)c.getArg("_xmlDocIn");
                }
            }
            
            DWSalesOrder salesOrder = new DWSalesOrder();
            salesOrder.parmXmlDocIn(_xmlDocIn, false);
            result = salesOrder;
            
            if ((DWSalesOrder.postInitPutOrder != null))
            {
                c.setArg("_xmlDocIn", _xmlDocIn);
                c.setCalledWhen(XppEventHandlerCalledWhen.Post);
                c.setReturnValue(result);
                DWSalesOrder.postInitPutOrder(c);
                _xmlDocIn = (XmlDocument)c.getArg("_xmlDocIn");
                result = (DWSalesOrder)c.getReturnValue();
            }
            
            return result;
        }
        
        public class DWSalesOrderCoCHelper
        {
            public static List<DWSalesOrder.Add_SalesHeaderWrapper> add_SalesHeaderList = new List<DWSalesOrder.Add_SalesHeaderWrapper>();
            public static List<System.Type> add_SalesHeaderTypeList = new List<System.Type>();
            public static List<DWSalesOrder.Add_SalesLinesWrapper> add_SalesLinesList = new List<DWSalesOrder.Add_SalesLinesWrapper>();
            public static List<System.Type> add_SalesLinesTypeList = new List<System.Type>();
            public static List<DWSalesOrder.CreateSalesOrderLiveWrapper> createSalesOrderLiveList = new List<DWSalesOrder.CreateSalesOrderLiveWrapper>();
            public static List<System.Type> createSalesOrderLiveTypeList = new List<System.Type>();
            public static List<DWSalesOrder.ParmSalesIdWrapper> parmSalesIdList = new List<DWSalesOrder.ParmSalesIdWrapper>();
            public static List<System.Type> parmSalesIdTypeList = new List<System.Type>();
            public static List<DWSalesOrder.ParmXmlDocInWrapper> parmXmlDocInList = new List<DWSalesOrder.ParmXmlDocInWrapper>();
            public static List<System.Type> parmXmlDocInTypeList = new List<System.Type>();
            public static List<DWSalesOrder.PostProcessWrapper> postProcessList = new List<DWSalesOrder.PostProcessWrapper>();
            public static List<System.Type> postProcessTypeList = new List<System.Type>();
            public static List<DWSalesOrder.PutEcomOrderLiveWrapper> putEcomOrderLiveList = new List<DWSalesOrder.PutEcomOrderLiveWrapper>();
            public static List<System.Type> putEcomOrderLiveTypeList = new List<System.Type>();
            public static List<DWSalesOrder.InitGetOrderWrapper> initGetOrderList = new List<DWSalesOrder.InitGetOrderWrapper>();
            public static List<DWSalesOrder.InitPutOrderWrapper> initPutOrderList = new List<DWSalesOrder.InitPutOrderWrapper>();
            
            private static int findWrapperIndex(DWSalesOrder instance, List<System.Type> typeList, int index)
            {
                while (index < typeList.Count)
                {
                    System.Type instanceType = instance.GetType();
                    if (instanceType.Equals(typeList[index]) || instanceType.IsSubclassOf(typeList[index]))
                    {
                        break;
                    }
                    index++;
                }
                return index;
            }
            
            [DebuggerHidden]
            public static void callAdd_SalesHeader(DWSalesOrder instance, XmlNode arg0)
            {
                Stack<int> stack = instance.add_SalesHeaderStack;
                if (stack != null && add_SalesHeaderList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < add_SalesHeaderList.Count)
                    {
                        index = findWrapperIndex(instance, add_SalesHeaderTypeList, index);
                        stack.Pop();
                        if (index < add_SalesHeaderList.Count)
                        {
                            stack.Push(index + 1);
                            add_SalesHeaderList[index](instance, arg0);
                            return;
                        }
                        stack.Push(index);
                    }
                }
                instance.doAdd_SalesHeader(arg0);
            }
            
            [DebuggerHidden]
            public static void callAdd_SalesLines(DWSalesOrder instance, XmlNode arg0)
            {
                Stack<int> stack = instance.add_SalesLinesStack;
                if (stack != null && add_SalesLinesList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < add_SalesLinesList.Count)
                    {
                        index = findWrapperIndex(instance, add_SalesLinesTypeList, index);
                        stack.Pop();
                        if (index < add_SalesLinesList.Count)
                        {
                            stack.Push(index + 1);
                            add_SalesLinesList[index](instance, arg0);
                            return;
                        }
                        stack.Push(index);
                    }
                }
                instance.doAdd_SalesLines(arg0);
            }
            
            [DebuggerHidden]
            public static void callCreateSalesOrderLive(DWSalesOrder instance)
            {
                Stack<int> stack = instance.createSalesOrderLiveStack;
                if (stack != null && createSalesOrderLiveList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < createSalesOrderLiveList.Count)
                    {
                        index = findWrapperIndex(instance, createSalesOrderLiveTypeList, index);
                        stack.Pop();
                        if (index < createSalesOrderLiveList.Count)
                        {
                            stack.Push(index + 1);
                            createSalesOrderLiveList[index](instance);
                            return;
                        }
                        stack.Push(index);
                    }
                }
                instance.doCreateSalesOrderLive();
            }
            
            [DebuggerHidden]
            public static string callParmSalesId(DWSalesOrder instance, string arg0, bool useDefault)
            {
                Stack<int> stack = instance.parmSalesIdStack;
                if (stack != null && parmSalesIdList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < parmSalesIdList.Count)
                    {
                        index = findWrapperIndex(instance, parmSalesIdTypeList, index);
                        stack.Pop();
                        if (index < parmSalesIdList.Count)
                        {
                            stack.Push(index + 1);
                            return parmSalesIdList[index](instance, arg0);
                        }
                        stack.Push(index);
                    }
                }
                return instance.doParmSalesId(arg0, useDefault);
            }
            
            [DebuggerHidden]
            public static XmlDocument callParmXmlDocIn(DWSalesOrder instance, XmlDocument arg0, bool useDefault)
            {
                Stack<int> stack = instance.parmXmlDocInStack;
                if (stack != null && parmXmlDocInList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < parmXmlDocInList.Count)
                    {
                        index = findWrapperIndex(instance, parmXmlDocInTypeList, index);
                        stack.Pop();
                        if (index < parmXmlDocInList.Count)
                        {
                            stack.Push(index + 1);
                            return parmXmlDocInList[index](instance, arg0);
                        }
                        stack.Push(index);
                    }
                }
                return instance.doParmXmlDocIn(arg0, useDefault);
            }
            
            [DebuggerHidden]
            public static void callPostProcess(DWSalesOrder instance)
            {
                Stack<int> stack = instance.postProcessStack;
                if (stack != null && postProcessList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < postProcessList.Count)
                    {
                        index = findWrapperIndex(instance, postProcessTypeList, index);
                        stack.Pop();
                        if (index < postProcessList.Count)
                        {
                            stack.Push(index + 1);
                            postProcessList[index](instance);
                            return;
                        }
                        stack.Push(index);
                    }
                }
                instance.doPostProcess();
            }
            
            [DebuggerHidden]
            public static XmlDocument callPutEcomOrderLive(DWSalesOrder instance)
            {
                Stack<int> stack = instance.putEcomOrderLiveStack;
                if (stack != null && putEcomOrderLiveList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < putEcomOrderLiveList.Count)
                    {
                        index = findWrapperIndex(instance, putEcomOrderLiveTypeList, index);
                        stack.Pop();
                        if (index < putEcomOrderLiveList.Count)
                        {
                            stack.Push(index + 1);
                            return putEcomOrderLiveList[index](instance);
                        }
                        stack.Push(index);
                    }
                }
                return instance.doPutEcomOrderLive();
            }
            
            [DebuggerHidden]
            public static DWSalesOrder callInitGetOrder(DWSalesOrder instance)
            {
                Stack<int> stack = DWSalesOrder.initGetOrderStack;
                if (stack != null && initGetOrderList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < initGetOrderList.Count)
                    {
                        stack.Pop();
                        stack.Push(index + 1);
                        return initGetOrderList[index]();
                    }
                }
                return DWSalesOrder.doInitGetOrder();
            }
            
            [DebuggerHidden]
            public static DWSalesOrder callInitPutOrder(DWSalesOrder instance, XmlDocument arg0)
            {
                Stack<int> stack = DWSalesOrder.initPutOrderStack;
                if (stack != null && initPutOrderList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < initPutOrderList.Count)
                    {
                        stack.Pop();
                        stack.Push(index + 1);
                        return initPutOrderList[index](arg0);
                    }
                }
                return DWSalesOrder.doInitPutOrder(arg0);
            }
        }
        
        public delegate void Add_SalesHeaderWrapper(DWSalesOrder p0, XmlNode p1);
        public delegate void Add_SalesLinesWrapper(DWSalesOrder p0, XmlNode p1);
        public delegate void CreateSalesOrderLiveWrapper(DWSalesOrder p0);
        public delegate DWSalesOrder InitGetOrderWrapper();
        public delegate DWSalesOrder InitPutOrderWrapper(XmlDocument p0);
        public delegate string ParmSalesIdWrapper(DWSalesOrder p0, string p1);
        public delegate XmlDocument ParmXmlDocInWrapper(DWSalesOrder p0, XmlDocument p1);
        public delegate void PostProcessWrapper(DWSalesOrder p0);
        public delegate XmlDocument PutEcomOrderLiveWrapper(DWSalesOrder p0);
    }
}
