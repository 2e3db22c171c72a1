/*
 * Wraps a native UBL library export that flashes a hex file and returns an integer status code.
 */
using System.Runtime.InteropServices;

namespace Dranovio.Handset
{
	public class Firmware
	{
		//extern function retrieved from UBL dll
		[DllImport("kickd_pic32_ubl.dll", EntryPoint = "UpdateFirmware")]
		static extern int UpdateFireware(string hexFilePath);

		public int Update(string hexPath){ return UpdateFireware(hexPath); }

	}
}
