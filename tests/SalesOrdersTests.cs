/*
 * Exercises the sales order side of the service end to end: each test builds an XML request, sends
 * it through the ServiceHostTests helpers, and checks the XML answer, the printed error or the
 * rows left in the tables. Order builds a live order import out of Field columns, Export asks for
 * every sales header, and WebOrder looks the imported order up by its web id. Each test starts
 * from freshly seeded data. Tests that import ORDER42 twice reseed in between, so the second
 * import creates a new order instead of answering the first.
 */
using Dynamics.AX.Application;
using DynamicsAXApplication.Start;
using Microsoft.Dynamics.Ax.Xpp;
using Xunit;
using static DynamicsAXApplication.Tests.ServiceHostTests;

namespace DynamicsAXApplication.Tests
{
    /// <summary>The sales order export and the live order import through DWWebservice.process as the start joins it.</summary>
    public class SalesOrdersTests
    {
        private const string Export = "<GetEcomData><tables><SalesHeaders type=\"all\"/></tables></GetEcomData>";

        /// <summary>
        /// xUnit builds a new instance for each test, so this reseeds before every test and no
        /// order imported by one test is seen by another.
        /// </summary>
        public SalesOrdersTests()
        {
            ServiceHost.Start(ServiceHost.SeedFile);
        }

        private static string Field(string _name, string _value)
        {
            // Values go in as they are, so Column can later find an item by the exact text, such
            // as ORDER42 or OL1.
            return "<column columnName=\"" + _name + "\">" + _value + "</column>";
        }

        /// <summary>A live order ORDER42 of two of the item, to the street in Hellerup unless another is given.</summary>
        internal static string Order(string _customer, string _item, string _createOrder = "True", string _street = "Strandvej 9", string _zip = "2900", string _city = "Hellerup")
        {
            // The order has a product line OL1 of quantity 2 and a type 1 discount line OL2. The
            // shipping method POST|Parcel is what the check for delivery mode POST relies on.
            return "<tables source=\"LiveIntegration\"><table tableName=\"EcomOrders\"><item table=\"EcomOrders\">"
                + Field("OrderId", "ORDER42") + Field("CreateOrder", _createOrder) + Field("OrderCustomerAccessUserExternalId", _customer)
                + Field("OrderPaymentMethodName", "CARD") + Field("OrderShippingMethodName", "POST|Parcel") + Field("OrderShippingFee", "49")
                + Field("OrderDeliveryName", "Jens Hansen") + Field("OrderDeliveryAddress", _street) + Field("OrderDeliveryZip", _zip)
                + Field("OrderDeliveryCity", _city) + Field("OrderDeliveryCountryCode", "DK")
                + "</item></table><table tableName=\"EcomOrderLines\">"
                + "<item table=\"EcomOrderLines\">" + Field("OrderLineId", "OL1") + Field("OrderLineType", "0") + Field("OrderLineProductId", _item) + Field("OrderLineQuantity", "2") + "</item>"
                + "<item table=\"EcomOrderLines\">" + Field("OrderLineId", "OL2") + Field("OrderLineType", "1") + Field("OrderLineProductId", "DISCOUNT") + Field("OrderLineQuantity", "1") + "</item>"
                + "</table></tables>";
        }

        private static SalesTable WebOrder()
        {
            // Looks the order up by its DWSalesId, the web order id, not by SalesId. The tests
            // take a RecId of 0 to mean that no order with that id was kept.
            return StandardFind.First(new SalesTable(), PredefinedFunctions.Fieldname2id(SalesTable.__k_SalesTableId, "DWSalesId"), "ORDER42");
        }

        [Fact]
        public void SalesHeadersAllAnswersTheSeededOrderWithItsCustomerTotalsAndLines()
        {
            XmlDocument answer = ServiceHostTests.Answer(Export);

            Assert.Equal(1, Items(answer, "EcomOrders"));
            // The seeded order answers shop id ERP, while the next test expects WEB for an
            // imported order.
            Assert.Equal("ERP", Column(answer, "EcomOrders", "SO-0001", "OrderShopId"));
            Assert.Equal("C0001", Column(answer, "EcomOrders", "SO-0001", "OrderCustomerNumber"));
            Assert.Equal("Havnevej 3", Column(answer, "EcomOrders", "SO-0001", "OrderDeliveryAddress"));
            Assert.Equal("4060.00", Column(answer, "EcomOrders", "SO-0001", "OrderPriceWithVat"));
            Assert.Equal(2, Items(answer, "EcomOrderLines"));
            Assert.Equal("280.00", Column(answer, "EcomOrderLines", "A200", "OrderLineUnitPriceWithoutVat"));
            Assert.Equal("2.00", Column(answer, "EcomOrderLines", "A200", "OrderLineQuantity"));
        }

        [Fact]
        public void ALiveOrderIsCreatedAtTheAgreementPriceWithVatAndFreightAndTheNextExportShowsIt()
        {
            // C0001 has an agreement price for A100, and the order asks for two.
            XmlDocument answer = ServiceHostTests.Answer(Order("C0001", "A100"));

            SalesTable salesTable = WebOrder();
            // The answer links the web order to the sales id that the import created.
            Assert.Equal(salesTable.SalesId, Column(answer, "EcomOrders", "ORDER42", "OrderIntegrationOrderId"));
            Assert.Equal("POST", salesTable.DlvMode);
            Assert.Equal("TRUE", Column(answer, "EcomOrders", "ORDER42", "OrderCreated"));
            Assert.Equal("WEB", Column(answer, "EcomOrders", "ORDER42", "OrderShopId"));
            Assert.Equal("Strandvej 9", Column(answer, "EcomOrders", "ORDER42", "OrderDeliveryAddress"));
            Assert.Equal("49.00", Column(answer, "EcomOrders", "ORDER42", "OrderShippingFee"));
            // 8799.00 traces as 2 × 3500 = 7000 without VAT, plus 1750 VAT (a quarter of 7000),
            // plus the 49 shipping fee taken as is: 7000 + 1750 + 49 = 8799.
            Assert.Equal("8799.00", Column(answer, "EcomOrders", "ORDER42", "OrderPriceWithVat"));
            // Only the product line becomes an order line; the discount line (type 1) is left to the order's own totals.
            Assert.Equal(1, Items(answer, "EcomOrderLines"));
            Assert.Equal("3500.00", Column(answer, "EcomOrderLines", "OL1", "OrderLineUnitPriceWithoutVat"));
            Assert.Equal("1750.00", Column(answer, "EcomOrderLines", "OL1", "OrderLinePriceVat"));

            XmlDocument export = ServiceHostTests.Answer(Export);
            // The export now holds the seeded order and ORDER42, and the line total is unit price
            // times quantity: 3500 × 2 = 7000.
            Assert.Equal(2, Items(export, "EcomOrders"));
            Assert.Equal("7000.00", Column(export, "EcomOrderLines", "OL1", "OrderLinePriceWithoutVat"));
        }

        [Fact]
        public void QtyLimitsTheOrdersAndTheNextBatchFollowsTheCertifiedLastOrder()
        {
            // Two orders changed on days before the seeded order, SO-0002 first.
            for (int day = 1; day <= 2; day++)
            {
                SalesTable order = new SalesTable { SalesId = "SO-000" + (day + 1), CustAccount = "C0001", CurrencyCode = "DKK", SalesType = SalesType.Sales };
                order.setFieldValue("modifiedDateTime", new Microsoft.Dynamics.Ax.Xpp.AxShared.utcdatetime(new System.DateTime(2026, 1, day)));
                order.Insert();
            }
            const string Batch = "<GetEcomData{0}><tables><SalesHeaders type=\"all\"/></tables></GetEcomData>";

            // The {0} slot puts attributes on the root element. Qty="1" limits the answer to one
            // order, and the earlier changed SO-0002 is expected first.
            XmlDocument first = ServiceHostTests.Answer(string.Format(Batch, " Qty=\"1\""));
            Assert.Equal("SO-0002", first.selectSingleNode("//item/column[@columnName='OrderId']").innerText());
            // Certifying the batch id taken from the first answer's root element closes that
            // batch, so the next batch of one is expected to move on to SO-0003.
            ServiceHostTests.Answer(string.Format(Batch, " CertifyBatchAsSuccessful=\"" + first.documentElement().selectSingleNode("@batchId").nodeValue() + "\""));

            XmlDocument next = ServiceHostTests.Answer(string.Format(Batch, " Qty=\"1\""));
            Assert.Equal("SO-0003", next.selectSingleNode("//item/column[@columnName='OrderId']").innerText());
        }

        [Fact]
        public void AnAnonymousOrderGoesToTheSharedAccountAndAnUnknownCustomerEndsInAnError()
        {
            // "anonymous" is not an account number; the answer shows the order placed on C0002.
            XmlDocument answer = ServiceHostTests.Answer(Order("anonymous", "A200"));
            Assert.Equal("C0002", Column(answer, "EcomOrders", "ORDER42", "OrderCustomerNumber"));
            // C0002 has no agreement: the item's sales price.
            Assert.Equal("39.95", Column(answer, "EcomOrderLines", "OL1", "OrderLineUnitPriceWithoutVat"));

            // Reseeding drops the ORDER42 that was just created, so the RecId check below proves
            // the failing import kept nothing, rather than finding the first order.
            ServiceHost.Start(ServiceHost.SeedFile);
            // Exit code 1 is expected, and the error message is the last printed line.
            string[] lines = ServiceHostTests.Process(Order("C9999", "A100"), 1);
            Assert.Equal("Error: CalculateOrder: Customer account C9999 does not exist.", lines[lines.Length - 1]);
            Assert.Equal(0L, WebOrder().RecId);
        }

        [Fact]
        public void AnOrderLineForAnUnknownItemEndsInAnErrorAndLeavesNoOrder()
        {
            // The unknown item aborts the whole import: no order with the web id remains, and the
            // export still holds only the seeded order.
            string[] lines = ServiceHostTests.Process(Order("C0001", "Z999"), 1);

            Assert.Equal("Error: Item Z999 does not exist", lines[lines.Length - 1]);
            Assert.Equal(0L, WebOrder().RecId);
            Assert.Equal(1, Items(ServiceHostTests.Answer(Export), "EcomOrders"));
        }

        [Fact]
        public void ASecondImportOfTheSameOrderAnswersTheFirstOrderWithoutAddingOne()
        {
            XmlDocument first = ServiceHostTests.Answer(Order("C0001", "A100"));
            // Same web id ORDER42 again, but with a different item; the second answer must show
            // the stored first order.
            XmlDocument second = ServiceHostTests.Answer(Order("C0001", "A200"));

            Assert.Equal(Column(first, "EcomOrders", "ORDER42", "OrderIntegrationOrderId"), Column(second, "EcomOrders", "ORDER42", "OrderIntegrationOrderId"));
            Assert.Equal("A100", Column(second, "EcomOrderLines", "OL1", "OrderLineProductId"));
            XmlDocument export = ServiceHostTests.Answer(Export);
            Assert.Equal(2, Items(export, "EcomOrders"));
            // 3 lines are the seeded order's 2 plus ORDER42's single product line, so the second
            // import added none.
            Assert.Equal(3, Items(export, "EcomOrderLines"));
        }

        [Fact]
        public void AnOrderNotToBeCreatedIsCalculatedAndNotKept()
        {
            // CreateOrder False still prices the order, giving the same 8799.00 as a created one,
            // but stores no sales order.
            XmlDocument answer = ServiceHostTests.Answer(Order("C0001", "A100", "False"));

            Assert.Equal("FALSE", Column(answer, "EcomOrders", "ORDER42", "OrderCreated"));
            Assert.Equal("8799.00", Column(answer, "EcomOrders", "ORDER42", "OrderPriceWithVat"));
            Assert.Equal(0L, WebOrder().RecId);
            Assert.Equal(1, Items(ServiceHostTests.Answer(Export), "EcomOrders"));
        }

        [Fact]
        public void TheCustomersOwnDeliveryAddressIsReusedAndANewOneIsAddedAsAWebDeliveryLocation()
        {
            // Havnevej 3 is the seeded delivery address of C0001, as the first test shows, so the
            // order should point at that existing postal address.
            ServiceHostTests.Answer(Order("C0001", "A100", "True", "Havnevej 3", "8000", "Aarhus"));
            Assert.Equal(StandardFind.First(new LogisticsPostalAddress(), LogisticsPostalAddress.__k_Street_ID, "Havnevej 3").RecId, WebOrder().DeliveryPostalAddress);

            // Reseed so that ORDER42 can be imported again as a new order instead of answering the
            // one above.
            ServiceHost.Start(ServiceHost.SeedFile);
            ServiceHostTests.Answer(Order("C0001", "A100"));
            LogisticsPostalAddress added = StandardFind.First(new LogisticsPostalAddress(), LogisticsPostalAddress.__k_Street_ID, "Strandvej 9");
            Assert.Equal(added.RecId, WebOrder().DeliveryPostalAddress);
            // The new address is tied to the party through a DirPartyLocation, and that location's
            // role must be Web delivery.
            DirPartyLocation partyLocation = StandardFind.First(new DirPartyLocation(), DirPartyLocation.__k_Location_ID, added.Location);
            long webDelivery = StandardFind.First(new LogisticsLocationRole(), LogisticsLocationRole.__k_Name_ID, "Web delivery").RecId;
            Assert.Equal(webDelivery, StandardFind.First(new DirPartyLocationRole(), DirPartyLocationRole.__k_PartyLocation_ID, partyLocation.RecId).LocationRole);

            // A later order to the same address reuses the Web delivery location.
            XmlDocument later = ServiceHostTests.Answer(Order("C0001", "A100").Replace("ORDER42", "ORDER43"));
            // Found by the sales id that the answer returns, since WebOrder only looks for
            // ORDER42.
            Assert.Equal(added.RecId, SalesTable.find(Column(later, "EcomOrders", "ORDER43", "OrderIntegrationOrderId")).DeliveryPostalAddress);
        }

        [Fact]
        public void AnInvoicedOrderAnswersItsInvoiceNameAndAmounts()
        {
            SalesTable salesTable = SalesTable.find("SO-0001");
            // Marking SO-0001 invoiced and adding a journal makes the export take its name and
            // amounts from the invoice journal.
            salesTable.SalesStatus = SalesStatus.Invoiced;
            salesTable.Update();
            new CustInvoiceJour { SalesId = "SO-0001", InvoicingName = "Contoso Invoicing", InvoiceAmount = 5075m, SumMarkup = 75m, SumTax = 1000m }.Insert();

            XmlDocument answer = ServiceHostTests.Answer(Export);

            Assert.Equal("Contoso Invoicing", Column(answer, "EcomOrders", "SO-0001", "OrderCustomerName"));
            // From the journal: fee = SumMarkup 75; with VAT = InvoiceAmount 5075; before fees
            // with VAT = 5075 − 75 = 5000; without VAT = 5075 − 1000 SumTax = 4075; before fees
            // without VAT = 5075 − 75 − 1000 = 4000.
            Assert.Equal("75.00", Column(answer, "EcomOrders", "SO-0001", "OrderShippingFee"));
            Assert.Equal("5075.00", Column(answer, "EcomOrders", "SO-0001", "OrderPriceWithVat"));
            Assert.Equal("5000.00", Column(answer, "EcomOrders", "SO-0001", "OrderPriceBeforeFeesWithVat"));
            Assert.Equal("4075.00", Column(answer, "EcomOrders", "SO-0001", "OrderPriceWithoutVat"));
            Assert.Equal("4000.00", Column(answer, "EcomOrders", "SO-0001", "OrderPriceBeforeFeesWithoutVat"));
        }
    }
}
