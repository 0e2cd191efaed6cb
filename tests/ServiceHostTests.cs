/*
 * Runs requests through the service host the way a caller would, and gives the other test classes
 * their helpers. Process writes a request to a temp file, runs the host's process command, checks
 * the exit code and returns the printed lines. Answer parses the first of those lines as the XML
 * answer, and Column and Items query that answer. Each test starts from reseeded data; the tests
 * here cover master data, an unknown root element and a missing default language.
 */
using System.IO;
using Dynamics.AX.Application;
using DynamicsAXApplication.Start;
using Microsoft.Dynamics.Ax.Xpp;
using Xunit;

namespace DynamicsAXApplication.Tests
{
    /// <summary>Requests through DWWebservice.process as the start joins it: seed rows, InitMethod1, process.</summary>
    public class ServiceHostTests
    {
        public ServiceHostTests()
        {
            ServiceHost.Start(ServiceHost.SeedFile);
        }

        internal static string[] Process(string _request, int _expectedResult)
        {
            // The host reads the request from a file path, so the request goes through a temp file
            // that is removed once the exit code matches.
            string file = Path.GetTempFileName();
            File.WriteAllText(file, _request);
            var output = new StringWriter();
            Assert.Equal(_expectedResult, ServiceHost.Run(new[] { "process", file }, output));
            File.Delete(file);
            // TrimEnd drops the trailing newline, so the last element is the last printed line,
            // where the error tests read their message.
            return output.ToString().TrimEnd().Split('\n');
        }

        /// <summary>The XML answer of a request that succeeds.</summary>
        internal static XmlDocument Answer(string _request)
        {
            var answer = new XmlDocument();
            // A successful run prints the whole XML answer on its first line.
            answer.loadXml(Process(_request, 0)[0]);
            return answer;
        }

        /// <summary>A column of the answer's item whose column holds the key, in the table of that name.</summary>
        internal static string Column(XmlDocument _answer, string _table, string _key, string _column)
        {
            // item[column='key'] picks the item with any column whose text equals the key. So a
            // key such as A200 can match a product id as well as an id column.
            return _answer.selectSingleNode("/tables/table[@tableName='" + _table + "']/item[column='" + _key + "']/column[@columnName='" + _column + "']").innerText();
        }

        internal static int Items(XmlDocument _answer, string _table)
        {
            return _answer.selectNodes("/tables/table[@tableName='" + _table + "']/item").length();
        }

        [Fact]
        public void MasterDataRequestAnswersTheSeededCountriesTheSystemCurrencyAndTheDefaultLanguage()
        {
            XmlDocument answer = Answer("<GetEcomData><tables><Countries type=\"all\"/><Currencies type=\"all\"/><Languages type=\"all\"/></tables></GetEcomData>");
            Assert.Equal(3, answer.selectNodes("/tables/table[@tableName='EcomCountries']/item").length());
            Assert.Equal("DKK", answer.selectSingleNode("//item[column='DK']/column[@columnName='CountryCurrencyCode']").innerText());
            Assert.Equal(1, answer.selectNodes("/tables/table[@tableName='EcomCurrencies']/item").length());
            Assert.Equal("EUR", answer.selectSingleNode("//column[@columnName='CurrencyCode']").innerText());
            Assert.Equal("en-us", answer.selectSingleNode("/tables/table[@tableName='EcomLanguages']/item/column[@columnName='LanguageId']").innerText());
        }

        [Fact]
        public void AnUnknownRootElementEndsInMethodNotFound()
        {
            string[] lines = Process("<PutEcomData/>", 1);

            Assert.Equal("Error: Method PutEcomData not found in method process", lines[lines.Length - 1]);
        }

        [Fact]
        public void AStoreWithoutADefaultLanguageEndsInTheParametersLabel()
        {
            DWParameters parameters = DWParameters.find();
            // With the default language emptied, even a countries-only request fails with the
            // parameters message.
            parameters.DefaultLanguageId = "";
            parameters.Update();

            string[] lines = Process("<GetEcomData><tables><Countries type=\"all\"/></tables></GetEcomData>", 1);

            Assert.Equal("Error: Default language id is not set. Please set it in the Dynamicweb parameters form.", lines[lines.Length - 1]);
        }
    }
}
