/*
 * Tests the start's import command for the DW data entities. Each test writes rows into a
 * temporary file inside one Document element, hands it to ServiceHost.Run as an import command,
 * and can chain further commands into the same argument list. The tests then check the printed
 * summary and exit code. They also check the state the import left, through a GetEcomData export,
 * the deleted-data answer, the DWParameters form printout or a direct table lookup. Answer,
 * Deleted, Column and Items come in through the static usings of the other test classes.
 */
using System.IO;
using System.Linq;
using Dynamics.AX.Application;
using DynamicsAXApplication.Start;
using Microsoft.Dynamics.Ax.Xpp;
using Xunit;
using static DynamicsAXApplication.Tests.DeleteLogTests;
using static DynamicsAXApplication.Tests.ServiceHostTests;

namespace DynamicsAXApplication.Tests
{
    /// <summary>The start's import command: a data entity's rows through its staging table into the entity's own insert or update.</summary>
    public class DataEntityImportTests
    {
        /// <summary>
        /// xUnit builds a new instance of the class for each test, so the host is started from the
        /// seed file before every test.
        /// </summary>
        public DataEntityImportTests()
        {
            ServiceHost.Start(ServiceHost.SeedFile);
        }

        /// <summary>Imports the rows into the entity, runs the further commands and answers the printed lines.</summary>
        private static string[] Import(string _entity, string _rows, int _expectedResult, params string[] _then)
        {
            // GetTempFileName creates an empty file and returns its path, and WriteAllText then
            // overwrites it with the document.
            string file = Path.GetTempFileName();
            // The rows from Row are concatenated directly under a single Document root, so several
            // rows make one import of several records.
            File.WriteAllText(file, "<Document>" + _rows + "</Document>");
            var output = new StringWriter();
            // The import arguments come first and the extra commands are appended, so one Run
            // executes the import and then, for example, "form DWParameters" or a delete in the
            // same session. The exit code is compared with the expected result before the file is
            // removed.
            Assert.Equal(_expectedResult, ServiceHost.Run(new[] { "import", _entity, file }.Concat(_then).ToArray(), output));
            File.Delete(file);
            // TrimEnd drops the trailing newline so the split does not end in an empty element,
            // and the first line is the import's summary or first warning.
            return output.ToString().TrimEnd().Split('\n');
        }

        /// <summary>A row of the file from Field=Value pairs.</summary>
        private static string Row(params string[] _fieldValues)
        {
            // Split('=', 2) cuts each pair only at its first '='. For example,
            // Row("TableName=VendTable", "LogRecordDeletes=Yes") gives
            // <Row><TableName>VendTable</TableName><LogRecordDeletes>Yes</LogRecordDeletes></Row>.
            return "<Row>" + string.Concat(_fieldValues.Select(p => p.Split('=', 2)).Select(p => "<" + p[0] + ">" + p[1] + "</" + p[0] + ">")) + "</Row>";
        }

        [Fact]
        public void ImportedParametersUpdateTheParametersRowTheExportsRead()
        {
            // key=0 matches the seeded parameters row, so the summary counts one update and no
            // insert. The hierarchy is given by its name, Outlet.
            string[] lines = Import("DWParametersEntity", Row("key=0", "DefaultLanguageId=da-dk", "DefaultLanguageCountryCode=DK", "EcomGroupDefault_Name=Outlet"), 0);

            Assert.Equal("Info: DWParametersEntity: 0 record(s) inserted, 1 record(s) updated.", lines[0]);
            // The Languages export reads its language from the parameters, so it shows whether the
            // updated DefaultLanguageId reached the row the exports use.
            XmlDocument answer = Answer("<GetEcomData><tables><Languages type=\"all\"/></tables></GetEcomData>");
            Assert.Equal("da-dk", answer.selectSingleNode("//column[@columnName='LanguageId']").innerText());
            // The hierarchy is named in the file; the entity writes the RecId of the hierarchy of that name.
            Assert.Equal(StandardFind.First(new EcoResCategoryHierarchy(), EcoResCategoryHierarchy.__k_Name_ID, "Outlet").RecId, DWParameters.find().EcomGroupHierarchy);
        }

        [Fact]
        public void AnImportedCustomerAddressRoleIsSavedBesideTheSeededOne()
        {
            // The form command after the import prints the DWParameters form. This lets the new
            // role show up next to the seeded Delivery role, joined with ';'.
            string[] lines = Import("DWParametersCustomerAddressRoleEntity", Row("DWParameters_key=0", "LogisticsLocationRole_Name=Invoice"), 0, "form", "DWParameters");

            Assert.Equal("Info: DWParametersCustomerAddressRoleEntity: 1 record(s) inserted, 0 record(s) updated.", lines[0]);
            Assert.Contains("CustomerDefaults_CustomerAddressRoles=Delivery;Invoice", lines);
        }

        [Fact]
        public void AnImportedDeleteLogFieldIsLoggedWithTheDeletion()
        {
            // This first import configures VendTable deletes to be logged under the Manufacturers
            // table.
            Import("DWDeleteLogTableEntity", Row("TableName=VendTable", "DWTableName=Manufacturers", "LogRecordDeletes=Yes"), 0);
            // The second import maps AccountNum to ManufacturerId. The delete of V0002 runs in the
            // same call, so it is logged with the newly imported field.
            Import("DWDeleteLogFieldEntity", Row("TableName=VendTable", "DynamicwebField=ManufacturerId", "AXField=AccountNum"), 0, "delete", "VendTable", "AccountNum=V0002");

            // The logged ManufacturerId of the deleted vendor V0002 carries its AccountNum.
            Assert.Equal("V0002", Column(Deleted("<Manufacturers/>"), "Manufacturers", "V0002", "ManufacturerId"));
        }

        [Fact]
        public void AnImportedFieldValueOfALoggedDeleteReplacesTheLoggedValue()
        {
            // Deleting A300 first creates a delete log under Products. Its RecId is then looked up
            // so the imported row can point at that log.
            ServiceHost.Run(new[] { "delete", "InventTable", "ItemId=A300" }, new StringWriter());
            long log = StandardFind.First(new DWDeleteLog(), DWDeleteLog.__k_TableName_ID, "Products").RecId;

            // The log already holds a ProductLanguageId value for this deletion, which is "en-us"
            // in DeleteLogTests. So a row with the same log and field name counts as an update,
            // not an insert.
            string[] lines = Import("DWDeleteLogFieldValueEntity", Row("DWDeleteLog=" + log, "DWFieldName=ProductLanguageId", "FieldValue=da-dk"), 0);

            Assert.Equal("Info: DWDeleteLogFieldValueEntity: 0 record(s) inserted, 1 record(s) updated.", lines[0]);
            Assert.Equal("da-dk", Column(Deleted("<Products/>"), "Products", "A300", "ProductLanguageId"));
        }

        [Fact]
        public void ARowOfAnExistingKeyUpdatesThatRowAndARowOfANewKeyIsInserted()
        {
            // CustTable already has a configuration row with LogRecordDeletes=Yes, as the
            // DWDeleteLogManagement form test shows, so this row updates it to No. VendTable has
            // no row yet and is inserted. The two deletes then run under the new settings.
            string[] lines = Import("DWDeleteLogTableEntity", Row("TableName=CustTable", "DWTableName=Customers", "LogRecordDeletes=No")
                + Row("TableName=VendTable", "DWTableName=Manufacturers", "LogRecordDeletes=Yes"), 0,
                "delete", "CustTable", "AccountNum=C0002", "delete", "VendTable", "AccountNum=V0002");

            Assert.Equal("Info: DWDeleteLogTableEntity: 1 record(s) inserted, 1 record(s) updated.", lines[0]);
            XmlDocument answer = Deleted("<Customers/><Manufacturers/>");
            // With logging switched off for CustTable, deleting C0002 logs nothing, while the
            // newly configured vendor delete is logged.
            Assert.Equal(0, Items(answer, "Customers"));
            Assert.Equal(1, Items(answer, "Manufacturers"));
        }

        [Fact]
        public void AMisspelledTableOrFieldNameIsRejectedAndNotWritten()
        {
            // Both imports are expected to exit with 1, because the names fail validation.
            string[] tableLines = Import("DWDeleteLogTableEntity", Row("TableName=NoSuchTable", "DWTableName=X", "LogRecordDeletes=Yes"), 1);
            string[] fieldLines = Import("DWDeleteLogFieldEntity", Row("TableName=VendTable", "DynamicwebField=ManufacturerId", "AXField=NoSuchField"), 1);

            // The warning for the rejected row comes first and the failure summary comes at index
            // 2. The line between them is not asserted.
            Assert.Equal("Warning: Table NoSuchTable does not exist", tableLines[0]);
            Assert.Equal("Error: DWDeleteLogTableEntity: 1 record(s) failed.", tableLines[2]);
            Assert.Equal("Warning: Field NoSuchField does not exist in the VendTable table", fieldLines[0]);
            Assert.Equal("Error: DWDeleteLogFieldEntity: 1 record(s) failed.", fieldLines[2]);
            // A RecId of 0 from StandardFind.First is what these tests treat as no matching
            // record, which shows that neither rejected row was written.
            Assert.Equal(0, StandardFind.First(new DWDeleteLogTable(), DWDeleteLogTable.__k_TableName_ID, "NoSuchTable").RecId);
            Assert.Equal(0, StandardFind.First(new DWDeleteLogField(), DWDeleteLogField.__k_FieldName_ID, "NoSuchField").RecId);
        }

        [Fact]
        public void ARowWhoseReadOnlyDataSourceKeyIsNotFoundIsNotWrittenAndTheImportEndsInAnError()
        {
            // No LogisticsLocationRole is named Nowhere, so the key lookup of the read-only data
            // source fails and the import exits with 1.
            string[] lines = Import("DWParametersCustomerAddressRoleEntity", Row("DWParameters_key=0", "LogisticsLocationRole_Name=Nowhere"), 1, "form", "DWParameters");

            Assert.Equal("Warning: The read-only data source LogisticsLocationRole was not found with key 'Name': Nowhere.", lines[0]);
            Assert.Equal("Error: DWParametersCustomerAddressRoleEntity: 1 record(s) failed.", lines[2]);
            // The failed row left the saved roles as seeded: Delivery only.
            Assert.Contains("CustomerDefaults_CustomerAddressRoles=Delivery", lines);
        }
    }
}
