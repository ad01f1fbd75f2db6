/*
 * Lists five license states; an unset value reads as DoesntExist, which is zero.
 */
namespace LicenseHelper
{
	public enum LicenseState
	{
		DoesntExist = 0,
		NotActivated = 1,
		Activated = 2,
		Valid = 3,
		NotValid = 4
	}
}
