/*
 * Device I/O contract: send a command and fill a caller-supplied list with the reply items.
 */
namespace Agilent.Etms.Drivers.Interfaces
{
	public interface IDirectIO
	{
		void ReadDevice(string command, ref System.Collections.Generic.List<string> response);
	}
}
