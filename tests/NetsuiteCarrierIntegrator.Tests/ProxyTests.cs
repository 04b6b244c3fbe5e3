/*
 * Runs the SuiteTalk client against the NetSuite stub process: it logs in, then searches custom
 * records of one type with a string, a boolean and a multi-select filter. It checks that exactly
 * one record comes back, with its custom fields read into the typed field-ref classes.
 */
using System.Linq;
using System.Net;
using NetsuiteCarrierIntegrator.com.netsuite.webservices;
using Xunit;

namespace NetsuiteCarrierIntegrator.Tests
{
    /// <summary>Issue 3: the SuiteTalk client reads what NetSuite sends into the types the program compares by name.</summary>
    public class ProxyTests
    {
        /// <summary>
        /// Builds one record with one custom field of each of five kinds; qty and weight are fixed,
        /// and the site id gives both the ref's internalId and its name, so site 1 is named "Site
        /// 1".
        /// </summary>
        static string Record(string id, string status, string flag, string site)
        {
            return "<record internalId=\"" + id + "\"><string id=\"custrecord_status\">" + status + "</string><boolean id=\"custrecord_flag\">" + flag + "</boolean>"
                + "<long id=\"custrecord_qty\">3</long><double id=\"custrecord_weight\">2.5</double>"
                + "<select id=\"custrecord_site\"><ref internalId=\"" + site + "\" name=\"Site " + site + "\"/></select></record>";
        }

        [Fact]
        public void FilteredCustomRecordSearchReturnsTypedCustomFields()
        {
            string work = Env.NewWork();
            // Every record except the first fails exactly one filter: 2 by status DONE, 3 by flag
            // true, 4 by site 2, so only record 1 should come back.
            using (StandIn netsuite = StandIn.NetSuite(work, "<records type=\"501\">" + Record("1", "OPEN", "false", "1") + Record("2", "DONE", "false", "1")
                + Record("3", "OPEN", "true", "1") + Record("4", "OPEN", "false", "2") + "</records>"))
            {
                // The cookie container lets the cookies set by login go with the later search
                // call.
                NetSuiteService service = new NetSuiteService { CookieContainer = new CookieContainer() };
                Assert.True(service.login(new Passport { email = "warehouse@example.com", password = "Secret123", account = "1234567", role = new RecordRef { internalId = "3" } }).status.isSuccess);
                // Each Specified flag must be true, or XmlSerializer leaves that operator or
                // boolean value out of the request.
                CustomRecordSearchBasic basic = new CustomRecordSearchBasic
                {
                    recType = new RecordRef { internalId = "501" },
                    customFieldList = new SearchCustomField[]
                    {
                        new SearchStringCustomField { internalId = "custrecord_status", @operator = SearchStringFieldOperator.@is, operatorSpecified = true, searchValue = "OPEN" },
                        new SearchBooleanCustomField { internalId = "custrecord_flag", searchValue = false, searchValueSpecified = true },
                        new SearchMultiSelectCustomField { internalId = "custrecord_site", @operator = SearchMultiSelectFieldOperator.anyOf, operatorSpecified = true, searchValue = new[] { new ListOrRecordRef { internalId = "1" } } }
                    }
                };
                SearchResult result = service.search(new CustomRecordSearch { basic = basic });
                CustomRecord record = Assert.IsType<CustomRecord>(Assert.Single(result.recordList));
                Assert.Equal("1", record.internalId);
                // Sorting the type names makes the check independent of the order the fields
                // arrive in.
                Assert.Equal(new[] { "BooleanCustomFieldRef", "DoubleCustomFieldRef", "LongCustomFieldRef", "SelectCustomFieldRef", "StringCustomFieldRef" },
                    record.customFieldList.Select(f => f.GetType().Name).OrderBy(n => n));
                Assert.Equal("Site 1", record.customFieldList.OfType<SelectCustomFieldRef>().Single().value.name);
            }
        }
    }
}
