/*
 * Lists license kinds; an unset value reads as Unknown, which is zero.
 */
namespace LicenseHelper
{
    public enum LicenseType
    {
        Unknown = 0,
        WorkStation = 1,
        Server = 2
    }
}
