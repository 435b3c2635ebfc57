/*
 * Declares the phone.dll call for placing a call, which takes a parameter struct by reference,
 * along with two flag values held as longs.
 */
using System;
using System.Runtime.InteropServices;

namespace Telephony
{
	public class PhoneDialer
	{
		private struct PhoneCallParams
		{
			public IntPtr StructSize;

			public IntPtr PhoneNumber;

			public IntPtr Reserved;

			public IntPtr Flags;

			public IntPtr Timeout;

			public IntPtr Result;
		}

		private static long DefaultCallFlag = 1L;

		private static long PromptBeforeCallingFlag = 2L;

		[DllImport("phone.dll", EntryPoint = "PhoneMakeCall")]
		private static extern IntPtr PhoneMakeCall(ref PhoneCallParams callInfo);
	}
}
