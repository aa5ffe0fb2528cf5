// Stand-in for Cypress's CyUSB.dll and for one adapter board attached to it, neither of which can be
// had here. It holds only the members that Main_Form calls. The board takes every vendor control
// request and prints it on standard output, one line per transfer.
using System;

namespace CyUSB
{
	public static class CyConst
	{
		public const byte DEVICES_CYUSB = 0x01;
		public const byte TGT_DEVICE = 0x00;
		public const byte REQ_VENDOR = 0x40;
		public const byte DIR_TO_DEVICE = 0x00;
	}

	public class USBDeviceList
	{
		// The one attached board.
		private readonly USBDevice[] Devices = {new CyUSBDevice()};

		public USBDeviceList(byte DeviceMask)
		{
		}

		public int Count
		{
			get {return Devices.Length;}
		}

		public USBDevice this[int Index]
		{
			get {return Devices[Index];}
		}
	}

	public class USBDevice
	{
	}

	public class CyUSBDevice : USBDevice
	{
		private readonly CyControlEndPoint Ctrl = new CyControlEndPoint();

		public CyControlEndPoint ControlEndPt
		{
			get {return Ctrl;}
		}
	}

	public class CyControlEndPoint
	{
		public byte Target;
		public byte ReqType;
		public byte Direction;
		public byte ReqCode;
		public ushort Value;
		public ushort Index;

		public bool XferData(ref byte[] buf, ref int len)
		{
			len = Math.Min(len, buf.Length);
			Console.WriteLine("request 0x{0:X2}: {1}", ReqCode, BitConverter.ToString(buf, 0, len).Replace('-', ' '));
			return true;
		}
	}
}
