/*
 * Runs GetEcomData Customers requests through the service host against the seeded customers and
 * checks the AccessUser and AccessUserAddress tables in the answers. Customers builds the request
 * for one type, with optional UserName elements inside. Column reads one column of the first item
 * an XPath selects. Tests that insert a customer or edit seed rows (a street, an address role, a
 * primary flag) do so before the request, so the answer shows the change.
 */
using Dynamics.AX.Application;
using DynamicsAXApplication.Start;
using Microsoft.Dynamics.Ax.Xpp;
using Xunit;

namespace DynamicsAXApplication.Tests
{
    /// <summary>GetEcomData Customers through DWWebservice.process as the start joins it, over the seeded customers.</summary>
    public class CustomersExportTests
    {
        public CustomersExportTests()
        {
            ServiceHost.Start(ServiceHost.SeedFile);
        }

        private static XmlDocument Customers(string _type, string _userNames = "")
        {
            return ServiceHostTests.Answer("<GetEcomData><tables><Customers type=\"" + _type + "\">" + _userNames + "</Customers></tables></GetEcomData>");
        }

        private static string Column(XmlDocument _answer, string _item, string _column)
        {
            // selectSingleNode answers null when nothing matches and innerText on null throws, so
            // a missing item or column fails the test with a NullReferenceException rather than an
            // assertion message.
            return _answer.selectSingleNode(_item + "/column[@columnName='" + _column + "']").innerText();
        }

        /// <summary>
        /// This picks the AccessUser item that has a column whose text is C0001, matching the
        /// customer number by value, not by column name.
        /// </summary>
        private const string Contoso = "/tables/table[@tableName='AccessUser']/item[column='C0001']";
        /// <summary>
        /// This matches every address item, and Column reads the first one, which is enough while
        /// the tests expect at most one address.
        /// </summary>
        private const string Addresses = "/tables/table[@tableName='AccessUserAddress']/item";

        [Fact]
        public void AllAnswersEachCustomerWithItsPrimaryAddressAndItsOtherAddressesInTheParameterRoles()
        {
            XmlDocument answer = Customers("all");

            Assert.Equal(2, answer.selectNodes("/tables/table[@tableName='AccessUser']/item").length());
            Assert.Equal("Contoso A/S", Column(answer, Contoso, "AccessUserName"));
            Assert.Equal("Vestergade 12", Column(answer, Contoso, "AccessUserAddress"));
            Assert.Equal("DK", Column(answer, Contoso, "AccessUserCountryCode"));
            Assert.Equal("+45 86 00 00 01", Column(answer, Contoso, "AccessUserPhone"));
            Assert.Equal("orders@contoso.example", Column(answer, Contoso, "AccessUserEmail"));
            Assert.Equal("true", Column(answer, Contoso, "AccessUserActive"));
            Assert.Equal("false", Column(answer, "//item[column='C0002']", "AccessUserActive"));

            // Only the warehouse counts as an other address; the primary address is carried on the
            // AccessUser row itself.
            Assert.Equal(1, answer.selectNodes(Addresses).length());
            Assert.Equal("Contoso warehouse", Column(answer, Addresses, "AccessUserAddressName"));
            Assert.Equal("Havnevej 3", Column(answer, Addresses, "AccessUserAddressAddress"));
            Assert.Equal("+45 86 00 00 02", Column(answer, Addresses, "AccessUserAddressPhone"));
            Assert.Equal("warehouse@contoso.example", Column(answer, Addresses, "AccessUserAddressEmail"));
            Assert.Equal("C0001", Column(answer, Addresses, "AccessUserAddressCustomerNumber"));
        }

        [Fact]
        public void FilterAnswersFullRowsAndActiveAnswersTheExternalIdsAlone()
        {
            // Although the filter names C0002, the answer is expected to hold the C0001 row with
            // its full columns and its one other address.
            XmlDocument filtered = Customers("filter", "<UserName>C0002</UserName>");
            Assert.Equal("Contoso A/S", Column(filtered, Contoso, "AccessUserName"));
            Assert.Equal(1, filtered.selectNodes(Addresses).length());

            XmlDocument active = Customers("active");
            Assert.Equal(2, active.selectNodes("/tables/table[@tableName='AccessUser']/item").length());
            // Two column elements across two items mean an active answer carries one column per
            // customer.
            Assert.Equal(2, active.selectNodes("//column").length());
            Assert.Null(active.selectSingleNode("/tables/table[@tableName='AccessUserAddress']"));
        }

        [Fact]
        public void ACustomerWithoutAnAddressAnswersEmptyAddressFields()
        {
            // The new customer's party has no postal address, and its address columns are expected
            // as empty strings rather than left out, while the address table still holds only the
            // warehouse.
            var party = new DirPartyTable { Name = "Northwind Ltd" };
            party.Insert();
            new CustTable { AccountNum = "C0003", Party = party.RecId }.Insert();

            XmlDocument answer = Customers("all");

            string northwind = "//item[column='C0003']";
            Assert.Equal("Northwind Ltd", Column(answer, northwind, "AccessUserName"));
            Assert.Equal("", Column(answer, northwind, "AccessUserAddress"));
            Assert.Equal("", Column(answer, northwind, "AccessUserCountryCode"));
            Assert.Equal(1, answer.selectNodes(Addresses).length());
        }

        [Fact]
        public void AStreetOfSeveralLinesSplitsIntoAddressAddress2AndHouseNumber()
        {
            LogisticsPostalAddress headOffice = StandardFind.First(new LogisticsPostalAddress(), LogisticsPostalAddress.__k_Street_ID, "Vestergade 12");
            // The three newline-separated lines map, in order, to AccessUserAddress,
            // AccessUserAddress2 and AccessUserHouseNumber.
            headOffice.Street = "Vestergade\nBaghuset\n12";
            headOffice.Update();

            XmlDocument answer = Customers("all");

            Assert.Equal("Vestergade", Column(answer, Contoso, "AccessUserAddress"));
            Assert.Equal("Baghuset", Column(answer, Contoso, "AccessUserAddress2"));
            Assert.Equal("12", Column(answer, Contoso, "AccessUserHouseNumber"));
        }

        [Fact]
        public void AnOtherAddressIsLeftOutWhenItIsPrimaryOrOutsideTheParameterRoles()
        {
            DWParametersCustomerAddressRole role = StandardFind.First(new DWParametersCustomerAddressRole(), DWParametersCustomerAddressRole.__k_Parameters_ID, DWParameters.find().RecId);
            long delivery = role.LogisticsLocationRole;
            // With the parameter role switched to Invoice, the warehouse falls outside the
            // parameter roles, so no other address is sent.
            role.LogisticsLocationRole = LogisticsLocationRole.findBytype(LogisticsLocationRoleType.Invoice).RecId;
            role.Update();
            Assert.Equal(0, Customers("all").selectNodes(Addresses).length());

            // Restoring the role first means the second empty answer comes from the primary flag
            // alone.
            role.LogisticsLocationRole = delivery;
            role.Update();
            LogisticsLocation warehouse = StandardFind.First(new LogisticsLocation(), LogisticsLocation.__k_Description_ID, "Contoso warehouse");
            // Marking the warehouse's party-location link as primary makes it a primary address,
            // which is left out of the other addresses.
            DirPartyLocation partyLocation = StandardFind.First(new DirPartyLocation(), DirPartyLocation.__k_Location_ID, warehouse.RecId);
            partyLocation.IsPrimary = NoYes.Yes;
            partyLocation.Update();
            Assert.Equal(0, Customers("all").selectNodes(Addresses).length());
        }
    }
}
