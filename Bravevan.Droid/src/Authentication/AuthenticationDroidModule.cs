/*
 * Registers the Android OAuth adapter with dependency injection. It is built from the main
 * activity and OAuth options passed to the constructor, and it declares dependencies on the core,
 * authentication and key-value store modules. Load binds a DroidOAuthAdapter instance as a
 * constant IOAuthAdapter.
 */
using Bravevan.Authentication;
using Bravevan.Authentication.Entities;
using Bravevan.Authentication.Managers;
using Bravevan.DependencyInjection;
using Bravevan.Droid.Authentication.Managers;
using Bravevan.KeyValueStores;

namespace Bravevan.Droid.Authentication
{
    public class AuthenticationDroidModule: BaseModule  {
        public OAuthOptions OauthOptions { get; }
        public BravevanBaseActivity MainActivity { get; }

        public AuthenticationDroidModule(BravevanBaseActivity mainActivity, OAuthOptions oauthOptions)
        {
            MainActivity = mainActivity;
            OauthOptions = oauthOptions;
            
            DependsOn<CoreModule>("Logging");
            DependsOn<AuthenticationModule>("cross platform abstract classes.");
            DependsOn<KeyValueStoresModule>("key value storage of session data.");
        }
        
        
        public override void Load()
        {
            // The adapter is created once, when Load runs, and that same instance is returned for
            // every IOAuthAdapter request.
            Bind<IOAuthAdapter>().ToConstant(new DroidOAuthAdapter(MainActivity, OauthOptions));
        }
    }
}
