using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Bravevan;
using Bravevan.Activities;
using Bravevan.Application;
using Bravevan.Authentication;
using Bravevan.Backgrounding;
using Bravevan.Bluetooth;
using Bravevan.DependencyInjection;
using Bravevan.DeviceFirmwareUpdate;
using Bravevan.Droid;
using Bravevan.Droid.Authentication;
using Bravevan.Droid.Backgrounding;
using Bravevan.Droid.Bluetooth;
using Bravevan.Droid.DeviceFirmwareUpdate;
using Bravevan.Droid.MobileDeviceSensors;
using Bravevan.Droid.Notifications;
using Bravevan.FilesDatabase;
using Bravevan.GardeVex;
using Bravevan.KeyValueStores;
using Bravevan.MobileApp;
using Bravevan.MobileDeviceSensors;
using Bravevan.Notifications;
using Bravevan.RestApiClients;
using Bravevan.Studies;
using Bravevan.Xamarin;
using Bravevan.Xamarin.RenridorSdk.Droid;
using DraviRa.Droid;
using DraviRa.Views.Login.ParticipantLogin;
using Ninject;
using Ninject.Modules;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;
using Resource = DraviRa.Droid.Resource;

namespace DraviRa.Tests
{
    [Collection(nameof(AppStart))]
    public class StartTests
    {
        private readonly AppStart Start;

        public StartTests(AppStart start)
        {
            Start = start;
        }

        [Fact]
        public void TheAppLoadsItsModulesInOrderAndShowsTheParticipantLogin()
        {
            Assert.IsType<ParticipantLoginPage>(Start.FirstShellPage);

            Assert.Equal(new[]
            {
                typeof(PushNotificationsDroidModule), typeof(CoreModule), typeof(BravevanDroidModule), typeof(CoreXamarinModule),
                typeof(KeyValueStoresModule), typeof(RestApiClientsModule), typeof(MobileDeviceSensorsModule), typeof(MobileDeviceSensorsDroidModule),
                typeof(BluetoothModule), typeof(BluetoothDroidModule), typeof(DeviceFirmwareUpdateModule), typeof(DeviceFirmwareUpdateDroidModule),
                typeof(GardeVexModule), typeof(ApplicationModule), typeof(NotificationsModule), typeof(NotificationsDroidModule),
                typeof(BackgroundingModule), typeof(DroidBackgroundingModule), typeof(AuthenticationModule), typeof(AuthenticationDroidModule),
                typeof(ActivitiesModule), typeof(FilesModule), typeof(StudiesModule), typeof(DroidRenridorSdkModule), typeof(MobileAppDataModule)
            }, Injector.Get<IKernel>().GetModules().Select(module => module.GetType()));
        }

        /// <summary>
        /// Every type that the app's code asks the injector for (Injector.Get, and Get in the modules' bindings), in
        /// its own assemblies and in the library classes that they reach, is bound, or is a class that the injector
        /// makes itself from bound parts.
        /// </summary>
        [Fact]
        public void EveryClassTheAppResolvesIsBound()
        {
            var kernel = Injector.Get<IKernel>();
            bool Bound(Type type) => kernel.GetBindings(type).Any()
                || type.IsClass && !type.IsAbstract && type.GetConstructors().Any(constructor => constructor.GetParameters().All(parameter => Bound(parameter.ParameterType)));
            var app = new[] { typeof(App), typeof(MainActivity), typeof(CoreXamarinModule), typeof(BravevanDroidModule), typeof(DroidRenridorSdkModule) };

            var unbound = Asked(app.Select(type => type.Assembly), typeof(CoreModule).Assembly).Where(type => !Bound(type)).Select(type => type.FullName).ToList();

            Assert.True(unbound.Count == 0, string.Join("\n", unbound));
        }

        [Fact]
        public void TheResourceIdsTheCodeNamesKeepTheirValues()
        {
            Assert.Equal(2131689705, Resource.Style.MainTheme);
            Assert.Equal(Resource.Layout.tabbar, FormsAppCompatActivity.TabLayoutResource);
            Assert.Equal(Resource.Layout.toolbar, FormsAppCompatActivity.ToolbarResource);
            Assert.Equal(Resource.Mipmap.notification_icon, Injector.Get<DroidNotificationsConstants>().IconId);
        }

        /// <summary>
        /// The T of each call to a generic Get (Injector's, or Ninject's on a kernel) in the app's code and in the
        /// library's classes that it reaches: those it calls, makes or asks for, the implementations of those that are
        /// abstract, their base classes and the classes the compiler made of their lambdas and async methods.
        /// </summary>
        private static HashSet<Type> Asked(IEnumerable<Assembly> app, Assembly library)
        {
            const BindingFlags all = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            var asked = new HashSet<Type>();
            var reached = new HashSet<Type>();
            var queue = new Queue<Type>(app.SelectMany(assembly => assembly.GetTypes()));
            void Reach(Type type)
            {
                if (type != null && type.Assembly == library)
                    queue.Enqueue(type.IsGenericType ? type.GetGenericTypeDefinition() : type);
            }
            while (queue.TryDequeue(out var type))
            {
                if (!reached.Add(type))
                    continue;
                Reach(type.BaseType);
                foreach (var nested in type.GetNestedTypes(all))
                    queue.Enqueue(nested);
                if (type.IsAbstract)
                    foreach (var implementation in library.GetTypes().Where(other => !other.IsAbstract && type.IsAssignableFrom(other)))
                        Reach(implementation);
                foreach (var method in type.GetMethods(all).Cast<MethodBase>().Concat(type.GetConstructors(all)))
                {
                    var il = method.GetMethodBody()?.GetILAsByteArray() ?? new byte[0];
                    for (int i = 0; i + 4 < il.Length; i++)
                    {
                        // call, callvirt and newobj take a method token; a byte of another operand that looks like
                        // one resolves to nothing or to a method of no consequence.
                        if (il[i] != 0x28 && il[i] != 0x6F && il[i] != 0x73)
                            continue;
                        MethodBase called;
                        try { called = method.Module.ResolveMethod(BitConverter.ToInt32(il, i + 1), type.IsGenericType ? type.GetGenericArguments() : null, method.IsGenericMethod ? method.GetGenericArguments() : null); }
                        catch (Exception) { continue; }
                        Reach(called.DeclaringType);
                        if (called.Name == "Get" && called.IsGenericMethod && (called.DeclaringType == typeof(Injector) || called.DeclaringType == typeof(ResolutionExtensions)))
                        {
                            var one = called.GetGenericArguments()[0];
                            if (one.IsGenericParameter)
                                continue;
                            asked.Add(one);
                            Reach(one);
                        }
                    }
                }
            }
            return asked;
        }
    }
}
