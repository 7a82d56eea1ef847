// Namespaces that files of this library import and use nothing from. Declared here so that the
// imports resolve.
namespace Bravevan.Attributes { }
namespace Bravevan.Common.Dtos { }
namespace Bravevan.Core { }
namespace Bravevan.Dtos { }
namespace Bravevan.Extensions { }
namespace Bravevan.HapticDevices.ExtensionMethods { }
namespace Bravevan.IO.Helpers { }
namespace Bravevan.Network.Http.Utils { }
namespace Bravevan.PublishSubscribe.Events { }
namespace Bravevan.RestApiClients.Attributes { }
namespace Bravevan.RestApiClients.Query { }
namespace Bravevan.RestApiClients.Requests.Context { }
namespace Bravevan.RestApiClients.Routes.Actions { }
namespace Bravevan.RestApiClients.Routes.Query { }
namespace Bravevan.Serialization.Dtos.Converters { }
namespace Bravevan.Serialization.ExtensionMethods { }
namespace Bravevan.Serialization.Helpers { }
namespace Bravevan.Serialization.Interfaces { }
namespace Bravevan.Serialization.SerializationUtil { }
namespace Bravevan.Serialization.ValueConversion { }
namespace Bravevan.Threading { }
namespace Bravevan.Util.DynamicResources { }
namespace Bravevan.Util.Extensions { }
namespace Bravevan.Util.Files { }
namespace Bravevan.Util.Observables { }
namespace Bravevan.V3.Util { }
