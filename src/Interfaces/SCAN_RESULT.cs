/*
 * One detection from an engine scan; unless set otherwise, the scanned object is classed as a file
 * name.
 */
namespace LorreTro.Antivirus.Interfaces
{
    public class SCAN_RESULT
    {
        public string virusName;
        public int hr;
        public bool isDisinfectable;
        public ScanTraceType scanObjectType;
        public string scannedObject;

        public SCAN_RESULT()
        {
            scanObjectType = ScanTraceType.SBCS_TRACE_TYPE_FILENAME;
        }
    }
}
