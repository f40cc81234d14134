/*
 * Checks MailevaDataBase's search, existence, update and delete rules against the ODBC database,
 * calling its private static methods by reflection through Priv.CallStatic. Each test starts from
 * a table refilled with the same three requests. search writes its conditions into the parameter
 * dictionary before LoadDataSet runs, so each load must first clear what an earlier one left.
 */
using System;
using System.Linq;
using CALRITRA.Applications.Maileva;
using Xunit;

namespace Maileva.Tests
{
    /// <summary>Les règles de MailevaDataBase sur MariaDB par la source ODBC.</summary>
    public class DataBaseTests
    {
        public DataBaseTests()
        {
            // xUnit builds a new instance, and so runs this constructor, for every test, so no
            // test sees rows another one added or deleted.
            TestData.ClearRequests();
            TestData.Add(
                TestData.Request("REQ1", "DUPONT-01", new DateTime(2026, 3, 3, 10, 0, 0), "AC", 0, "12 rue Haute"),
                TestData.Request("REQ2", "L'ARBRE-02", new DateTime(2026, 3, 5, 9, 0, 0), "NAC", 1, "8 rue d'Orléans"),
                TestData.Request("REQ3", "MARTIN-03", new DateTime(2026, 4, 1, 8, 0, 0), "", 0, "1 place Haute"));
        }

        /// <summary>
        /// Arguments come in name/value pairs, so search("RecipientAdress1", "Haute") sets one
        /// condition. The IDs are sorted so the expected arrays do not depend on the order the rows
        /// are read in.
        /// </summary>
        static string[] search(params object[] parameters)
        {
            var values = TestData.MailevaDataBase().Parameters();
            values.Clear();
            for (int i = 0; i < parameters.Length; i += 2)
                values[(string)parameters[i]] = parameters[i + 1];
            MailevaDataSet found = new MailevaDataSet();
            Priv.CallStatic("MailevaDataBase", "LoadDataSet", found);
            return found.MAILEVA.Rows.Cast<MailevaDataSet.MAILEVARow>().Select(r => r.ID).OrderBy(i => i).ToArray();
        }

        [Fact]
        public void SearchConditionsCombineRangesWordsPrefixesAndStatuses()
        {
            Assert.Equal(new[] { "REQ1", "REQ2", "REQ3" }, search("DateRequestFrom", new DateTime(2026, 3, 4)));
            Assert.Equal(new[] { "REQ2" }, search("DateRequestFrom", new DateTime(2026, 3, 4), "DateRequestTo", new DateTime(2026, 3, 31)));
            // REQ1 and REQ3 both contain Haute, and adding 12 keeps only REQ1, so every word given
            // must appear in the address.
            Assert.Equal(new[] { "REQ1", "REQ3" }, search("RecipientAdress1", "Haute"));
            Assert.Equal(new[] { "REQ1" }, search("RecipientAdress1", "Haute 12"));
            Assert.Equal(new[] { "REQ2" }, search("Reference", "L'AR", "IDMaileva", "L'AR"));
            Assert.Equal(new[] { "REQ1", "REQ3" }, search("StatusSEND", "", "StatusAC", "AC"));
        }

        [Fact]
        public void RequestsAreAddedUpdatedFoundAndDeleted()
        {
            Assert.True((bool)Priv.CallStatic("MailevaDataBase", "RequestExist", "REQ2"));
            Assert.False((bool)Priv.CallStatic("MailevaDataBase", "RequestExist", "O'NEIL"));
            TestData.Add(TestData.Request("O'NEIL", "O'NEIL-05", new DateTime(2026, 5, 1), ""));
            Assert.True((bool)Priv.CallStatic("MailevaDataBase", "RequestExist", "O'NEIL"));

            Priv.CallStatic("MailevaDataBase", "UpdateRequestStatus", "O'NEIL", "M-77", "NAC", new DateTime(2026, 5, 2, 13, 14, 15), "Adresse d'expédition invalide");
            MailevaDataSet found = new MailevaDataSet();
            // Without this, conditions left by an earlier search would still filter LoadDataSet.
            TestData.MailevaDataBase().Parameters().Clear();
            Priv.CallStatic("MailevaDataBase", "LoadDataSet", found);
            MailevaDataSet.MAILEVARow row = found.MAILEVA.Rows.Cast<MailevaDataSet.MAILEVARow>().Single(r => r.ID == "O'NEIL");
            Assert.Equal("M-77", row.IDMaileva);
            Assert.Equal("NAC", row.Status);
            Assert.Equal(new DateTime(2026, 5, 2, 13, 14, 15), row.DateOK);
            Assert.Equal("Adresse d'expédition invalide", row.Error);

            Priv.CallStatic("MailevaDataBase", "DeleteRequest", "O'NEIL");
            Assert.False((bool)Priv.CallStatic("MailevaDataBase", "RequestExist", "O'NEIL"));
            // A request whose ID already exists is rejected by the database with an OdbcException.
            Assert.Throws<System.Data.Odbc.OdbcException>(() => TestData.Add(TestData.Request("REQ1", "", DateTime.Now, "")));
        }
    }
}
