// Namespaces that files of this app import and use nothing from. Declared here so that the imports
// resolve.
namespace Bravevan.Droid.GardeVex { }
namespace Bravevan.FilesDatabase.Manager { }
