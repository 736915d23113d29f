/*
 * Returns a SysConfigType's integer code; aliases such as AdminEmail give the same number, 4, as
 * Business_AdministratorEmail.
 */
namespace GalbeNex.Business.Enums
{
	public static class SysConfigTypeExtension
	{
		public static int GetValue(this SysConfigType value)
		{
			return (int)value;
		}
	}
}
