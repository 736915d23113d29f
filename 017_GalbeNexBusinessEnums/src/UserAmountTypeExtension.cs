/*
 * Returns a UserAmountType's integer code, from 1 for PrintBlack to 5 for ScanCount.
 */
namespace GalbeNex.Business.Enums
{
	public static class UserAmountTypeExtension
	{
		public static int GetValue(this UserAmountType value)
		{
			return (int)value;
		}
	}
}
