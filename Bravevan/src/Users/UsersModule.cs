/*
 * Registers UserService as the singleton implementation of IUserService, after declaring
 * CoreModule as a dependency under the given label.
 */
using Bravevan.DependencyInjection;
using Bravevan.Users.Services;

namespace Bravevan.Users
{
    public class UsersModule : BaseModule
    {
        public UsersModule()
        {
            DependsOn<CoreModule>("http");
        }

        public override void Load()
        {
            Bind<IUserService>().To<UserService>().InSingletonScope();
        }
    }
}
