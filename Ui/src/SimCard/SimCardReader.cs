/*
 * Declares native calls for reading SIM card records through cellcore.dll and for fetching the
 * phone number through sms.dll. SimInitialize returns a handle through its out parameter. The
 * record-info, read and deinitialize calls each take that handle as their first argument.
 */
using System;
using System.Runtime.InteropServices;

namespace SimCard
{
	public class SimCardReader
	{
		/// <summary>
		/// Every field is an IntPtr, so the struct's layout and size follow the pointer width of
		/// the process.
		/// </summary>
		private struct SimRecordInfo
		{
			public IntPtr StructSize;

			public IntPtr RecordNumber;

			public IntPtr RecordLength;

			public IntPtr Status;

			public IntPtr Reserved;
		}

		private static long ServiceProviderNameFileId = 28486L;

		[DllImport("sms.dll", EntryPoint = "SmsGetPhoneNumber")]
		private static extern IntPtr SmsGetPhoneNumber(IntPtr psmsAddress);

		[DllImport("cellcore.dll", EntryPoint = "SimInitialize")]
		private static extern IntPtr SimInitialize(IntPtr dwFlags, IntPtr hADN, IntPtr hFDN, out IntPtr hSim);

		[DllImport("cellcore.dll", EntryPoint = "SimGetRecordInfo")]
		private static extern IntPtr SimGetRecordInfo(IntPtr hSim, IntPtr dwRecordType, ref SimRecordInfo RecordInfo);

		[DllImport("cellcore.dll", EntryPoint = "SimReadRecord")]
		private static extern IntPtr SimReadRecord(IntPtr hSim, IntPtr dwRecordType, IntPtr dwRecordNumber, IntPtr dwOffset, byte[] pRecordBuffer, IntPtr dwRecordBufferSize, ref IntPtr pdwRecordSize);

		[DllImport("cellcore.dll", EntryPoint = "SimDeinitialize")]
		private static extern IntPtr SimDeinitialize(IntPtr hSim);
	}
}
