/*
 * Declares the sms.dll calls for opening an SMS handle, sending a message through it and closing
 * it, along with the enums, header struct and numeric options that go with them. SmsOpen writes
 * the handle through its ref parameter, and SmsSendMessage and SmsClose take that handle first.
 */
using System;
using System.Runtime.InteropServices;

namespace Sms
{
	public class SmsClient
	{
		/// <summary>
		/// Backed by int so it marshals as a 32-bit value for eMessageMode; the members take the
		/// values 0, 1 and 2 in order.
		/// </summary>
		private enum SmsSendOption : int
		{
			DefaultOption,
			DeliveryReport,
			Priority
		}

		private enum SmsEncoding
		{
			Gsm7Bit,
			Ucs2,
			EightBit,
			Binary
		}

		private enum SmsEventCode
		{
			Pending,
			Sent,
			Delivered,
			Failed,
			Timeout,
			Cancelled,
			Queued,
			Received,
			Read,
			Expired
		}

		private struct SmsMessageHeader
		{
			public IntPtr Handle;

			public SmsEncoding Encoding;

			public SmsEventCode EventCode;
		}

		private static string TextMessageType = "Microsoft Text SMS Protocol";

		private static long SendMode = 2L;

		private static long NoDeliveryOption = 0L;

		private static long NoRetryDeliveryOption = 1L;

		private static long NoMessageOptions = 0L;

		[DllImport("sms.dll", EntryPoint = "SmsOpen")]
		private static extern IntPtr SmsOpen(string lpszApplicationID, IntPtr dwMessageOptions, ref IntPtr psmsHandle, IntPtr hWnd);

		[DllImport("sms.dll", EntryPoint = "SmsSendMessage")]
		private static extern IntPtr SmsSendMessage(IntPtr smshandle, IntPtr psmsAddress, IntPtr psmsMessage, IntPtr psmsAddressOptions, byte[] pData, IntPtr dwDataSize, byte[] pProviderData, IntPtr dwProviderDataSize, SmsSendOption eMessageMode, IntPtr uiTrHandle, IntPtr pMessageId);

		[DllImport("sms.dll", EntryPoint = "SmsClose")]
		private static extern IntPtr SmsClose(IntPtr smshandle);
	}
}
