/*
 * Holds one static, settable flag that any code in the process can read or set.
 */
namespace Vellara
{
	public class Globals
	{
		public static class Changed
		{
			public static bool UnitForm { get; set; }
		}
	}
}
