/*
 * Turns a storefront order message into a Dynamics AX sales order and answers with an XML message
 * describing that order's header, lines and totals. A caller gets an instance from initPutOrder
 * with the incoming document, then calls putEcomOrderLive, which runs createSalesOrderLive,
 * add_SalesHeader, add_SalesLines and postProcess in that order inside one transaction.
 * createSalesOrderLive finds or creates the order and leaves its number in salesId, which every
 * later step reads. When the message does not ask for a real order, the order is still built so
 * its totals can be reported, then postProcess deletes it again.
 */
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
	/// <summary>
	/// Instances come only from the static initGetOrder and initPutOrder, since the constructor is
	/// protected; all state lives in the public fields below and is filled as putEcomOrderLive
	/// runs.
	/// </summary>
	public class DWSalesOrder : XppObjectBase
	{
		/// <summary>
		/// Operator codes passed to newBinNode when the query where-clauses below are built.
		/// </summary>
		private const int OperatorEqual = 18;
		private const int OperatorAnd = 13;
		/// <summary>
		/// Passed to XppExceptions.Throw when header validation fails.
		/// </summary>
		private const int ExceptionError = 3;

		/// <summary>
		/// Resolved once per process from the class name and returned by handle for every instance.
		/// </summary>
		private static readonly int classId = PredefinedFunctions.ClassName2Id("DWSalesOrder");

		/// <summary>
		/// Incoming message; every XPath read in createSalesOrderLive goes against this document.
		/// </summary>
		public XmlDocument xmlDocIn;
		/// <summary>
		/// Reply message, created fresh by putEcomOrderLive on each call.
		/// </summary>
		public XmlDocument xmlDocOut;
		/// <summary>
		/// Key of the AX sales order; set by createSalesOrderLive and then read by add_SalesHeader,
		/// add_SalesLines and postProcess, so those methods give nothing useful until it is set.
		/// </summary>
		public string salesId = PredefinedFunctions.GetNullString();
		/// <summary>
		/// Order id taken from the message's OrderId column; stored on the sales header in its
		/// DWSalesId field and used to spot an order that already exists.
		/// </summary>
		public string dwSalesId = PredefinedFunctions.GetNullString();
		public string custAccount = PredefinedFunctions.GetNullString();
		/// <summary>
		/// Set only when createSalesOrderLive creates a new order: Yes unless the message's
		/// CreateOrder column is exactly "True". For an existing order it keeps its default, so
		/// postProcess leaves that order alone.
		/// </summary>
		public NoYes shouldBeDeleted;

		protected DWSalesOrder()
		{
		}

		/// <summary>
		/// Returns the cached class id instead of looking the name up on every call.
		/// </summary>
		public override int handle()
		{
			return classId;
		}

		/// <summary>
		///    Adds the sales header part to an XML message.
		/// </summary>
		/// <param name="_xmlParentNode">
		///    The xml node to add the sales header to.
		/// </param>
		public virtual void add_SalesHeader(XmlNode _xmlParentNode)
		{
			// Both lookups depend on salesId; the customer comes from the order, not from the
			// message.
			SalesTable salesTable = SalesTable.find(salesId);
			CustTable custTable = CustTable.find(salesTable.CustAccount);

			// Each header becomes one "item" element tagged table="EcomOrders" under the given
			// table node.
			XmlNode xmlRow = DWXmlHelper.addElement(_xmlParentNode, "item", "", "", "");
			DWXmlHelper.addAttribute(xmlRow, "table", "EcomOrders");

			// A kept order is reported as created and complete; an order that postProcess will
			// delete is reported with both flags FALSE.
			if (shouldBeDeleted == NoYes.No)
			{
				DWXmlHelper.add_Field(xmlRow, "OrderCreated", "TRUE");
				DWXmlHelper.add_Field(xmlRow, "OrderComplete", "TRUE");
			}
			else
			{
				DWXmlHelper.add_Field(xmlRow, "OrderCreated", "FALSE");
				DWXmlHelper.add_Field(xmlRow, "OrderComplete", "FALSE");
			}

			DWXmlHelper.add_Field(xmlRow, "OrderIntegrationOrderId", salesTable.SalesId);

			// An order that came from the storefront carries its web id and is reported under the
			// web source code; any other order reuses the AX sales id as OrderId and gets the
			// non-web source code.
			string webSalesId = (string)((Common)salesTable).getFieldValue("DWSalesId");
			if (!string.IsNullOrEmpty(webSalesId))
			{
				DWXmlHelper.add_Field(xmlRow, "OrderId", webSalesId);
				DWXmlHelper.add_Field(xmlRow, "OrderShopId", DWParameters.find().DWOrderSourceCodeWeb);
			}
			else
			{
				DWXmlHelper.add_Field(xmlRow, "OrderId", salesTable.SalesId);
				DWXmlHelper.add_Field(xmlRow, "OrderShopId", DWParameters.find().DWOrderSourceCodeNonWeb);
			}

			DWXmlHelper.add_Field(xmlRow, "OrderCurrencyCode", salesTable.CurrencyCode);
			DWXmlHelper.add_Field(xmlRow, "OrderDate", ((Common)salesTable).createdDateTime);
			DWXmlHelper.add_Field(xmlRow, "OrderIsLedgerEntry", "False");
			DWXmlHelper.add_Field(xmlRow, "OrderPaymentMethod", salesTable.PaymMode);
			// The shipping method id is the text of the delivery mode record, and the name is the
			// raw value stored on the header when the order was created.
			DWXmlHelper.add_Field(xmlRow, "OrderShippingMethodId", DlvMode.find(salesTable.DlvMode).Txt);
			DWXmlHelper.add_Field(xmlRow, "OrderShippingMethodName", (string)((Common)salesTable).getFieldValue("DWDvlModeName"));
			DWXmlHelper.add_Field(xmlRow, "OrderCustomerNumber", salesTable.CustAccount);
			DWXmlHelper.add_Field(xmlRow, "OrderCustomerEmail", salesTable.Email);
			DWXmlHelper.add_Field(xmlRow, "OrderCustomerFax", custTable.telefax());
			DWXmlHelper.add_Field(xmlRow, "OrderCustomerPhone", custTable.phone());
			// Each of these three values comes from getElectronicAddress for the customer's party,
			// filtered to the Delivery location role and the given contact type.
			DWXmlHelper.add_Field(xmlRow, "OrderDeliveryEmail", getElectronicAddress(custTable.Party, ExtensibleEnumValues.LogisticsLocationRoleType_Values.Delivery, ExtensibleEnumValues.LogisticsElectronicAddressMethodType_Values.Email));
			DWXmlHelper.add_Field(xmlRow, "OrderDeliveryPhone", getElectronicAddress(custTable.Party, ExtensibleEnumValues.LogisticsLocationRoleType_Values.Delivery, ExtensibleEnumValues.LogisticsElectronicAddressMethodType_Values.Phone));
			DWXmlHelper.add_Field(xmlRow, "OrderDeliveryFax", getElectronicAddress(custTable.Party, ExtensibleEnumValues.LogisticsLocationRoleType_Values.Delivery, ExtensibleEnumValues.LogisticsElectronicAddressMethodType_Values.Fax));

			// Orders not yet invoiced are priced from the live sales totals; invoiced orders are
			// priced from their invoice journals, because the order itself may no longer reflect
			// what was billed.
			if (salesTable.SalesStatus != ExtensibleEnumValues.SalesStatus_Values.Invoiced)
			{
				DWXmlHelper.add_Field(xmlRow, "OrderCustomerName", custTable.name());
				DWAddressHelper.add_Address("OrderDelivery", LogisticsPostalAddress.findRecId(salesTable.DeliveryPostalAddress), xmlRow);
				DWXmlHelper.add_Field(xmlRow, "OrderDeliveryName", salesTable.DeliveryName);

				// Totals are calculated for the whole order in the order's currency and read back
				// by position from the returned container.
				object[] objectTotals = SalesTotals.displayFieldsServer(salesTable, ExtensibleEnumValues.SalesUpdate_Values.All, salesTable.CurrencyCode);

				// Shipping fee fields are written here, between the customer data and the price
				// fields; add_ShippingFee recalculates the totals on its own.
				add_ShippingFee(xmlRow, salesTable);

				decimal balance = CastHelper.ObjectToReal(PredefinedFunctions.qpeek(objectTotals, TradeTotals.posBalance()));
				decimal endDisc = CastHelper.ObjectToReal(PredefinedFunctions.qpeek(objectTotals, TradeTotals.posEndDisc()));
				decimal taxTotal = CastHelper.ObjectToReal(PredefinedFunctions.qpeek(objectTotals, TradeTotals.posTaxTotal()));
				decimal markup = CastHelper.ObjectToReal(PredefinedFunctions.qpeek(objectTotals, TradeTotals.posMarkup()));

				// Example: balance 100, end discount 10, tax 18, markup 5 gives 113 with VAT, 95
				// without, 108 before fees with VAT and 90 before fees without VAT.
				DWXmlHelper.add_Field(xmlRow, "OrderPriceWithVat", balance - endDisc + taxTotal + markup);
				DWXmlHelper.add_Field(xmlRow, "OrderPriceWithoutVat", balance - endDisc + markup);
				DWXmlHelper.add_Field(xmlRow, "OrderPriceBeforeFeesWithVat", balance - endDisc + taxTotal);
				DWXmlHelper.add_Field(xmlRow, "OrderPriceBeforeFeesWithoutVat", balance - endDisc);
			}
			else
			{
				// Only the first invoice journal for the order supplies the customer name and
				// addresses; the totals below come from all of them.
				CustInvoiceJour custInvoiceJour = new CustInvoiceJour();
				((Common)custInvoiceJour).Find(custInvoiceJour.__tablehandle());
				((Common)custInvoiceJour).FirstOnly();
				PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(custInvoiceJour, CustInvoiceJour.__k_SalesId_ID), new valueNode(salesTable.SalesId), OperatorEqual), custInvoiceJour);
				((Common)custInvoiceJour).EndFind();

				DWXmlHelper.add_Field(xmlRow, "OrderCustomerName", custInvoiceJour.invoiceName());
				// Only the invoiced branch writes a separate customer address, taken from the
				// invoice address.
				DWAddressHelper.add_Address("OrderCustomer", LogisticsPostalAddress.findRecId(custInvoiceJour.InvoicePostalAddress), xmlRow);
				DWAddressHelper.add_Address("OrderDelivery", LogisticsPostalAddress.findRecId(custInvoiceJour.DeliveryPostalAddress), xmlRow);
				DWXmlHelper.add_Field(xmlRow, "OrderDeliveryName", custInvoiceJour.DeliveryName);

				decimal amountCur = 0;
				decimal salesMarkup = 0;
				decimal salesTax = 0;

				// Sums every invoice journal of the order, so an order invoiced in several parts
				// reports its combined amounts; with no journals all three sums stay 0.
				CustInvoiceJour custInvoiceJourCount = new CustInvoiceJour();
				((Common)custInvoiceJourCount).Search(custInvoiceJourCount.__tablehandle());
				PredefinedFunctions.Where(PredefinedFunctions.newBinNode(new valueNode(salesTable.SalesId), PredefinedFunctions.newFieldExpr(custInvoiceJourCount, CustInvoiceJour.__k_SalesId_ID), OperatorEqual), custInvoiceJourCount);
				while (((Common)custInvoiceJourCount).NextRec())
				{
					amountCur = amountCur + custInvoiceJourCount.InvoiceAmount;
					salesMarkup = salesMarkup + custInvoiceJourCount.SumMarkup;
					salesTax = salesTax + custInvoiceJourCount.SumTax;
				}

				add_ShippingFee(xmlRow, salesTable);

				// Example: invoice amount 113, tax 18, markup 5 gives 113 with VAT, 95 without,
				// 108 before fees with VAT and 90 before fees without VAT.
				DWXmlHelper.add_Field(xmlRow, "OrderPriceWithVat", amountCur);
				DWXmlHelper.add_Field(xmlRow, "OrderPriceWithoutVat", amountCur - salesTax);
				DWXmlHelper.add_Field(xmlRow, "OrderPriceBeforeFeesWithVat", amountCur - salesMarkup);
				DWXmlHelper.add_Field(xmlRow, "OrderPriceBeforeFeesWithoutVat", amountCur - salesMarkup - salesTax);
			}
		}

		/// <summary>
		///    Adds the sales lines part to an XML message.
		/// </summary>
		/// <param name="_xmlSalesLines">
		///    The xml node to add the sales lines to.
		/// </param>
		public virtual void add_SalesLines(XmlNode _xmlSalesLines)
		{
			XmlNode xmlRow = null;
			decimal taxamount = 0;
			decimal taxamountExactExact = 0;
			decimal taxamountExact = 0;
			decimal sum = 0;
			decimal discountAmount = 0;

			SalesLine salesLine = new SalesLine();
			SalesTable salesTable = SalesTable.find(salesId);

			// Totals must be calculated before tax() is read; the tax object then feeds the tax
			// form helper that reports per-line tax below.
			SalesTotals salesTotals1 = SalesTotals.construct(salesTable);
			((TradeTotals)salesTotals1).calc();
			TaxSales taxSales = (TaxSales)((TradeTotals)salesTotals1).tax();
			TaxTmpWorkTransForm taxTmpWorkTransForm = TaxTmpWorkTransForm.construct();
			taxTmpWorkTransForm.parmTaxObject(taxSales);

			// Every line, and the order discount line, is tied to the same order id as the header:
			// the web id when present, otherwise the AX sales id.
			string webSalesId = (string)((Common)salesTable).getFieldValue("DWSalesId");
			string orderLineOrderId = string.IsNullOrEmpty(webSalesId) ? salesTable.SalesId : webSalesId;

			((Common)salesLine).Search(salesLine.__tablehandle());
			PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(salesLine, SalesLine.__k_SalesId_ID), new valueNode(salesTable.SalesId), OperatorEqual), salesLine);
			// Each sales line gives one product row, and a second discount row when its line
			// amount differs from quantity times price.
			while (((Common)salesLine).NextRec())
			{
				xmlRow = DWXmlHelper.addElement(_xmlSalesLines, "item", "", "", "");
				DWXmlHelper.addAttribute(xmlRow, "table", "EcomOrderLines");

				// Points the tax helper at this line so that parmTaxAmountCurTotal below returns
				// this line's tax rather than that of the previous line.
				taxTmpWorkTransForm.updateTaxShowTaxesSourceSingleLine(SalesLine.__k_SalesLineId, ((Common)salesLine).RecId, true);

				Microsoft.Dynamics.Ax.Xpp.AxShared.Date taxDate = DateTimeUtil.getSystemDate(DateTimeUtil.getUserPreferredTimeZone());
				// Tax on the undiscounted amount (quantity times price), dated with today's date
				// in the user's time zone.
				taxamount = Tax.calcTaxAmount(salesLine.TaxGroup, salesLine.TaxItemGroup, taxDate, salesLine.CurrencyCode, salesLine.SalesQty * salesLine.SalesPrice, ExtensibleEnumValues.TaxModuleType_Values.Sales);
				// Tax on the line amount after line discount, used for the discount row's VAT and
				// for the running difference below.
				taxamountExactExact = Tax.calcTaxAmount(salesLine.TaxGroup, salesLine.TaxItemGroup, taxDate, salesLine.CurrencyCode, salesLine.LineAmount, ExtensibleEnumValues.TaxModuleType_Values.Sales);
				taxamountExact = taxTmpWorkTransForm.parmTaxAmountCurTotal();

				// Running difference between tax on the discounted line amount and the tax the tax
				// form reports for the line; after the loop it becomes the VAT of the order
				// discount row. Example: 22.5 against 20.25 adds 2.25.
				sum = sum + (taxamountExactExact - taxamountExact);

				string dwOrderLineId = (string)((Common)salesLine).getFieldValue("DWOrderLineId");
				// Lines created from the storefront keep its line id; other lines fall back to the
				// record id as text.
				string orderLineId = string.IsNullOrEmpty(dwOrderLineId) ? PredefinedFunctions.int642str(((Common)salesLine).RecId) : dwOrderLineId;

				DWXmlHelper.add_Field(xmlRow, "OrderLineOrderId", orderLineOrderId);
				DWXmlHelper.add_Field(xmlRow, "OrderLineId", orderLineId);
				DWXmlHelper.add_Field(xmlRow, "OrderLineParentLineId", "");
				DWXmlHelper.add_Field(xmlRow, "OrderLineProductId", salesLine.ItemId);
				DWXmlHelper.add_Field(xmlRow, "OrderLineProductNumber", salesLine.ItemId);
				// The product name is cut to its first 255 characters.
				DWXmlHelper.add_Field(xmlRow, "OrderLineProductName", PredefinedFunctions.Substr(salesLine.Name, 1, 255));
				DWXmlHelper.add_Field(xmlRow, "OrderLineProductVariantId", "");
				DWXmlHelper.add_Field(xmlRow, "OrderLineQuantity", salesLine.SalesQty);
				DWXmlHelper.add_Field(xmlRow, "OrderLineType", PredefinedFunctions.int2str((int)CouponCodeTransType.Product));

				// Product rows are priced before discount; the discount is sent as its own row
				// below.
				DWXmlHelper.add_Field(xmlRow, "OrderLinePriceWithoutVat", salesLine.SalesQty * salesLine.SalesPrice);
				DWXmlHelper.add_Field(xmlRow, "OrderLineUnitPriceWithoutVat", salesLine.SalesPrice);

				DWXmlHelper.add_Field(xmlRow, "OrderLinePriceWithVat", (salesLine.SalesQty * salesLine.SalesPrice) + taxamount);
				// Example: quantity 2, price 50, tax 25 gives line price with VAT 125 and unit
				// price with VAT 62.5.
				DWXmlHelper.add_Field(xmlRow, "OrderLineUnitPriceWithVat", salesLine.SalesPrice + (taxamount / salesLine.SalesQty));

				DWXmlHelper.add_Field(xmlRow, "OrderLinePriceVat", taxamount);
				DWXmlHelper.add_Field(xmlRow, "OrderLineUnitPriceVat", taxamount / salesLine.SalesQty);

				DWXmlHelper.add_Field(xmlRow, "NetPrice", salesLine.SalesPrice);
				DWXmlHelper.add_Field(xmlRow, "OrderLineTypeName", "Product");
				DWXmlHelper.add_Field(xmlRow, "OrderLineBom", "FALSE");
				DWXmlHelper.add_Field(xmlRow, "OrderLineBomItemId", "");
				DWXmlHelper.add_Field(xmlRow, "OrderLineGiftCardCode", "");
				DWXmlHelper.add_Field(xmlRow, "OrderLineIsGiftCardDiscount", "FALSE");
				DWXmlHelper.add_Field(xmlRow, "OrderLineFieldValues", "");

				// Example: quantity 2, price 50, line amount 90 gives a discount of 10.
				discountAmount = (salesLine.SalesQty * salesLine.SalesPrice) - salesLine.LineAmount;

				// No discount row is written when the line has no discount; a negative difference
				// still produces a row with a positive amount.
				if (discountAmount != 0)
				{
					xmlRow = DWXmlHelper.addElement(_xmlSalesLines, "item", "", "", "");
					DWXmlHelper.addAttribute(xmlRow, "table", "EcomOrderLines");

					DWXmlHelper.add_Field(xmlRow, "OrderLineOrderId", orderLineOrderId);
					// The discount row's id is the product row's id plus "_1" and it names that
					// row as its parent.
					DWXmlHelper.add_Field(xmlRow, "OrderLineId", orderLineId + "_1");
					DWXmlHelper.add_Field(xmlRow, "OrderLineParentLineId", orderLineId);
					DWXmlHelper.add_Field(xmlRow, "OrderLineProductId", salesLine.ItemId);
					DWXmlHelper.add_Field(xmlRow, "OrderLineProductNumber", salesLine.ItemId);
					DWXmlHelper.add_Field(xmlRow, "OrderLineProductName", "Order line discount");
					DWXmlHelper.add_Field(xmlRow, "OrderLineProductVariantId", "");
					DWXmlHelper.add_Field(xmlRow, "OrderLineQuantity", "1");
					DWXmlHelper.add_Field(xmlRow, "OrderLineType", PredefinedFunctions.int2str((int)CouponCodeTransType.ProductDiscount));

					DWXmlHelper.add_Field(xmlRow, "OrderLinePriceWithoutVat", -discountAmount);
					DWXmlHelper.add_Field(xmlRow, "OrderLineUnitPriceWithoutVat", -discountAmount);

					// Discount VAT is the tax on the undiscounted amount minus the tax on the
					// discounted amount, negated. Example: discount 10, tax 25 and 22.5 gives VAT
					// -2.5 and price with VAT -12.5.
					DWXmlHelper.add_Field(xmlRow, "OrderLinePriceWithVat", -discountAmount - (taxamount - taxamountExactExact));
					DWXmlHelper.add_Field(xmlRow, "OrderLineUnitPriceWithVat", -discountAmount - (taxamount - taxamountExactExact));

					DWXmlHelper.add_Field(xmlRow, "OrderLinePriceVat", -(taxamount - taxamountExactExact));
					DWXmlHelper.add_Field(xmlRow, "OrderLineUnitPriceVat", -(taxamount - taxamountExactExact));

					DWXmlHelper.add_Field(xmlRow, "NetPrice", "");
					DWXmlHelper.add_Field(xmlRow, "OrderLineTypeName", "ProductDiscount");
					DWXmlHelper.add_Field(xmlRow, "OrderLineBom", "FALSE");
					DWXmlHelper.add_Field(xmlRow, "OrderLineBomItemId", "");
					DWXmlHelper.add_Field(xmlRow, "OrderLineGiftCardCode", "");
					DWXmlHelper.add_Field(xmlRow, "OrderLineIsGiftCardDiscount", "FALSE");
					DWXmlHelper.add_Field(xmlRow, "OrderLineFieldValues", "");
				}
			}

			// The end discount is taken from a fresh totals calculation after all lines have been
			// written.
			object[] objectTotals = SalesTotals.displayFieldsServer(salesTable, ExtensibleEnumValues.SalesUpdate_Values.All, salesTable.CurrencyCode);
			decimal endDisc = CastHelper.ObjectToReal(PredefinedFunctions.qpeek(objectTotals, TradeTotals.posEndDisc()));

			// A single order discount row is added only when the order has an end discount.
			if (endDisc != 0)
			{
				xmlRow = DWXmlHelper.addElement(_xmlSalesLines, "item", "", "", "");
				DWXmlHelper.addAttribute(xmlRow, "table", "EcomOrderLines");

				DWXmlHelper.add_Field(xmlRow, "OrderLineOrderId", orderLineOrderId);
				// The order discount row's id is the order id plus "_1" and it has no parent or
				// product.
				DWXmlHelper.add_Field(xmlRow, "OrderLineId", orderLineOrderId + "_1");
				DWXmlHelper.add_Field(xmlRow, "OrderLineParentLineId", "");
				DWXmlHelper.add_Field(xmlRow, "OrderLineProductId", "");
				DWXmlHelper.add_Field(xmlRow, "OrderLineProductNumber", "");
				DWXmlHelper.add_Field(xmlRow, "OrderLineProductName", "Order discount");
				DWXmlHelper.add_Field(xmlRow, "OrderLineProductVariantId", "");
				DWXmlHelper.add_Field(xmlRow, "OrderLineQuantity", "1");
				DWXmlHelper.add_Field(xmlRow, "OrderLineType", PredefinedFunctions.int2str((int)CouponCodeTransType.OrderDiscount));

				DWXmlHelper.add_Field(xmlRow, "OrderLinePriceWithoutVat", -endDisc);
				DWXmlHelper.add_Field(xmlRow, "OrderLineUnitPriceWithoutVat", -endDisc);

				// The VAT on this row is the negated tax difference summed over all lines in the
				// loop above.
				DWXmlHelper.add_Field(xmlRow, "OrderLinePriceWithVat", -endDisc - sum);
				DWXmlHelper.add_Field(xmlRow, "OrderLineUnitPriceWithVat", -endDisc - sum);

				DWXmlHelper.add_Field(xmlRow, "OrderLinePriceVat", -sum);
				DWXmlHelper.add_Field(xmlRow, "OrderLineUnitPriceVat", -sum);

				DWXmlHelper.add_Field(xmlRow, "NetPrice", "");
				DWXmlHelper.add_Field(xmlRow, "OrderLineTypeName", "Discount");
				DWXmlHelper.add_Field(xmlRow, "OrderLineBom", "FALSE");
				DWXmlHelper.add_Field(xmlRow, "OrderLineBomItemId", "");
				DWXmlHelper.add_Field(xmlRow, "OrderLineGiftCardCode", "");
				DWXmlHelper.add_Field(xmlRow, "OrderLineIsGiftCardDiscount", "FALSE");
				DWXmlHelper.add_Field(xmlRow, "OrderLineFieldValues", "");
			}
		}

		/// <summary>
		/// Writes the same amount to all three shipping fee fields: the live markup total for
		/// orders not yet invoiced, otherwise the summed markup of all invoice journals for the
		/// order (0 when there are none).
		/// </summary>
		private void add_ShippingFee(XmlNode _xmlNode, SalesTable _salesTable)
		{
			if (_salesTable.SalesStatus != ExtensibleEnumValues.SalesStatus_Values.Invoiced)
			{
				object[] objectTotals = SalesTotals.displayFieldsServer(_salesTable, ExtensibleEnumValues.SalesUpdate_Values.All, _salesTable.CurrencyCode);
				DWXmlHelper.add_Field(_xmlNode, "OrderShippingFee", PredefinedFunctions.qpeek(objectTotals, TradeTotals.posMarkup()));
				DWXmlHelper.add_Field(_xmlNode, "OrderShippingFeeWithVat", PredefinedFunctions.qpeek(objectTotals, TradeTotals.posMarkup()));
				DWXmlHelper.add_Field(_xmlNode, "OrderShippingFeeWithoutVat", PredefinedFunctions.qpeek(objectTotals, TradeTotals.posMarkup()));
			}
			else
			{
				decimal ShipAmount = 0;
				CustInvoiceJour custInvoiceJourCount = new CustInvoiceJour();
				((Common)custInvoiceJourCount).Search(custInvoiceJourCount.__tablehandle());
				PredefinedFunctions.Where(PredefinedFunctions.newBinNode(new valueNode(_salesTable.SalesId), PredefinedFunctions.newFieldExpr(custInvoiceJourCount, CustInvoiceJour.__k_SalesId_ID), OperatorEqual), custInvoiceJourCount);
				while (((Common)custInvoiceJourCount).NextRec())
				{
					ShipAmount = ShipAmount + custInvoiceJourCount.SumMarkup;
				}

				DWXmlHelper.add_Field(_xmlNode, "OrderShippingFee", ShipAmount);
				DWXmlHelper.add_Field(_xmlNode, "OrderShippingFeeWithVat", ShipAmount);
				DWXmlHelper.add_Field(_xmlNode, "OrderShippingFeeWithoutVat", ShipAmount);
			}
		}

		/// <summary>
		/// Finds the AX order whose DWSalesId matches the message's order id, or creates it with
		/// its header, optional shipping charge and lines in one transaction; either way salesId
		/// holds its number afterwards.
		/// </summary>
		public virtual void createSalesOrderLive()
		{
			// All header values come from the single EcomOrders item of the LiveIntegration
			// tables; each column XPath is built by appending to this prefix.
			string orderHeaderXpath = "/tables[@source=\"LiveIntegration\"]/table[@tableName=\"EcomOrders\"]/item[@table=\"EcomOrders\"]/";
			string orderIntegrationId = orderHeaderXpath + "column[@columnName='OrderId']";
			string webOrderIdXpath = orderHeaderXpath + "column[@columnName='OrderCustomerAccessUserExternalId']";
			string deliveryEmailXpath = orderHeaderXpath + "column[@columnName='OrderDeliveryEmail']";
			string paymentModeXpath = orderHeaderXpath + "column[@columnName='OrderPaymentMethodName']";
			string delModeXpath = orderHeaderXpath + "column[@columnName='OrderShippingMethodName']";
			string deliveryNameXpath = orderHeaderXpath + "column[@columnName='OrderDeliveryName']";

			// Matches every EcomOrderLines item, one per storefront order line.
			string orderLinesXpath = "/tables[@source=\"LiveIntegration\"]/table[@tableName=\"EcomOrderLines\"]/item[@table=\"EcomOrderLines\"]";

			SalesTable salesTable = new SalesTable();
			SalesLine salesLine = new SalesLine();
			InventDim inventDim = new InventDim();
			MarkupTrans markupTrans = new MarkupTrans();
			string alphaSearch = PredefinedFunctions.GetNullString();
			string delModeName = PredefinedFunctions.GetNullString();
			bool isChargeCreated = false;

			// Both values are cut to the lengths of their extended data types before use.
			dwSalesId = EdtHelper.GetEdtStringTruncated(DWXmlHelper.getTextFromNode(xmlDocIn, orderIntegrationId), "DWSalesId");
			custAccount = EdtHelper.GetEdtStringTruncated(DWXmlHelper.getTextFromNode(xmlDocIn, webOrderIdXpath), "CustAccount");

			// The check ignores case, so any spelling of "anonymous" is sent to the shared account
			// from the parameters.
			if (EqualHelper.Equal(PredefinedFunctions.Strupr(custAccount), "ANONYMOUS"))
			{
				custAccount = EdtHelper.GetEdtStringTruncated(DWParameters.find().AnonymousUserSharedAcct, "CustAccount");
			}

			((Common)salesTable).Find(salesTable.__tablehandle());
			((Common)salesTable).FirstOnly();
			// Looks for an existing order carrying this storefront order id; an empty id is still
			// queried as is.
			PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(salesTable, PredefinedFunctions.Fieldname2id(salesTable.__tablehandle(), "DWSalesId")), new valueNode(dwSalesId), OperatorEqual), salesTable);
			((Common)salesTable).EndFind();

			// An order already on file is only picked up; nothing in it is changed and no
			// transaction is opened.
			if (((Common)salesTable).RecId != 0)
			{
				salesId = EdtHelper.GetEdtStringTruncated(salesTable.SalesId, "SalesId");
			}
			else
			{
				// Header, address, charge and lines are written in one transaction, so a throw
				// anywhere below rolls all of them back.
				PredefinedFunctions.ttsbegin();

				// A new sales id is drawn from the sales number sequence before the customer is
				// checked.
				salesId = EdtHelper.GetEdtStringTruncated(NumberSeq.newGetNum(SalesParameters.numRefSalesId()).num(), "SalesId");
				CustTable custTable = CustTable.find(custAccount);

				// The customer must exist; otherwise the error aborts the transaction.
				if (!TrueFalseHelper.TrueFalse(custTable))
					throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt("CalculateOrder: Customer account %1 does not exist.", new object[] { custAccount })));

				// The same CreateOrder flag decides both the order type below and whether
				// postProcess deletes the order afterwards.
				shouldBeDeleted = EqualHelper.Equal(DWXmlHelper.getTextFromNode(xmlDocIn, "/tables/table/item/column[@columnName='CreateOrder']"), "True") ? NoYes.No : NoYes.Yes;

				// Real orders get the sales order type from the sales parameters; orders that will
				// be deleted are created as journals.
				salesTable.initValue(shouldBeDeleted == NoYes.No ? SalesParameters.find().OrderType : ExtensibleEnumValues.SalesType_Values.Journal);
				salesTable.SalesId = EdtHelper.GetEdtStringTruncated(salesId, "SalesIdBase");
				((Common)salesTable).setFieldValue("DWSalesId", EdtHelper.GetEdtStringTruncated(dwSalesId, "DWSalesId"));
				salesTable.CustAccount = EdtHelper.GetEdtStringTruncated(custAccount, "CustAccount");
				// Customer defaults are applied first, so the message values set below override
				// them.
				salesTable.initFromCustTable();
				// Runs the site field's change logic so that fields which depend on the site are
				// filled as they would be in the form.
				salesTable.modifiedField(SalesTable.__k_InventSiteId_ID);
				salesTable.Email = EdtHelper.GetEdtStringTruncated(DWXmlHelper.getTextFromNode(xmlDocIn, deliveryEmailXpath), "Email");

				salesTable.PaymMode = EdtHelper.GetEdtStringTruncated(DWXmlHelper.getTextFromNode(xmlDocIn, paymentModeXpath), "CustPaymMode");

				// The full shipping method text is stored on the header before it is split, and it
				// also governs whether a shipping charge is created later.
				delModeName = DWXmlHelper.getTextFromNode(xmlDocIn, delModeXpath);
				((Common)salesTable).setFieldValue("DWDvlModeName", EdtHelper.GetEdtStringTruncated(delModeName, "DWDvlModeName"));

				// Only the part before the first "|" is tried as a delivery mode code, and it is
				// used only when such a mode exists.
				if (!string.IsNullOrEmpty(delModeName))
				{
					Microsoft.Dynamics.Ax.Xpp.List list = Global.strSplit(DWXmlHelper.getTextFromNode(xmlDocIn, delModeXpath), "|");
					Microsoft.Dynamics.Ax.Xpp.ListIterator listIterator = new Microsoft.Dynamics.Ax.Xpp.ListIterator(list);
					if (listIterator.More())
					{
						alphaSearch = CastHelper.ObjectToString(listIterator.Value());
					}
					if (DlvMode.checkExist(alphaSearch))
					{
						salesTable.DlvMode = EdtHelper.GetEdtStringTruncated(alphaSearch, "CustDlvModeId");
					}
				}

				// Without a usable mode from the message, the customer's delivery mode is used.
				if (string.IsNullOrEmpty(salesTable.DlvMode))
				{
					salesTable.DlvMode = EdtHelper.GetEdtStringTruncated(custTable.DlvMode, "CustDlvModeId");
				}

				// Builds the delivery address from the message in memory only; it is compared with
				// stored addresses below and saved only when none matches.
				LogisticsPostalAddress postalAddress = new LogisticsPostalAddress();
				((Common)postalAddress).SetNullCursor();
				postalAddress.initValue();
				postalAddress.Street = EdtHelper.GetEdtStringTruncated(DWXmlHelper.getTextFromNode(xmlDocIn, orderHeaderXpath + "column[@columnName='OrderDeliveryAddress']"), "LogisticsAddressStreet");
				string addressPart = DWXmlHelper.getTextFromNode(xmlDocIn, orderHeaderXpath + "column[@columnName='OrderDeliveryAddress2']");
				if (!string.IsNullOrEmpty(addressPart))
				{
					// Second address line and house number are appended to the street, each on a
					// new line, the house number prefixed with "Bldg/Rm".
					postalAddress.Street = postalAddress.Street + EdtHelper.GetEdtStringConcatenated("\r\n" + addressPart, "LogisticsAddressStreet", postalAddress.Street);
				}
				addressPart = DWXmlHelper.getTextFromNode(xmlDocIn, orderHeaderXpath + "column[@columnName='OrderDeliveryHouseNumber']");
				if (!string.IsNullOrEmpty(addressPart))
				{
					postalAddress.Street = postalAddress.Street + EdtHelper.GetEdtStringConcatenated("\r\n" + "Bldg/Rm" + addressPart, "LogisticsAddressStreet", postalAddress.Street);
				}
				postalAddress.ZipCode = EdtHelper.GetEdtStringTruncated(DWXmlHelper.getTextFromNode(xmlDocIn, orderHeaderXpath + "column[@columnName='OrderDeliveryZip']"), "LogisticsAddressZipCodeId");
				postalAddress.City = EdtHelper.GetEdtStringTruncated(DWXmlHelper.getTextFromNode(xmlDocIn, orderHeaderXpath + "column[@columnName='OrderDeliveryCity']"), "LogisticsAddressCityName");
				postalAddress.State = EdtHelper.GetEdtStringTruncated(DWXmlHelper.getTextFromNode(xmlDocIn, orderHeaderXpath + "column[@columnName='OrderDeliveryState']"), "LogisticsAddressStateId");

				string countryShortName = EdtHelper.GetEdtStringTruncated(DWXmlHelper.getTextFromNode(xmlDocIn, orderHeaderXpath + "column[@columnName='OrderDeliveryCountryCode']"), "LogisticsAddressCountryRegionShortName");

				// With no country code in the message the country is left as initValue set it;
				// with a code that matches no translation, the default country from the parameters
				// is used.
				if (!string.IsNullOrEmpty(countryShortName))
				{
					LogisticsAddressCountryRegionTranslation logisticsAddressCountryRegionTranslation = new LogisticsAddressCountryRegionTranslation();
					((Common)logisticsAddressCountryRegionTranslation).Find(logisticsAddressCountryRegionTranslation.__tablehandle());
					FieldList groupByFields = new FieldList();
					groupByFields.Add(LogisticsAddressCountryRegionTranslation.__k_CountryRegionId_ID, 0);
					((Common)logisticsAddressCountryRegionTranslation).AggregationList(groupByFields);
					((Common)logisticsAddressCountryRegionTranslation).FirstOnly();
					PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(logisticsAddressCountryRegionTranslation, LogisticsAddressCountryRegionTranslation.__k_ShortName_ID), new valueNode(countryShortName), OperatorEqual), logisticsAddressCountryRegionTranslation);
					((Common)logisticsAddressCountryRegionTranslation).EndFind();

					postalAddress.CountryRegionId = EdtHelper.GetEdtStringTruncated(logisticsAddressCountryRegionTranslation.CountryRegionId, "LogisticsAddressCountryRegionId");
					if (string.IsNullOrEmpty(postalAddress.CountryRegionId))
					{
						postalAddress.CountryRegionId = EdtHelper.GetEdtStringTruncated(DWParameters.find().UserDefaultCountry, "LogisticsAddressCountryRegionId");
					}
				}

				// Record of the Delivery location role, used to filter the first address search.
				LogisticsLocationRole logisticsLocationRoleDictionary = LogisticsLocationRole.findBytype(ExtensibleEnumValues.LogisticsLocationRoleType_Values.Delivery);

				LogisticsPostalAddress postalAddressSalesTable = new LogisticsPostalAddress();
				LogisticsLocation logisticsLocation = new LogisticsLocation();
				LogisticsLocationRole logisticsLocationRole = new LogisticsLocationRole();
				DirPartyLocation dirPartyLocation = new DirPartyLocation();
				DirPartyLocationRole dirPartyLocationRole = new DirPartyLocationRole();

				((Common)postalAddressSalesTable).Find(postalAddressSalesTable.__tablehandle());
				((Common)postalAddressSalesTable).FirstOnly();
				((Common)logisticsLocation).Join(2, postalAddressSalesTable, logisticsLocation.__tablehandle());
				PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(logisticsLocation, PredefinedFunctions.Fieldname2id(logisticsLocation.__tablehandle(), "RecId")), PredefinedFunctions.newFieldExpr(postalAddressSalesTable, LogisticsPostalAddress.__k_Location_ID), OperatorEqual), logisticsLocation);
				((Common)logisticsLocationRole).Join(2, logisticsLocation, logisticsLocationRole.__tablehandle());
				PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(logisticsLocationRole, LogisticsLocationRole.__k_Type_ID), new valueNode((int)ExtensibleEnumValues.LogisticsLocationRoleType_Values.Delivery), OperatorEqual), logisticsLocationRole);
				((Common)dirPartyLocation).Join(2, logisticsLocationRole, dirPartyLocation.__tablehandle());
				// Finds the customer's delivery address with the lowest RecId: postal address, its
				// location, the customer's party location for it, and a party location role equal
				// to the Delivery role.
				PredefinedFunctions.Where(PredefinedFunctions.newBinNode(
					PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(dirPartyLocation, DirPartyLocation.__k_Location_ID), PredefinedFunctions.newFieldExpr(logisticsLocation, PredefinedFunctions.Fieldname2id(logisticsLocation.__tablehandle(), "RecId")), OperatorEqual),
					PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(dirPartyLocation, DirPartyLocation.__k_Party_ID), new valueNode(custTable.Party), OperatorEqual),
					OperatorAnd), dirPartyLocation);
				((Common)dirPartyLocationRole).Join(2, dirPartyLocation, dirPartyLocationRole.__tablehandle());
				PredefinedFunctions.Where(PredefinedFunctions.newBinNode(
					PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(dirPartyLocationRole, DirPartyLocationRole.__k_PartyLocation_ID), PredefinedFunctions.newFieldExpr(dirPartyLocation, PredefinedFunctions.Fieldname2id(dirPartyLocation.__tablehandle(), "RecId")), OperatorEqual),
					PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(dirPartyLocationRole, DirPartyLocationRole.__k_LocationRole_ID), new valueNode(((Common)logisticsLocationRoleDictionary).RecId), OperatorEqual),
					OperatorAnd), dirPartyLocationRole);
				FieldList orderByFields = new FieldList();
				orderByFields.Add(PredefinedFunctions.Fieldname2id(postalAddressSalesTable.__tablehandle(), "recId"), 0);
				((Common)postalAddressSalesTable).Order(orderByFields);
				((Common)postalAddressSalesTable).EndFind();

				// That address is reused only when street, city, county, state and zip all match
				// the one built from the message.
				if (EqualHelper.Equal(postalAddressSalesTable.Street, postalAddress.Street)
					&& EqualHelper.Equal(postalAddressSalesTable.City, postalAddress.City)
					&& EqualHelper.Equal(postalAddressSalesTable.County, postalAddress.County)
					&& EqualHelper.Equal(postalAddressSalesTable.State, postalAddress.State)
					&& EqualHelper.Equal(postalAddressSalesTable.ZipCode, postalAddress.ZipCode))
				{
					salesTable.DeliveryPostalAddress = ((Common)postalAddressSalesTable).RecId;
				}
				else
				{
					// Second try: the same search, but for addresses carrying the location role
					// named "Web delivery".
					LogisticsLocationRole logisticsLocationRoleSearch = new LogisticsLocationRole();
					((Common)logisticsLocationRoleSearch).Find(logisticsLocationRoleSearch.__tablehandle());
					PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(logisticsLocationRoleSearch, LogisticsLocationRole.__k_Name_ID), new valueNode("Web delivery"), OperatorEqual), logisticsLocationRoleSearch);
					((Common)logisticsLocationRoleSearch).EndFind();
					long webDeliveryRoleRecId = ((Common)logisticsLocationRoleSearch).RecId;

					((Common)postalAddressSalesTable).Find(postalAddressSalesTable.__tablehandle());
					((Common)postalAddressSalesTable).FirstOnly();
					((Common)logisticsLocation).Join(2, postalAddressSalesTable, logisticsLocation.__tablehandle());
					PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(logisticsLocation, PredefinedFunctions.Fieldname2id(logisticsLocation.__tablehandle(), "RecId")), PredefinedFunctions.newFieldExpr(postalAddressSalesTable, LogisticsPostalAddress.__k_Location_ID), OperatorEqual), logisticsLocation);
					((Common)logisticsLocationRoleSearch).Join(2, logisticsLocation, logisticsLocationRoleSearch.__tablehandle());
					PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(logisticsLocationRoleSearch, PredefinedFunctions.Fieldname2id(logisticsLocationRoleSearch.__tablehandle(), "RecId")), new valueNode(webDeliveryRoleRecId), OperatorEqual), logisticsLocationRoleSearch);
					((Common)dirPartyLocation).Join(2, logisticsLocationRoleSearch, dirPartyLocation.__tablehandle());
					PredefinedFunctions.Where(PredefinedFunctions.newBinNode(
						PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(dirPartyLocation, DirPartyLocation.__k_Location_ID), PredefinedFunctions.newFieldExpr(logisticsLocation, PredefinedFunctions.Fieldname2id(logisticsLocation.__tablehandle(), "RecId")), OperatorEqual),
						PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(dirPartyLocation, DirPartyLocation.__k_Party_ID), new valueNode(custTable.Party), OperatorEqual),
						OperatorAnd), dirPartyLocation);
					((Common)dirPartyLocationRole).Join(2, dirPartyLocation, dirPartyLocationRole.__tablehandle());
					PredefinedFunctions.Where(PredefinedFunctions.newBinNode(
						PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(dirPartyLocationRole, DirPartyLocationRole.__k_PartyLocation_ID), PredefinedFunctions.newFieldExpr(dirPartyLocation, PredefinedFunctions.Fieldname2id(dirPartyLocation.__tablehandle(), "RecId")), OperatorEqual),
						PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(dirPartyLocationRole, DirPartyLocationRole.__k_LocationRole_ID), PredefinedFunctions.newFieldExpr(logisticsLocationRoleSearch, PredefinedFunctions.Fieldname2id(logisticsLocationRoleSearch.__tablehandle(), "RecId")), OperatorEqual),
						OperatorAnd), dirPartyLocationRole);
					FieldList searchOrderByFields = new FieldList();
					searchOrderByFields.Add(PredefinedFunctions.Fieldname2id(postalAddressSalesTable.__tablehandle(), "recId"), 0);
					((Common)postalAddressSalesTable).Order(searchOrderByFields);
					((Common)postalAddressSalesTable).EndFind();

					if (EqualHelper.Equal(postalAddressSalesTable.Street, postalAddress.Street)
						&& EqualHelper.Equal(postalAddressSalesTable.City, postalAddress.City)
						&& EqualHelper.Equal(postalAddressSalesTable.County, postalAddress.County)
						&& EqualHelper.Equal(postalAddressSalesTable.State, postalAddress.State)
						&& EqualHelper.Equal(postalAddressSalesTable.ZipCode, postalAddress.ZipCode))
					{
						salesTable.DeliveryPostalAddress = ((Common)postalAddressSalesTable).RecId;
					}
					else
					{
						// No stored address matched, so a new non-primary postal address is
						// created for the customer's party under the "Web delivery" role and named
						// with the delivery name.
						DirPartyPostalAddressView dirPartyPostalAddressView = new DirPartyPostalAddressView();
						dirPartyPostalAddressView.LocationName = EdtHelper.GetEdtStringTruncated(DWXmlHelper.getTextFromNode(xmlDocIn, orderHeaderXpath + "column[@columnName='OrderDeliveryName']"), "Description");

						dirPartyPostalAddressView.IsPrimary = NoYes.No;

						dirPartyPostalAddressView.initFromPostalAddress(postalAddress);

						dirPartyPostalAddressView.Party = custTable.Party;

						DirParty parentDirParty = DirParty.constructFromPartyRecId(custTable.Party);
						object[] shipArginContainer = new object[] { webDeliveryRoleRecId };
						dirPartyPostalAddressView = parentDirParty.createOrUpdatePostalAddress(dirPartyPostalAddressView, shipArginContainer);

						// The new address record's id becomes the order's delivery address.
						salesTable.DeliveryPostalAddress = dirPartyPostalAddressView._RecId_LogisticsPostalAddress;
					}
				}

				// The delivery name from the message fills both the delivery name and the carrier
				// contact, each cut to its own type length.
				salesTable.DeliveryName = EdtHelper.GetEdtStringTruncated(DWXmlHelper.getTextFromNode(xmlDocIn, deliveryNameXpath), "LogisticsDeliveryName");
				salesTable.ShipCarrierDeliveryContact = EdtHelper.GetEdtStringTruncated(DWXmlHelper.getTextFromNode(xmlDocIn, deliveryNameXpath), "Name");

				// A header that fails validation aborts the whole transaction.
				if (!salesTable.validateWrite())
					throw XppExceptions.Throw(ExceptionError);

				// The charge code is read before insert but only checked when a charge is actually
				// created.
				MarkupTable markupTable = MarkupTable.find(ExtensibleEnumValues.MarkupModuleType_Values.Cust, DWParameters.find().DefaultMarkupCode);

				string shippingFeeText = DWXmlHelper.getTextFromNode(xmlDocIn, orderHeaderXpath + "column[@columnName='OrderShippingFee']");
				decimal shipAmount = PredefinedFunctions.Str2Num(shippingFeeText);

				// A shipping charge is created only when the message has both a shipping fee and a
				// shipping method name; a fee of "0" still counts.
				if (!string.IsNullOrEmpty(shippingFeeText) && !string.IsNullOrEmpty(delModeName))
				{
					isChargeCreated = true;
				}

				// The header must be inserted first, because the charge below is linked to its
				// RecId.
				salesTable.insert(isChargeCreated);

				if (isChargeCreated)
				{
					if (!TrueFalseHelper.TrueFalse(markupTable))
						throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt("Default charges code is not valid. Check AX Dynamicweb parameters", new object[0])));

					markupTrans.initFromMarkupTable(markupTable);
					markupTrans.initFromSalesTable(salesTable);
					markupTrans.TransTableId = SalesTable.__k_SalesTableId;
					markupTrans.TransRecId = ((Common)salesTable).RecId;
					// The charge gets the next line number after the charges already attached to
					// this header.
					markupTrans.LineNum = MarkupTrans.lastLineNum(SalesTable.__k_SalesTableId, ((Common)salesTable).RecId) + 1;
					markupTrans.Value = shipAmount;
					markupTrans.insert();
				}

				XmlNodeList xmlListSalesLines = ((XmlNode)xmlDocIn).selectNodes(orderLinesXpath);

				// Lines are created in message order; any failing line rolls back the whole order.
				for (int counter = 0; counter < xmlListSalesLines.length(); counter++)
				{
					string orderLineType = DWXmlHelper.getTextFromNode(xmlListSalesLines.item(counter), "column[@columnName='OrderLineType']");

					// Only line types "0" and "2" become sales lines; other rows, such as the
					// discount rows, are skipped.
					if (EqualHelper.Equal(orderLineType, "0") || EqualHelper.Equal(orderLineType, "2"))
					{
						string productId = DWXmlHelper.getTextFromNode(xmlListSalesLines.item(counter), "column[@columnName='OrderLineProductId']");
						InventTable inventTable = InventTable.find(productId);
						if (!TrueFalseHelper.TrueFalse(inventTable))
							throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt("Item %1 does not exist", new object[] { productId })));

						MCRInventTable LocationTable = MCRInventTable.findByItemId(inventTable.ItemId);

						string inventLocationId;
						// Drop shipment items go to their default drop shipment warehouse when one
						// is set; all others use the customer's warehouse, and the site is taken
						// from that warehouse.
						if (LocationTable.DropShipment != NoYes.No &&
							!string.IsNullOrEmpty(LocationTable.DefaultDropShipmentWarehouse))
						{
							inventLocationId = EdtHelper.GetEdtStringTruncated(LocationTable.DefaultDropShipmentWarehouse, "InventLocationId");
						}
						else
						{
							inventLocationId = EdtHelper.GetEdtStringTruncated(custTable.InventLocation, "InventLocationId");
						}
						inventDim.InventSiteId = EdtHelper.GetEdtStringTruncated(InventLocation.find(inventLocationId).InventSiteId, "InventSiteId");
						inventDim.InventLocationId = EdtHelper.GetEdtStringTruncated(inventLocationId, "InventLocationId");
						// Returns the matching inventory dimension, creating it if needed; the
						// same buffer is reused for each line.
						inventDim = InventDim.findOrCreate(inventDim);

						((Common)salesLine).Clear();

						salesLine.SalesId = EdtHelper.GetEdtStringTruncated(salesId, "SalesIdBase");
						salesLine.ItemId = EdtHelper.GetEdtStringTruncated(inventTable.ItemId, "ItemIdSmall");
						salesLine.InventDimId = EdtHelper.GetEdtStringTruncated(inventDim.inventDimId, "InventDimId");
						// Quantity is parsed from the message text; the storefront line id is kept
						// so the reply can report it.
						salesLine.SalesQty = PredefinedFunctions.Str2Num(DWXmlHelper.getTextFromNode(xmlListSalesLines.item(counter), "column[@columnName='OrderLineQuantity']"));
						((Common)salesLine).setFieldValue("DWOrderLineId", EdtHelper.GetEdtStringTruncated(DWXmlHelper.getTextFromNode(xmlListSalesLines.item(counter), "column[@columnName='OrderLineId']"), "DWOrderLineId"));
						salesLine.SalesUnit = EdtHelper.GetEdtStringTruncated(inventTable.salesUnitId(), "SalesUnit");
						salesLine.initFromInventTable(inventTable);
						salesLine.createLine(true, true, true, true, true, true, false, false, true, true);
					}
				}

				// The header is read again after all lines exist, so the final discount is
				// computed over the complete order.
				SalesTable.find(salesId).updateFinalDisc();
				PredefinedFunctions.ttscommit();
			}
		}

		/// <summary>
		/// Returns the contact value (such as an e-mail address or phone number) of the first party
		/// location of the given party that has an electronic address of the requested type with
		/// the requested location role. When nothing matches, the unfilled buffer's Locator is
		/// returned.
		/// </summary>
		private string getElectronicAddress(long _party, LogisticsLocationRoleType _logisticsLocationRoleType, LogisticsElectronicAddressMethodType _logisticsElectronicAddressMethodType)
		{
			DirPartyLocation dirPartyLocation = new DirPartyLocation();
			LogisticsLocation logisticsLocation = new LogisticsLocation();
			LogisticsElectronicAddress logisticsElectronicAddress = new LogisticsElectronicAddress();
			LogisticsElectronicAddressRole logisticsElectronicAddressRole = new LogisticsElectronicAddressRole();

			// The role type is turned into its role record so its RecId can be matched against the
			// electronic address role.
			LogisticsLocationRole logisticsLocationRole = LogisticsLocationRole.findBytype(_logisticsLocationRoleType);

			((Common)dirPartyLocation).Find(dirPartyLocation.__tablehandle());
			((Common)dirPartyLocation).FirstOnly();
			// The whole chain of joins runs as one first-only query, started from the party
			// location and executed at EndFind.
			PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(dirPartyLocation, DirPartyLocation.__k_Party_ID), new valueNode(_party), OperatorEqual), dirPartyLocation);

			((Common)logisticsLocation).Join(0, dirPartyLocation, logisticsLocation.__tablehandle());
			PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(logisticsLocation, PredefinedFunctions.Fieldname2id(logisticsLocation.__tablehandle(), "RecId")), PredefinedFunctions.newFieldExpr(dirPartyLocation, DirPartyLocation.__k_Location_ID), OperatorEqual), logisticsLocation);

			((Common)logisticsElectronicAddress).Join(0, logisticsLocation, logisticsElectronicAddress.__tablehandle());
			PredefinedFunctions.Where(PredefinedFunctions.newBinNode(
				PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(logisticsElectronicAddress, LogisticsElectronicAddress.__k_Location_ID), PredefinedFunctions.newFieldExpr(logisticsLocation, PredefinedFunctions.Fieldname2id(logisticsLocation.__tablehandle(), "RecId")), OperatorEqual),
				PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(logisticsElectronicAddress, LogisticsElectronicAddress.__k_Type_ID), new valueNode((int)_logisticsElectronicAddressMethodType), OperatorEqual),
				OperatorAnd), logisticsElectronicAddress);

			((Common)logisticsElectronicAddressRole).Join(0, logisticsElectronicAddress, logisticsElectronicAddressRole.__tablehandle());
			PredefinedFunctions.Where(PredefinedFunctions.newBinNode(
				PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(logisticsElectronicAddressRole, LogisticsElectronicAddressRole.__k_ElectronicAddress_ID), PredefinedFunctions.newFieldExpr(logisticsElectronicAddress, PredefinedFunctions.Fieldname2id(logisticsElectronicAddress.__tablehandle(), "RecId")), OperatorEqual),
				PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(logisticsElectronicAddressRole, LogisticsElectronicAddressRole.__k_LocationRole_ID), new valueNode(((Common)logisticsLocationRole).RecId), OperatorEqual),
				OperatorAnd), logisticsElectronicAddressRole);

			((Common)dirPartyLocation).EndFind();

			return logisticsElectronicAddress.Locator;
		}

		/// <summary>
		/// With useDefault true the argument is replaced by the current value, so the call only
		/// reads salesId; with false the argument is stored after being cut to the SalesId length.
		/// </summary>
		public virtual string parmSalesId(string _salesId, bool useDefault = true)
		{
			if (useDefault)
			{
				_salesId = salesId;
			}
			salesId = EdtHelper.GetEdtStringTruncated(_salesId, "SalesId");
			return salesId;
		}

		/// <summary>
		/// Same read-or-set pattern for the incoming document: with useDefault true it returns the
		/// current document, with false it stores the argument.
		/// </summary>
		public virtual XmlDocument parmXmlDocIn(XmlDocument _xmlDocIn, bool useDefault = true)
		{
			if (useDefault)
			{
				_xmlDocIn = xmlDocIn;
			}
			xmlDocIn = _xmlDocIn;
			return xmlDocIn;
		}

		/// <summary>
		///    performs post processing after all XML has been processed.
		/// </summary>
		public virtual void postProcess()
		{
			// Removes the order again when the message did not ask for a real order; it must run
			// after the reply is built, because the reply is read from this order.
			SalesLine salesLine = new SalesLine();

			// For an order that already existed the flag keeps its default, so nothing is deleted.
			if (shouldBeDeleted != NoYes.No)
			{
				PredefinedFunctions.ttsbegin();
				((Common)salesLine).Search(salesLine.__tablehandle());
				((Common)salesLine).ForUpdate();
				// Lines are deleted first, each selected for update, and then the header, all in
				// one transaction.
				PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(salesLine, SalesLine.__k_SalesId_ID), new valueNode(salesId), OperatorEqual), salesLine);
				while (((Common)salesLine).NextRec())
				{
					salesLine.delete();
				}
				SalesTable.find(salesId, true).delete();
				PredefinedFunctions.ttscommit();
			}
		}

		/// <summary>
		///    Start making the XML message to create an Order.
		/// </summary>
		public virtual XmlDocument putEcomOrderLive()
		{
			// The outer transaction wraps creation, reply building and deletion, so a failure in
			// any step undoes the whole request.
			PredefinedFunctions.ttsbegin();
			this.createSalesOrderLive();

			xmlDocOut = new XmlDocument();
			// The reply starts as an empty tables root; one table node for headers and one for
			// lines are added below it.
			xmlDocOut.loadXml("<?xml version=\"1.0\" encoding=\"utf-8\" ?><tables/>");

			XmlNode rootNode = xmlDocOut.documentElement();
			XmlNode ordersTableNode = DWXmlHelper.addElement(rootNode, "table", "", "", "");
			DWXmlHelper.addAttribute(ordersTableNode, "tableName", "EcomOrders");
			XmlNode orderLinesTableNode = DWXmlHelper.addElement(rootNode, "table", "", "", "");
			DWXmlHelper.addAttribute(orderLinesTableNode, "tableName", "EcomOrderLines");

			// Header and lines are written before postProcess may delete the order they are read
			// from.
			this.add_SalesHeader(ordersTableNode);
			this.add_SalesLines(orderLinesTableNode);
			this.postProcess();
			PredefinedFunctions.ttscommit();

			return xmlDocOut;
		}

		/// <summary>
		///    Creates an instance of this class.
		/// </summary>
		/// <returns>
		///    An instance of this class.
		/// </returns>
		public static DWSalesOrder initGetOrder()
		{
			// Instance with no incoming document; xmlDocIn stays unset until parmXmlDocIn is
			// called.
			return new DWSalesOrder();
		}

		/// <summary>
		///    Initializes an instance of the <c>DWSalesOrder</c> class.
		/// </summary>
		/// <param name="_xmlDocIn">
		///    The XML document that should be handled.
		/// </param>
		/// <returns>
		///    An instance of this class.
		/// </returns>
		public static DWSalesOrder initPutOrder(XmlDocument _xmlDocIn)
		{
			// Passes false so the given document is stored rather than replaced by the current,
			// unset one.
			DWSalesOrder dwSalesOrder = new DWSalesOrder();
			dwSalesOrder.parmXmlDocIn(_xmlDocIn, false);
			return dwSalesOrder;
		}
	}
}
