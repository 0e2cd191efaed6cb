/*
 * Tests that deletes run through the start are logged and answered by GetDeletedEcomData. Delete
 * packs several delete commands into one Run and requires a silent success. Deleted builds the
 * GetDeletedEcomData request with a Qty cap, and RecIdOf finds a record's RecId by field name. The
 * tests cover each configured table kind and the fields it logs, a web order line, deletes that
 * must not be logged, the Job_DWServiceTest printout and the overall Qty cap.
 */
using System.Collections.Generic;
using System.IO;
using Dynamics.AX.Application;
using DynamicsAXApplication.Start;
using Microsoft.Dynamics.Ax.Xpp;
using Xunit;
using static DynamicsAXApplication.Tests.ServiceHostTests;

namespace DynamicsAXApplication.Tests
{
    /// <summary>Deletes through the start (the handlers InitMethod1 subscribes, DWDeleteLogCreate_*) and GetDeletedEcomData.</summary>
    public class DeleteLogTests
    {
        /// <summary>
        /// These are the nine table elements of a GetDeletedEcomData request. Tests that use them
        /// assert on every kind at once.
        /// </summary>
        private const string AllTables = "<Currencies/><Customers/><CustomerAddresses/><ProductGroups/><Products/><OrderLines/><Orders/><Units/><Manufacturers/>";

        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts from a freshly started
        /// host over the seed file.
        /// </summary>
        public DeleteLogTests()
        {
            ServiceHost.Start(ServiceHost.SeedFile);
        }

        /// <summary>Runs the start's delete command for each pair of table and FIELD=VALUE.</summary>
        private static void Delete(params string[] _tableAndFieldValues)
        {
            var args = new List<string>();
            // The arguments come in pairs of table and FIELD=VALUE. Each pair becomes its own
            // "delete" command in a single Run, so an odd count would index past the end.
            for (int i = 0; i < _tableAndFieldValues.Length; i += 2)
            {
                args.AddRange(new[] { "delete", _tableAndFieldValues[i], _tableAndFieldValues[i + 1] });
            }
            var output = new StringWriter();
            Assert.Equal(0, ServiceHost.Run(args.ToArray(), output));
            // A successful delete prints nothing, so any output here, such as a warning, fails the
            // test.
            Assert.Equal("", output.ToString());
        }

        /// <summary>
        /// Qty defaults to "100", which is enough for every deletion in these tests. The method is
        /// internal so that DataEntityImportTests can use it.
        /// </summary>
        internal static XmlDocument Deleted(string _tables, string _qty = "100")
        {
            return Answer("<GetDeletedEcomData Qty=\"" + _qty + "\"><tables>" + _tables + "</tables></GetDeletedEcomData>");
        }

        private static long RecIdOf(Common _buffer, string _field, object _value)
        {
            // Fieldname2id resolves the field name against the buffer's own table id. For example,
            // RecIdOf(new EcoResCategory(), "Name", "Bikes") gives the RecId of the Bikes
            // category.
            return StandardFind.First(_buffer, PredefinedFunctions.Fieldname2id(_buffer.TableId, _field), _value).RecId;
        }

        [Fact]
        public void ADeletedItemIsAnsweredByGetDeletedEcomData()
        {
            Delete("InventTable", "ItemId=A300");

            XmlDocument answer = Deleted("<Products/>");

            Assert.Equal(1, Items(answer, "Products"));
            Assert.Equal("en-us", Column(answer, "Products", "A300", "ProductLanguageId"));
        }

        [Fact]
        public void JobDWServiceTestPrintsTheDeletedOrdersProductsAndGroups()
        {
            // Two deletes, an order and an item, are logged before the job runs, so its answer can
            // show both kinds.
            Delete("SalesTable", "SalesId=SO-0001", "InventTable", "ItemId=A300");
            var output = new StringWriter();

            Assert.Equal(0, ServiceHost.Run(new[] { "job", "Job_DWServiceTest" }, output));

            string line = output.ToString().TrimEnd();
            Assert.StartsWith("Info: <?xml", line);
            var answer = new XmlDocument();
            // The job prints a single Info line holding the XML. The "Info: " prefix is cut off
            // before parsing.
            answer.loadXml(line.Substring("Info: ".Length));
            Assert.Equal(1, Items(answer, "Orders"));
            Assert.Equal("SO-0001", Column(answer, "Orders", "SO-0001", "OrderId"));
            Assert.Equal(1, Items(answer, "Products"));
            // Deleting an item logs the product only, with no product group.
            Assert.Equal(0, Items(answer, "ProductGroups"));
        }

        [Fact]
        public void EachHandledTableKindLogsItsConfiguredFields()
        {
            long lineRecId = RecIdOf(new SalesLine(), "ItemId", "A200");
            // The DirPartyLocation is found through its LogisticsLocation, the one described
            // "Contoso warehouse". Its RecId is then used both as the delete key and as the key of
            // the CustomerAddresses item.
            long warehouse = RecIdOf(new DirPartyLocation(), "Location", RecIdOf(new LogisticsLocation(), "Description", "Contoso warehouse"));
            long bikes = RecIdOf(new EcoResCategory(), "Name", "Bikes");
            Delete("Currency", "CurrencyCode=USD", "CustTable", "AccountNum=C0002", "DirPartyLocation", "RecId=" + warehouse,
                "EcoResCategory", "Name=Bikes", "SalesLine", "ItemId=A200", "UnitOfMeasure", "Symbol=pcs");

            XmlDocument answer = Deleted(AllTables);

            Assert.Equal("en-us", Column(answer, "Currencies", "USD", "CurrencyLanguageId"));
            Assert.Equal(1, Items(answer, "Customers"));
            Assert.Equal("C0002", Column(answer, "Customers", "C0002", "AccessUserExternalId"));
            // Customer addresses are keyed by the DirPartyLocation RecId and carry the owning
            // customer, C0001, as the user id.
            Assert.Equal("C0001", Column(answer, "CustomerAddresses", warehouse.ToString(), "AccessUserAddressUserId"));
            Assert.Equal("en-us", Column(answer, "ProductGroups", bikes.ToString(), "GroupLanguageId"));
            // Order lines are keyed by the sales line's RecId, which is why that RecId is read
            // before the delete.
            Assert.Equal("SO-0001", Column(answer, "OrderLines", lineRecId.ToString(), "OrderLineOrderId"));
            Assert.Equal("en-us", Column(answer, "Units", "pcs", "VariantOptionLanguageId"));
            // None of the deletes above belongs to the Products, Orders or Manufacturers kinds, so
            // these add up to zero.
            Assert.Equal(0, Items(answer, "Products") + Items(answer, "Orders") + Items(answer, "Manufacturers"));
        }

        [Fact]
        public void AWebOrderLineIsLoggedUnderItsWebLineId()
        {
            // A web order is placed first. Its sales line is then logged under the web line id OL1
            // rather than a RecId.
            Answer(SalesOrdersTests.Order("C0001", "A100"));
            Delete("SalesLine", "SalesId=SalesId-000001");

            Assert.Equal("SalesId-000001", Column(Deleted("<OrderLines/>"), "OrderLines", "OL1", "OrderLineOrderId"));
        }

        [Fact]
        public void DeletesOutsideTheConfigurationAreNotLogged()
        {
            long vendorOffice = RecIdOf(new DirPartyLocation(), "Location", RecIdOf(new LogisticsLocation(), "Description", "Proseware office"));
            // Vendors are not configured; the category lies outside the e-commerce hierarchy; the vendor's
            // address has a role of the parameters' customer address roles.
            Delete("VendTable", "AccountNum=V0002", "EcoResCategory", "Name=Outlet", "DirPartyLocation", "RecId=" + vendorOffice);

            XmlDocument answer = Deleted(AllTables);

            // All three deletes fall outside the configuration, so no item appears in any of the
            // nine tables.
            Assert.Equal(0, answer.selectNodes("//item").length());
        }

        [Fact]
        public void QtyCapsTheDeletionsAnsweredOverAllTables()
        {
            // There are three deletions: two currencies and one customer.
            Delete("Currency", "CurrencyCode=USD", "Currency", "CurrencyCode=DKK", "CustTable", "AccountNum=C0002");

            // Qty="1" caps the answer over all requested tables together. The one item comes from
            // Currencies, and nothing is left for Customers.
            XmlDocument answer = Deleted("<Currencies/><Customers/>", "1");

            Assert.Equal(1, Items(answer, "Currencies"));
            Assert.Equal(0, Items(answer, "Customers"));
        }
    }
}
