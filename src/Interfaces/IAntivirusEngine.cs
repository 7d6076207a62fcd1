/*
 * Defines the scanning engine interface and its enums. An engine is prepared through Init, scans
 * named byte buffers or other areas into a SCAN_RESULT list, can disinfect buffers, checks for and
 * applies updates, and is IDisposable.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace LorreTro.Antivirus.Interfaces
{
	public enum AvEngineType
	{
		Unknown = 0,
		Vipre,
		Sophos
	}

	public enum ScanTraceType
    {
        SBCS_TRACE_TYPE_URL = 0,
        SBCS_TRACE_TYPE_COOKIE = 1,
        SBCS_TRACE_TYPE_PROCESS = 2,
        SBCS_TRACE_TYPE_REGISTRY = 3,
        SBCS_TRACE_TYPE_FILE_FULL_PATH = 4,
        SBCS_TRACE_TYPE_FOLDER = 5,
        SBCS_TRACE_TYPE_MD5 = 6,
        SBCS_TRACE_TYPE_FILENAME = 7,
    }

	public interface IAntivirusEngine : IDisposable
	{
		void Init();
		List<SCAN_RESULT> ScanOtherAreas(EventWaitHandle stopEvent);
		List<SCAN_RESULT> ScanBuffer(string bufferName, byte[] pBuffer, UInt32 dwSize);
		bool DisinfectBuffer(string bufferName, byte[] pBuffer, UInt32 dwSize);
        bool IsNeedUpdate();
        bool DoUpdate();
	}
}
