// Namespaces that files of this binding import and use nothing from. Declared here so that the imports
// resolve.
namespace Com.Evralix.Ant.Exception { }
