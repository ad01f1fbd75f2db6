/*
 * Forwards a content-stream safety level to the native library for this instance, and returns 0
 * instead when no library object is held.
 */
namespace DebenuPDFLibraryDLL1115
{
    public partial class PDFLibrary
    {
        public int UseUnsafeContentStreams(int SafetyLevel)
        {
            if (this.dll == null)
            {
                return 0;
            }
            return this.dll.DebenuPDFLibraryUseUnsafeContentStreams(this.instanceID, SafetyLevel);
        }
    }
}
