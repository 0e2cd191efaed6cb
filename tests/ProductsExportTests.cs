/*
 * Tests the product exports of GetEcomData over the seeded items: Products, ProductGroups,
 * ProductStock, RelatedProducts, ProductPrices and Units. Request wraps table elements and root
 * attributes into a GetEcomData request. LiveRequest builds the per-customer filter request with a
 * DKK currency. Several tests change seeded rows or insert new ones first, such as stock, a
 * primary-group flag, categories, relations or prices, and then check how the export treats them.
 * Items and Column come from ServiceHostTests.
 */
using Dynamics.AX.Application;
using DynamicsAXApplication.Start;
using Microsoft.Dynamics.Ax.Xpp;
using Xunit;
using static DynamicsAXApplication.Tests.ServiceHostTests;

namespace DynamicsAXApplication.Tests
{
    /// <summary>The product exports of GetEcomData through DWWebservice.process as the start joins it, over the seeded items.</summary>
    public class ProductsExportTests
    {
        public ProductsExportTests()
        {
            ServiceHost.Start(ServiceHost.SeedFile);
        }

        private static XmlDocument Request(string _tables, string _attributes = "")
        {
            return ServiceHostTests.Answer("<GetEcomData" + _attributes + "><tables>" + _tables + "</tables></GetEcomData>");
        }

        private static string CategoryId(string _name)
        {
            // Groups are identified in the answers by the category's RecId, written as a string.
            return StandardFind.First(new EcoResCategory(), EcoResCategory.__k_Name_ID, _name).RecId.ToString();
        }

        /// <summary>
        /// ExternalUserId names the customer, and the Product element names one item and the
        /// currency DKK.
        /// </summary>
        private static string LiveRequest(string _customer, string _item)
        {
            return "<GetEcomData ExternalUserId=\"" + _customer + "\"><tables><Products type=\"filter\"><Product><ProductId>" + _item
                + "</ProductId><CurrencyCode>DKK</CurrencyCode></Product></Products></tables></GetEcomData>";
        }

        [Fact]
        public void ProductsAllAnswersEachSoldProductWithItsGroupsPriceStockAndAttributes()
        {
            XmlDocument answer = Request("<Products type=\"all\"/>");

            // A300's sales setup is stopped, so the item views leave it out.
            Assert.Equal(2, Items(answer, "EcomProducts"));
            Assert.Equal("City bike", Column(answer, "EcomProducts", "A100", "ProductName"));
            // A100's only category, Bikes, is both its primary group and its group list.
            Assert.Equal(CategoryId("Bikes"), Column(answer, "EcomProducts", "A100", "PrimaryGroup"));
            Assert.Equal(CategoryId("Bikes"), Column(answer, "EcomProducts", "A100", "Groups"));
            // The customer-group price in the system currency, not the all-customer or the customer's price.
            Assert.Equal("420.00", Column(answer, "EcomProducts", "A100", "ProductPrice"));
            Assert.Equal("300.00", Column(answer, "EcomProducts", "A100", "ProductCost"));
            Assert.Equal("7.00", Column(answer, "EcomProducts", "A100", "ProductStock"));
            Assert.Equal("V0001", Column(answer, "EcomProducts", "A100", "ProductManufacturerId"));
            // Category field values are keyed by the field name, here Colour, and name the product
            // they belong to.
            Assert.Equal("Red", Column(answer, "EcomProductCategoryFieldValue", "Colour", "FieldValueValue"));
            Assert.Equal("A100", Column(answer, "EcomProductCategoryFieldValue", "Colour", "FieldValueProductId"));
        }

        [Fact]
        public void AProductWithoutPriceStockOrPrimaryGroupAnswersZerosAndAnEmptyGroup()
        {
            // Removing A200's on-hand record leaves it without stock.
            StandardFind.First(new InventSum(), InventSum.__k_ItemId_ID, "A200").Delete();
            // This clears the DWPrimary flag on the category row of product 102. The A200
            // assertions below then expect an empty PrimaryGroup.
            EcoResProductCategory category = StandardFind.First(new EcoResProductCategory(), EcoResProductCategory.__k_Product_ID, 102L);
            category.DWPrimary = NoYes.No;
            category.Update();

            XmlDocument answer = Request("<Products type=\"all\"/>");

            // Missing price and stock both answer "0.00".
            Assert.Equal("0.00", Column(answer, "EcomProducts", "A200", "ProductPrice"));
            Assert.Equal("0.00", Column(answer, "EcomProducts", "A200", "ProductStock"));
            Assert.Equal("", Column(answer, "EcomProducts", "A200", "PrimaryGroup"));
            // Groups still lists the category even though it is no longer primary.
            Assert.Equal(CategoryId("Accessories"), Column(answer, "EcomProducts", "A200", "Groups"));
        }

        [Fact]
        public void ActiveProductsAndGroupsAnswerTheirIdsAloneInTheirTables()
        {
            XmlDocument answer = Request("<Products type=\"active\"/><ProductGroups type=\"active\"/>");

            Assert.Equal(2, Items(answer, "EcomProducts"));
            // For type active, each product item holds a single column: its id.
            Assert.Equal(1, answer.selectNodes("/tables/table[@tableName='EcomProducts']/item[column='A200']/column").length());
            // No item sits directly under tables. Items stay inside their table element.
            Assert.Null(answer.selectSingleNode("/tables/item"));
            Assert.Equal(2, Items(answer, "EcomGroups"));
            Assert.Null(answer.selectSingleNode("//column[@columnName='GroupName']"));
        }

        [Fact]
        public void QtyLimitsTheProductsAndTheNextBatchFollowsTheCertifiedLastProduct()
        {
            // The first batch of one answers A100.
            XmlDocument first = Request("<Products type=\"active\"/>", " Qty=\"1\"");
            Assert.Equal(1, Items(first, "EcomProducts"));
            Assert.Equal(1, first.selectNodes("//item[column='A100']").length());

            // Certifying the first batch's id moves the next batch past A100.
            Request("<Products type=\"active\"/>", " CertifyBatchAsSuccessful=\"" + first.documentElement().selectSingleNode("@batchId").nodeValue() + "\"");

            XmlDocument next = Request("<Products type=\"active\"/>", " Qty=\"1\"");
            Assert.Equal(1, Items(next, "EcomProducts"));
            Assert.Equal(1, next.selectNodes("//item[column='A200']").length());
        }

        [Fact]
        public void FilteredProductsAnswerTheCustomersPriceAndTheAgreementsOfCustomerGroupAndAll()
        {
            XmlDocument answer = ServiceHostTests.Answer(LiveRequest("C0001", "A100"));

            // The customer's own price, 3500.00, wins here, unlike the customer-group price of
            // 420.00 in the all export.
            Assert.Equal("3500.00", Column(answer, "EcomProducts", "A100", "ProductPrice"));
            Assert.Equal("7.00", Column(answer, "EcomProducts", "A100", "ProductStock"));
            // Three agreements are answered: the customer's, the customer group's and the one for
            // all customers.
            Assert.Equal(3, Items(answer, "EcomPrices"));
            Assert.Equal("C0001", Column(answer, "EcomPrices", "DKK", "PriceUserCustomerNumber"));
            // The all-customer agreement of 450.00 has an empty customer number, while the DKK row
            // carries C0001.
            Assert.Equal("", Column(answer, "EcomPrices", "450.00", "PriceUserCustomerNumber"));
        }

        [Fact]
        public void FilteredProductsEndInAnErrorForAnUnknownItemOrCustomer()
        {
            // Process from ServiceHostTests expects exit code 1 here. The error is the last
            // printed line.
            string[] item = ServiceHostTests.Process(LiveRequest("C0001", "X999"), 1);
            Assert.Equal("Error: ITEM X999 NOT FOUND", item[item.Length - 1]);

            string[] customer = ServiceHostTests.Process(LiveRequest("C9999", "A100"), 1);
            Assert.Equal("Error: Customer C9999 not found in add_ItemLive", customer[customer.Length - 1]);
        }

        [Fact]
        public void ProductGroupsAllAnswersTheTranslatedGroupsBelowTheRootWithTheirParents()
        {
            long webShop = DWParameters.find().EcomGroupHierarchy;
            // Helmets is placed at level 3 under Accessories and given a translation. The second
            // category, at level 2, gets no translation row.
            EcoResCategory helmets = new EcoResCategory { CategoryHierarchy = webShop, Name = "Helmets", Level = 3, IsActive = NoYes.Yes, ParentCategory = long.Parse(CategoryId("Accessories")) };
            helmets.Insert();
            new EcoResCategoryTranslation { Category = helmets.RecId, LanguageId = "en-us", FriendlyName = "Helmets" }.Insert();
            new EcoResCategory { CategoryHierarchy = webShop, Name = "Untranslated", Level = 2, IsActive = NoYes.Yes }.Insert();

            XmlDocument answer = Request("<ProductGroups type=\"all\"/>");

            // Three groups are answered, with Bikes and Helmets among them.
            Assert.Equal(3, Items(answer, "EcomGroups"));
            Assert.Equal("Bikes", Column(answer, "EcomGroups", CategoryId("Bikes"), "GroupName"));
            // Bikes has no parent group, so its ParentGroups is empty, while Helmets names
            // Accessories.
            Assert.Equal("", Column(answer, "EcomGroups", CategoryId("Bikes"), "ParentGroups"));
            Assert.Equal(CategoryId("Accessories"), Column(answer, "EcomGroups", CategoryId("Helmets"), "ParentGroups"));
        }

        [Fact]
        public void ProductStockAnswersTheAvailableStockOfEveryItemInTheHierarchy()
        {
            XmlDocument answer = Request("<ProductStock type=\"all\"/>");

            // Stock covers all three items, including A300, whose stopped sales setup keeps it out
            // of the Products export.
            Assert.Equal(3, Items(answer, "EcomProducts"));
            Assert.Equal("7.00", Column(answer, "EcomProducts", "A100", "ProductStock"));
            // A300 has no available stock, which answers "0.00".
            Assert.Equal("0.00", Column(answer, "EcomProducts", "A300", "ProductStock"));
        }

        [Fact]
        public void RelatedProductsAnswersTheRelationsBetweenSoldItemsOnly()
        {
            // A300's sales setup is stopped: its relation is left out.
            new EcoResProductRelationTable { Product1 = 101, Product2 = 103, ProductRelationType = 1 }.Insert();

            XmlDocument answer = Request("<RelatedProducts type=\"all\"/>");

            // Only the seeded relation between the sold items A100 and A200 is answered.
            Assert.Equal(1, Items(answer, "EcomProductsRelated"));
            Assert.Equal("A200", Column(answer, "EcomProductsRelated", "A100", "ProductRelatedProductRelId"));
            Assert.Equal("Accessory", Column(answer, "EcomProductsRelated", "A100", "ProductRelatedGroupId"));
        }

        [Fact]
        public void ProductPricesAnswersThePriceForAllCustomersValidForOneUnit()
        {
            // A price from five units on does not apply to one.
            new PriceDiscTable { AccountCode = PriceDiscPartyCodeType.All, ItemCode = PriceDiscProductCodeType.Table, ItemRelation = "A200", Module = ModuleInventCustVend.Cust, relation = PriceType.PriceSales, UnitId = "pcs", Currency = "EUR", Amount = 30, QuantityAmountFrom = 5 }.Insert();

            XmlDocument answer = Request("<ProductPrices type=\"all\"/>");

            // Only A100 has a price for all customers that is valid for one unit.
            Assert.Equal(1, Items(answer, "EcomProducts"));
            // This is the all-customer price of 450.00, not the customer-group price of 420.00
            // that the Products export answers.
            Assert.Equal("450.00", Column(answer, "EcomProducts", "A100", "ProductPrice"));
            Assert.Equal("300.00", Column(answer, "EcomProducts", "A100", "ProductCost"));
        }

        [Fact]
        public void UnitsAnswersEachUnitAsAnOptionOfTheAxUnitsVariantGroup()
        {
            XmlDocument answer = Request("<Units type=\"all\"/>");

            // Units come as one variant group, AxUnits, and each unit is an option of that group
            // keyed by its symbol.
            Assert.Equal("AxUnits", answer.selectSingleNode("/tables/table[@tableName='EcomVariantsGroups']/item/column[@columnName='VariantGroupId']").innerText());
            Assert.Equal("AxUnits", Column(answer, "EcomVariantsOptions", "pcs", "VariantOptionGroupId"));
        }
    }
}
