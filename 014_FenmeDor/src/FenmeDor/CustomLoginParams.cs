/*
 * Holds one integer id used as a login parameter.
 */
namespace FenmeDor
{
	public class CustomLoginParams
	{
		public int id;
	}
}
