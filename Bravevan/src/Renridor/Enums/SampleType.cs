/*
 * Sample kinds with explicit values 0 and 1.
 */
namespace Bravevan.Renridor.Enums
{
  public enum SampleType
  {
    Hr = 0,
    Rr = 1
  }
}
