using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Resources;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Bravevan.Xamarin.Extensions.Localization
{
    /// <summary>
    /// The string Name of the resources "{namespace}.i18n.Content" beside the XAML's class (in its
    /// namespace and assembly), in the current UI culture.
    /// </summary>
    [ContentProperty(nameof(Name))]
    public class TranslateExtension : IMarkupExtension<string>
    {
        private static readonly ConcurrentDictionary<Type, ResourceManager> Resources = new ConcurrentDictionary<Type, ResourceManager>();

        public string Name { get; set; }

        public string ProvideValue(IServiceProvider serviceProvider)
        {
            var resources = Resources.GetOrAdd(GetXamlClass(serviceProvider), type => new ResourceManager($"{type.Namespace}.i18n.Content", type.Assembly));
            return resources.GetString(Name, CultureInfo.CurrentUICulture);
        }

        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) => ProvideValue(serviceProvider);

        /// <summary>
        /// Compiled XAML gives no root object. Its value target lists the target's parents up to
        /// the root, through an interface that Forms keeps internal.
        /// </summary>
        private static Type GetXamlClass(IServiceProvider serviceProvider)
        {
            var rootObject = (serviceProvider.GetService(typeof(IRootObjectProvider)) as IRootObjectProvider)?.RootObject;
            if (rootObject == null)
            {
                var valueTarget = serviceProvider.GetService(typeof(IProvideValueTarget));
                var parentObjects = valueTarget.GetType().GetInterface("IProvideParentValues").GetProperty("ParentObjects");
                rootObject = ((IEnumerable<object>)parentObjects.GetValue(valueTarget)).Last();
            }
            return rootObject.GetType();
        }
    }
}
