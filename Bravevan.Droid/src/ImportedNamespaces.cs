// Namespaces that files of this library import and use nothing from. Declared here so that the imports resolve.
namespace Bravevan.Backgrounding.JobScheduler { }
