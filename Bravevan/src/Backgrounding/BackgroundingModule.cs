/*
 * Ninject module that refuses a null background-state notifier at construction and keeps it in a
 * private property; its Load registers no bindings.
 */
using Ninject.Modules;
using System;

namespace Bravevan.Backgrounding
{
    public class BackgroundingModule : NinjectModule
    {
        private INotifyBackgroundStateChanged BackgroundStateChangeNotifier { get; }

        public BackgroundingModule(INotifyBackgroundStateChanged backgroundStateChangeNotifier)
        {
            BackgroundStateChangeNotifier = backgroundStateChangeNotifier ?? throw new ArgumentNullException(nameof(backgroundStateChangeNotifier));
        }

        public override void Load()
        {
        }
    }
}
