/*
 * Checks how UrlBuilder places the parameters a route loads from GetActivityParams: the id goes
 * into the path as a name and value pair, and the rest goes into the query string. For id 42 this
 * gives "/activity/id/42?with=roles".
 */
using System.Linq;
using Bravevan.Activities.Services.Parameters;
using Bravevan.RestApiClients.HttpHelpers;
using Bravevan.RestApiClients.Routes;
using Xunit;

namespace Bravevan.Tests
{
    public class UrlBuilderTests
    {
        [Fact]
        public void LocatorsGoInThePathAndLoadersInTheQuery()
        {
            var route = new ApiRoute("/activity");
            route.LoadParamsFromBundle<GetActivityParams>();
            var parameters = new GetActivityParams(42);

            // Each route parameter is mapped to the value it reads from the parameters object
            // before the URL is built.
            var url = new UrlBuilder(route).BuildUrl(route.AllParams.ToDictionary(param => param, param => param.GetValue(parameters)));

            Assert.Equal("/activity/id/42?with=roles", url);
        }
    }
}
