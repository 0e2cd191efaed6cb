using System;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Xunit;

namespace DynamicsAXApplication.Tests
{
    /// <summary>The batching of the master-data exports as DWWebservice.getEcomData calls them, over rows in the store.</summary>
    public class MasterDataExportTests
    {
        public MasterDataExportTests()
        {
            TableStore.Reset();
        }

        private static XmlDocument NewAnswer()
        {
            var answer = new XmlDocument();
            answer.loadXml("<?xml version=\"1.0\" encoding=\"utf-8\" ?><tables/>");
            return answer;
        }

        private static void AddCountry(string id, string iso, string currency)
        {
            new LogisticsAddressCountryRegion { CountryRegionId = id, ISOcode = iso, CurrencyCode = currency }.Insert();
        }

        private static XmlDocument ExportCountries(Guid batchId)
        {
            XmlDocument answer = NewAnswer();
            DWCountry.construct(1000, false, false, batchId, "").add_EcomCountries(answer.documentElement());
            return answer;
        }

        [Fact]
        public void AnExportStagesItsLastRowUntilTheBatchIsCertified()
        {
            AddCountry("DEU", "DE", "EUR");
            AddCountry("DNK", "DK", "DKK");

            string batchId = ExportCountries(Guid.Empty).documentElement().selectSingleNode("@batchId").nodeValue();

            int table = LogisticsAddressCountryRegion.__k_LogisticsAddressCountryRegionId;
            DWCheckpoint staged = DWCheckpoint.find(table, DWCheckpointType.ExportBatched, "add_EcomCountries", "");
            Assert.Equal("DNK", staged.PrimaryId);
            Assert.Equal(PredefinedFunctions.Guid2Str(staged.BatchId), batchId);
            Assert.Equal("", DWCheckpoint.find(table, DWCheckpointType.Export, "add_EcomCountries", "").PrimaryId);
            // Not certified: the same rows are sent again, under a new batch id.
            XmlDocument again = ExportCountries(Guid.Empty);
            Assert.Equal(2, again.selectNodes("/tables/table/item").length());
            batchId = again.documentElement().selectSingleNode("@batchId").nodeValue();

            XmlDocument certified = ExportCountries(Guid.Parse(batchId));

            Assert.Equal("The checkpoint has been updated for batch id " + Guid.Parse(batchId) + ".", certified.selectSingleNode("/tables/Response/@CertificationResult").nodeValue());
            Assert.Equal("DNK", DWCheckpoint.find(table, DWCheckpointType.Export, "add_EcomCountries", "").PrimaryId);
            Assert.Equal(0, ExportCountries(Guid.Empty).selectNodes("/tables/table/item").length());
        }

        [Fact]
        public void ACertificationWithAnUnknownBatchIdChangesNothing()
        {
            AddCountry("DNK", "DK", "DKK");
            ExportCountries(Guid.Empty);
            Guid unknown = Guid.NewGuid();

            XmlDocument answer = ExportCountries(unknown);

            Assert.Equal("Batch id " + unknown + " does not match the most recent batch id. No action taken.", answer.selectSingleNode("/tables/Response/@CertificationResult").nodeValue());
            Assert.Equal(1, ExportCountries(Guid.Empty).selectNodes("/tables/table/item").length());
        }
    }
}
