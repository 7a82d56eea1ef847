/*
 * Server settings holder; Host is virtual, so subclasses may override it.
 */
namespace Bravevan.Configurations
{
	public class ServerConfigs
	{
		public virtual string Host { get; set; }
	}
}
