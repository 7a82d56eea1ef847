/*
 * Holds a motor's integer id, which is set once in the constructor.
 */
namespace Bravevan.HapticIcons.Entities
{
	public class MotorInfo
	{
		public int Id { get; }

		public MotorInfo(int id) => this.Id = id;
	}
}
