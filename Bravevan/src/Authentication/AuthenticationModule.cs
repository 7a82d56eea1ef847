/*
 * Declares dependencies on the core and key-value store modules, with the reason for each given as
 * a string. Then binds the authentication manager and service to themselves in singleton scope, so
 * they are shared rather than recreated.
 */
using Bravevan.Core;
using Bravevan.DependencyInjection;
using Bravevan.KeyValueStores;

namespace Bravevan.Authentication
{
    public class AuthenticationModule : BaseModule
    {
        public AuthenticationModule() : base()
        {
            this.DependsOn<CoreModule>("logging");
            this.DependsOn<KeyValueStoresModule>("storage of session data");
        }

        public override void Load()
        {
            Bind<Managers.AuthenticationManager>().ToSelf().InSingletonScope();

            Bind<Services.AuthenticationService>().ToSelf().InSingletonScope();
        }
    }
}
