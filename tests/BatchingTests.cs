/*
 * Drives the Countries export in batches through the service host and checks how the batched and
 * current checkpoints move. Countries sends a GetEcomData request for all countries with extra
 * root attributes through Answer. Codes, BatchId and Certify read the CountryCode2 columns, the
 * batchId attribute and the certification message out of the answers. Checkpoint finds the country
 * table's DWCheckpoint row for add_EcomCountries, so a test can edit or delete it between
 * requests.
 */
using System.IO;
using Dynamics.AX.Application;
using DynamicsAXApplication.Start;
using Microsoft.Dynamics.Ax.Xpp;
using Xunit;
using static DynamicsAXApplication.Tests.ServiceHostTests;

namespace DynamicsAXApplication.Tests
{
    /// <summary>The checkpoints of a batched export (the seeded countries, changed in one second) through the start.</summary>
    public class BatchingTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so the host is started from the seed file
        /// ahead of every test method.
        /// </summary>
        public BatchingTests()
        {
            ServiceHost.Start(ServiceHost.SeedFile);
        }

        private static XmlDocument Countries(string _attributes)
        {
            return Answer("<GetEcomData" + _attributes + "><tables><Countries type=\"all\"/></tables></GetEcomData>");
        }

        private static string Codes(XmlDocument _answer)
        {
            string codes = "";
            XmlNodeList items = _answer.selectNodes("/tables/table[@tableName='EcomCountries']/item/column[@columnName='CountryCode2']");
            // Items are joined in document order: an answer with DE and DK gives "DE,DK", and one
            // with no items gives the empty string.
            for (int i = 0; i < items.length(); i++) codes += (codes == "" ? "" : ",") + items.item(i).innerText();
            return codes;
        }

        private static string BatchId(XmlDocument _answer)
        {
            return _answer.documentElement().selectSingleNode("@batchId").nodeValue();
        }

        private static string Certify(string _batchId)
        {
            // A certification is itself a Countries request that carries the batch id in
            // CertifyBatchAsSuccessful, and its answer holds the result text in
            // /tables/Response/@CertificationResult.
            return Countries(" CertifyBatchAsSuccessful=\"" + _batchId + "\"").selectSingleNode("/tables/Response/@CertificationResult").nodeValue();
        }

        private static DWCheckpoint Checkpoint(DWCheckpointType _type)
        {
            return DWCheckpoint.find(LogisticsAddressCountryRegion.__k_LogisticsAddressCountryRegionId, _type, "add_EcomCountries", "");
        }

        [Fact]
        public void QtyPagesFromTheCertifiedCheckpointAndReimportStartsAgain()
        {
            XmlDocument first = Countries(" Qty=\"2\"");
            Assert.Equal("DE,DK", Codes(first));
            // Without a certification the next page starts from the same place, so a repeated
            // request answers the first two countries again.
            Assert.Equal("DE,DK", Codes(Countries(" Qty=\"2\"")));

            string batchId = BatchId(Countries(" Qty=\"2\""));
            Assert.Equal("The checkpoint has been updated for batch id " + batchId + ".", Certify(batchId));

            // After the certification the page continues past DK, where only US is left, and
            // ReimportTable starts again from DE.
            Assert.Equal("US", Codes(Countries(" Qty=\"2\"")));
            Assert.Equal("DE,DK", Codes(Countries(" Qty=\"2\" ReimportTable=\"true\"")));
        }

        [Fact]
        public void SetCheckpointToNowSendsOnlyLaterChanges()
        {
            XmlDocument answer = Countries(" SetCheckpointToNow=\"true\"");
            Assert.Equal("", Codes(answer));
            Assert.Equal("{00000000-0000-0000-0000-000000000000}", BatchId(answer));

            LogisticsAddressCountryRegion denmark = LogisticsAddressCountryRegion.find("DNK");
            denmark.CurrencyCode = "EUR";
            // The update gives Denmark a newer modified time than the checkpoint just set, so the
            // plain request that follows answers it alone.
            denmark.Update();

            Assert.Equal("DK", Codes(Countries("")));
        }

        [Fact]
        public void AnotherBatchIdChangesNothing()
        {
            Countries(" Qty=\"2\"");

            Assert.Equal("Batch id {11111111-2222-3333-4444-555555555555} does not match the most recent batch id. No action taken.", Certify("{11111111-2222-3333-4444-555555555555}"));
            // The mismatched certification left the checkpoint where it was, so the first page
            // comes back again.
            Assert.Equal("DE,DK", Codes(Countries(" Qty=\"2\"")));
        }

        [Fact]
        public void ABatchBehindTheCheckpointIsNotCertified()
        {
            string batchId = BatchId(Countries(" Qty=\"1\""));
            DWCheckpoint current = Checkpoint(DWCheckpointType.Export);
            // This moves the current checkpoint to the batched time but with PrimaryId DNK, which
            // lies past the batch's last row DEU, so the batch now trails the current checkpoint.
            current.Checkpoint = Checkpoint(DWCheckpointType.ExportBatched).Checkpoint;
            current.PrimaryId = "DNK";
            current.Update();

            Assert.Equal("The batched checkpoint is older than the current checkpoint. No action taken.", Certify(batchId));
            // The plain request continues from the moved checkpoint, past DNK.
            Assert.Equal("US", Codes(Countries("")));
        }

        [Fact]
        public void ABatchWithoutItsCheckpointAnswersTheTable()
        {
            string batchId = BatchId(Countries(" Qty=\"1\""));
            // With the Export row gone, certification has no checkpoint to move, and the
            // ExportBatched row keeps the batch id that was answered.
            Checkpoint(DWCheckpointType.Export).Delete();

            Assert.Equal("There are no existing checkpoints for table LogisticsAddressCountryRegion.", Certify(batchId));
            Assert.Equal(batchId, PredefinedFunctions.Guid2Str(Checkpoint(DWCheckpointType.ExportBatched).BatchId));
        }

        [Fact]
        public void TheCheckpointJobRemovesItsTemporaryRowsAndKeepsTheCheckpoints()
        {
            Countries(" Qty=\"1\"");
            new DWCheckpoint { MethodIdentifier = "DWTEMP-TO-DELETE" }.Insert();
            var output = new StringWriter();

            Assert.Equal(0, ServiceHost.Run(new[] { "job", "Job_DWInitalizeDwCheckpoint" }, output));

            Assert.Equal("Info: Job run completed.", output.ToString().Trim());
            // The assertion expects StandardFind.First to answer a buffer with RecId 0 when no row
            // matches, which is how the removal is checked.
            Assert.Equal(0, StandardFind.First(new DWCheckpoint(), DWCheckpoint.__k_MethodIdentifier_ID, "DWTEMP-TO-DELETE").RecId);
            // The batched checkpoint written by the Qty=1 request survives the job and still
            // points at the first country.
            Assert.Equal("DEU", Checkpoint(DWCheckpointType.ExportBatched).PrimaryId);
        }
    }
}
