/*
 * Locates one activity by either its numeric Id or its Code. Each constructor sets exactly one of
 * the two readonly locators and leaves the other null, and roles load by default.
 */
using System;

using Bravevan.Network.Http.Services;

using Bravevan.RestApiClients.Query;
using Bravevan.RestApiClients.Routes.Query;
using Bravevan.RestApiClients.Routes.Parameters.Attributes;

namespace Bravevan.Activities.Services.Parameters
{
    public class GetActivityParams : BaseParams
    {
        [Locator] public readonly int? Id;
        [Locator] public readonly string Code;

        [Loader, Alias("roles")]
        public bool ShouldLoadRoles = true;

        public GetActivityParams(int id)
        {
            Id = id;
        }

        public GetActivityParams(string code)
        {
            // A null code throws ArgumentNullException here, so Code is non-null whenever Id is
            // null.
            Code = code ?? throw new ArgumentNullException(nameof(code));
        }
    }
}
