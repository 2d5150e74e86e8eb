// Stand-in for the editor's settings object: keeps the settings in a table and converts this
// driver's device addresses to items and back with its own list of device names and codes.
using System;
using System.Collections.Generic;
using System.Text;

namespace BradeVel.Interface
{
	public class DriverApi : IDriverApi
	{
		// Each device name with its code in hex.
		private const string WORD_DEVICES = "MEMIOWORD:00 INWORD:01 OUTWORD:02 STATUS:03 STAT:04 RBTINF:05 CTRLINF:06 IOMAP:07 ATCLR:08 PTCLR:09 "
			+ "VARNAME:50 VARIABLE:51 FREE:52 CURROBOT:53 HOME:54 ERRCODE:55 LOGINPASS:60 START:61 IOLABEL:62 SYSERR:63 RBTW:64 RBTJ:65 RBTP:66 "
			+ "SPEED:67 ACCEL:68 REALTRQ:69 ATRQ:6A PTRQ:6B OLRATE:6C CNTNAME:6D CNTNO:6E PRJNAME:6F MAINLIST:70 GETTASKINF:71 TASKINF:72 "
			+ "GETMAIN:73 GETIOSTR:74 LANGUAGE:75 GETERRHIS:76 ERRHIS:77 ERRMSG:78 PFILELIST:79 LOADPFILE:7A GETPINF:7B PINF:7C GETRBTINF:7D "
			+ "ENETIME:7E EXTTIME:7F";
		private const string BIT_DEVICES = "MEMIOBIT:00 INBIT:01 OUTBIT:02 STATUS:03 STAT:04 RBTINF:05 CTRLINF:06 IOMAP:07 ATCLR:08 PTCLR:09 "
			+ "LOGIN:E0 LOGOUT:E1 STOP:E2 PAUSE:E3 CONTINUE:E4 RESET:E5 MOTOR:E6 ABORT:E7 POWER:E8 CONSOLE:E9 REFRESH:EA";

		// Indexed by item byte 0: 0 for the word devices, 1 for the bit devices.
		private static readonly Dictionary<string, ushort>[] s_aDevices = { ParseDevices(WORD_DEVICES), ParseDevices(BIT_DEVICES) };

		public readonly SortedDictionary<string, string> m_Settings = new SortedDictionary<string, string>(StringComparer.Ordinal);

		public string this[string strKey]
		{
			get
			{
				string strValue;
				return m_Settings.TryGetValue(strKey, out strValue) ? strValue : null;
			}
			set { m_Settings[strKey] = value; }
		}

		/// <summary>
		/// The device name is the longest word device (with bWordAccess) or bit device that starts
		/// the string, the rest is the address. The item holds 1 for a bit device, then 0, the code
		/// little-endian, then the address.
		/// </summary>
		public uint StringToDeviceItem(ushort usModel, string str, out byte[] item, bool bWordAccess)
		{
			item = null;
			string strName = "";
			byte byBit = (byte)(bWordAccess ? 0 : 1);
			foreach (string strDevice in s_aDevices[byBit].Keys)
			{
				if (strDevice.Length > strName.Length && str.StartsWith(strDevice, StringComparison.Ordinal))
					strName = strDevice;
			}
			if (strName == "") return 1;

			byte[] abyAddress = Encoding.ASCII.GetBytes(str.Substring(strName.Length));
			ushort usCode = s_aDevices[byBit][strName];
			item = new byte[4 + abyAddress.Length];
			item[0] = byBit;
			item[2] = (byte)usCode;
			item[3] = (byte)(usCode >> 8);
			abyAddress.CopyTo(item, 4);
			return 0;
		}

		public bool IsSystemDeviceItem(byte[] item)
		{
			return item[0] == 0;
		}

		public uint DeviceItemToString(ushort usModel, byte[] item, out string str, bool bWordAccess)
		{
			str = null;
			ushort usCode = (ushort)(item[2] | (item[3] << 8));
			foreach (KeyValuePair<string, ushort> device in s_aDevices[item[0]])
			{
				if (device.Value == usCode)
				{
					str = device.Key + Encoding.ASCII.GetString(item, 4, item.Length - 4);
					return 0;
				}
			}
			return 1;
		}

		private static Dictionary<string, ushort> ParseDevices(string strDevices)
		{
			Dictionary<string, ushort> devices = new Dictionary<string, ushort>();
			foreach (string strDevice in strDevices.Split(' '))
			{
				string[] astrPart = strDevice.Split(':');
				devices[astrPart[0]] = Convert.ToUInt16(astrPart[1], 16);
			}
			return devices;
		}
	}
}
