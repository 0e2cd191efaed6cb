/*
 * Tests the start's form command on DWParameters, DWDeleteLogManagement and DWDeleteLog. Run
 * requires every command to succeed and returns the printout as lines without carriage returns.
 * Lookup picks out the indented lookup rows printed under a control's line. SavedRoles reads the
 * DWParametersCustomerAddressRole table directly and maps each referenced role's name to the row's
 * RecId. The tests check what the forms show, how chosen roles are saved and deleted, and that
 * unknown forms, rows or roles are refused without changing the saved roles.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Dynamics.AX.Application;
using DynamicsAXApplication.Start;
using Microsoft.Dynamics.Ax.Xpp;
using Xunit;

namespace DynamicsAXApplication.Tests
{
    /// <summary>Opens the forms DWParameters, DWDeleteLogManagement and DWDeleteLog through the start's form command.</summary>
    public class FormsTests
    {
        public FormsTests()
        {
            ServiceHost.Start(ServiceHost.SeedFile);
        }

        /// <summary>The printout of the commands, which must all succeed.</summary>
        private static List<string> Run(params string[] _args)
        {
            var output = new StringWriter();
            Assert.Equal(0, ServiceHost.Run(_args, output));
            // Carriage returns are removed so lines compare equal whatever newline the output
            // uses.
            return output.ToString().Replace("\r", "").TrimEnd().Split('\n').ToList();
        }

        /// <summary>The lines the control's lookup listed, below the control's own line.</summary>
        private static List<string> Lookup(List<string> _printout, string _control)
        {
            // The lookup rows are the indented lines straight after "Control=value". For example,
            // "CustomerDefaults_CustomerAddressRoles=Delivery" followed by "  Name=Invoice" and "
            // Name=Delivery" gives ["Name=Invoice", "Name=Delivery"], ending at the first line
            // without two leading spaces.
            return _printout.SkipWhile(l => !l.StartsWith(_control + "=")).Skip(1).TakeWhile(l => l.StartsWith("  ")).Select(l => l.Trim()).ToList();
        }

        /// <summary>The names of the location roles the parameters' customer address roles point at, with those rows' RecIds.</summary>
        private static Dictionary<string, long> SavedRoles()
        {
            var roles = new Dictionary<string, long>();
            var customerAddressRole = new DWParametersCustomerAddressRole();
            // Search followed by a NextRec loop walks every row of the table.
            customerAddressRole.Search(customerAddressRole.__tablehandle());
            while (customerAddressRole.NextRec())
            {
                // Each row's LogisticsLocationRole value is looked up as a RecId to get the role's
                // name.
                var role = StandardFind.First(new LogisticsLocationRole(), PredefinedFunctions.Fieldname2id(LogisticsLocationRole.__k_LogisticsLocationRoleId, "RecId"), customerAddressRole.LogisticsLocationRole);
                // Dictionary.Add throws on a repeated key, so two rows pointing at roles of the
                // same name would fail the test.
                roles.Add(role.Name, customerAddressRole.RecId);
            }
            return roles;
        }

        [Fact]
        public void DWParametersShowsTheSavedRolesAndItsLookupListsAllRoles()
        {
            List<string> printout = Run("form", "DWParameters");

            Assert.Contains("CustomerDefaults_CustomerAddressRoles=Delivery", printout);
            // The lookup lists all three roles in this order, not just the saved Delivery role.
            Assert.Equal(new[] { "Name=Invoice", "Name=Delivery", "Name=Web delivery" }, Lookup(printout, "CustomerDefaults_CustomerAddressRoles"));
        }

        [Fact]
        public void DWParametersSavesTheChosenRolesKeepingTheOnesAlreadySaved()
        {
            // Delivery's RecId is taken before saving, to show the kept role is the same row and
            // not a re-created one.
            long delivery = SavedRoles()["Delivery"];

            Run("form", "DWParameters", "CustomerAddressRoles=Invoice;Delivery");

            Dictionary<string, long> saved = SavedRoles();
            // Only Invoice is added. The keys are sorted because the row order is not asserted.
            Assert.Equal(new[] { "Delivery", "Invoice" }, saved.Keys.OrderBy(k => k));
            Assert.Equal(delivery, saved["Delivery"]);
            Assert.Contains("CustomerDefaults_CustomerAddressRoles=Delivery;Invoice", Run("form", "DWParameters"));
        }

        [Fact]
        public void DWParametersDeletesTheRolesNoLongerChosen()
        {
            // Choosing only Web delivery deletes Delivery's row and inserts one for Web delivery.
            Run("form", "DWParameters", "CustomerAddressRoles=Web delivery");

            Assert.Equal(new[] { "Web delivery" }, SavedRoles().Keys);
        }

        [Fact]
        public void DWDeleteLogManagementListsTheTablesAndTheFieldsOfTheChosenTable()
        {
            // The argument selects the CustTable row, so the field lookup lists that table's
            // fields.
            List<string> printout = Run("form", "DWDeleteLogManagement", "DWDeleteLogTable.TableName=CustTable");

            List<string> tables = Lookup(printout, "GroupDeleteLogTable_TableName");
            Assert.Contains("Name=CustTable|Id=" + PredefinedFunctions.Tablename2id("CustTable"), tables);
            Assert.Contains("Name=DWDeleteLogTable|Id=" + PredefinedFunctions.Tablename2id("DWDeleteLogTable"), tables);
            List<string> fields = Lookup(printout, "GridDeleteLogFields_FieldName");
            // The fields come from the chosen table only. AccountNum is first, and Currency's
            // CurrencyCode is absent.
            Assert.Equal("FieldName=AccountNum|Label=AccountNum", fields[0]);
            Assert.DoesNotContain("FieldName=CurrencyCode|Label=CurrencyCode", fields);
            Assert.Contains("TableName=CustTable|DWTableName=Customers|LogRecordDeletes=Yes", printout);
        }

        [Fact]
        public void DWDeleteLogShowsTheLoggedDeletes()
        {
            // The delete and the form run in one call, so the form shows the log row that was just
            // created.
            List<string> printout = Run("delete", "Currency", "CurrencyCode=USD", "form", "DWDeleteLog");

            Assert.Equal("[DWDeleteLog]", printout[0]);
            // TableName is the configured e-commerce name, Currencies, while TableIdentifier is
            // the table id of Currency.
            Assert.StartsWith("TableName=Currencies|TableIdentifier=" + PredefinedFunctions.Tablename2id("Currency") + "|UpdateType=Delete|", printout[1]);
            Assert.Contains(printout, l => l.EndsWith("|DWFieldName=CurrencyCode|FieldValue=USD"));
        }

        [Fact]
        public void TheFormCommandRefusesUnknownFormsRowsAndRoles()
        {
            var cases = new Dictionary<string[], string>
            {
                [new[] { "form", "DWNoSuchForm" }] = "Error: No form DWNoSuchForm",
                [new[] { "form", "DWDeleteLogManagement", "DWDeleteLogTable.TableName=VendTable" }] = "Error: No DWDeleteLogTable row with TableName=VendTable",
                [new[] { "form", "DWParameters", "CustomerAddressRoles=Invoice;Billing" }] = "Error: The lookup has no row Billing",
            };
            // Each refused command runs on its own and must exit with 1 and print its error.
            foreach (var command in cases)
            {
                var output = new StringWriter();
                Assert.Equal(1, ServiceHost.Run(command.Key, output));
                Assert.Contains(command.Value, output.ToString());
            }
            // None of the refused commands changed the saved roles, including "Invoice;Billing",
            // where Invoice exists.
            Assert.Equal(new[] { "Delivery" }, SavedRoles().Keys);
        }
    }
}
