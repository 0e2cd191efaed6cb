/*
 * Tests the GetEcomData Manufacturers export over the two seeded vendors. Manufacturers builds the
 * request with a type and optional root attributes, and Column reads one column of the item whose
 * columns include the vendor id. The tests check the columns drawn from party, address and contact
 * data, that filter behaves as all while other types answer nothing, and that Qty with a certified
 * batchId pages through the vendors.
 */
using Dynamics.AX.Application;
using DynamicsAXApplication.Start;
using Microsoft.Dynamics.Ax.Xpp;
using Xunit;

namespace DynamicsAXApplication.Tests
{
    /// <summary>GetEcomData Manufacturers through DWWebservice.process as the start joins it, over the seeded vendors.</summary>
    public class ManufacturersExportTests
    {
        public ManufacturersExportTests()
        {
            ServiceHost.Start(ServiceHost.SeedFile);
        }

        private static XmlDocument Manufacturers(string _type, string _attributes = "")
        {
            return ServiceHostTests.Answer("<GetEcomData" + _attributes + "><tables><Manufacturers type=\"" + _type + "\"/></tables></GetEcomData>");
        }

        private static string Column(XmlDocument _answer, string _vendor, string _column)
        {
            // item[column='V0002'] matches the item that has any column equal to the vendor id.
            // Then the column with the given name is read.
            return _answer.selectSingleNode("/tables/table[@tableName='EcomManufacturers']/item[column='" + _vendor + "']/column[@columnName='" + _column + "']").innerText();
        }

        /// <summary>
        /// This path counts the items of the EcomManufacturers table.
        /// </summary>
        private const string Items = "/tables/table[@tableName='EcomManufacturers']/item";

        [Fact]
        public void AllAnswersEachVendorWithItsPartyNameAddressAndContacts()
        {
            XmlDocument answer = Manufacturers("all");

            // Both seeded vendors are answered.
            Assert.Equal(2, answer.selectNodes(Items).length());
            Assert.Equal("Proseware Ltd", Column(answer, "V0002", "ManufacturerName"));
            Assert.Equal("Marienplatz 8", Column(answer, "V0002", "ManufacturerAddress"));
            Assert.Equal("80331", Column(answer, "V0002", "ManufacturerZipCode"));
            Assert.Equal("München", Column(answer, "V0002", "ManufacturerCity"));
            Assert.Equal("DEU", Column(answer, "V0002", "ManufacturerCountry"));
            Assert.Equal("+49 89 000 000", Column(answer, "V0002", "ManufacturerPhone"));
            Assert.Equal("+49 89 000 001", Column(answer, "V0002", "ManufacturerFax"));
            Assert.Equal("sales@proseware.example", Column(answer, "V0002", "ManufacturerEmail"));
            Assert.Equal("www.proseware.example", Column(answer, "V0002", "ManufacturerWeb"));
            // A vendor without an email contact answers an empty string, not a missing column.
            Assert.Equal("", Column(answer, "V0001", "ManufacturerEmail"));
        }

        [Fact]
        public void FilterAnswersAsAllAndAnyOtherTypeAnswersNoManufacturers()
        {
            Assert.Equal(2, Manufacturers("filter").selectNodes(Items).length());
            // For an unsupported type, the answer has no table element at all.
            Assert.Null(Manufacturers("active").selectSingleNode("/tables/table"));
        }

        [Fact]
        public void QtyLimitsTheBatchAndTheNextBatchFollowsTheCertifiedLastVendor()
        {
            // Qty="1" answers one vendor, and V0001 comes first.
            XmlDocument first = Manufacturers("all", " Qty=\"1\"");
            Assert.Equal(1, first.selectNodes(Items).length());
            Assert.Equal("Litware Inc.", Column(first, "V0001", "ManufacturerName"));

            // The answer root carries a batchId. Sending it back as CertifyBatchAsSuccessful marks
            // that batch as delivered.
            string batchId = first.documentElement().selectSingleNode("@batchId").nodeValue();
            Manufacturers("all", " CertifyBatchAsSuccessful=\"" + batchId + "\"");

            // After certification, the next batch of one starts after V0001, so it answers V0002.
            XmlDocument next = Manufacturers("all", " Qty=\"1\"");
            Assert.Equal(1, next.selectNodes(Items).length());
            Assert.Equal("Proseware Ltd", Column(next, "V0002", "ManufacturerName"));
        }
    }
}
