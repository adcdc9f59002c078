/*
 * Pairs two integers, ON and OFF; the extension reports null or any non-positive value as
 * inactive.
 */
namespace Torsafen
{
	public class ActivityPTO
	{
		public int ON;
		public int OFF;

		public ActivityPTO( )
		{
		}
	}

	public static class Extensions
	{
		public static bool IsActive( this ActivityPTO pto )
		{
			return (pto != null && pto.ON > 0 && pto.OFF > 0);
		}
	}
}
