// Stand-in for the editor's settings interface: the object that the editor hands to each driver
// page as m_api.
namespace BradeVel.Interface
{
	public interface IDriverApi
	{
		/// <summary>
		/// A setting by key, as a string; null when it is not stored.
		/// </summary>
		string this[string strKey] { get; set; }

		/// <summary>
		/// Converts a device address such as "INBIT12" to an item, as a word device with
		/// bWordAccess, else as a bit device; 0 on success.
		/// </summary>
		uint StringToDeviceItem(ushort usModel, string str, out byte[] item, bool bWordAccess);

		bool IsSystemDeviceItem(byte[] item);

		/// <summary>
		/// Converts an item back to its device address; 0 on success.
		/// </summary>
		uint DeviceItemToString(ushort usModel, byte[] item, out string str, bool bWordAccess);
	}
}
