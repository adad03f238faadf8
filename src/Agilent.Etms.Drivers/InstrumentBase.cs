/*
 * Sends queries through an injected IDirectIO and returns the response list it fills as one
 * string.
 */
using Agilent.Etms.Drivers.Interfaces;

namespace Agilent.Etms.Drivers
{
	public abstract class InstrumentBase
	{
		protected System.Collections.Generic.List<string> mOptions;
		protected string mOptionString;

		public InstrumentBase(IDirectIO directIO)
		{
			DirectIO = directIO;
		}

		public IDirectIO DirectIO { get; }

		public string QueryDevice(string command)
		{
			var response = new System.Collections.Generic.List<string>();
			DirectIO.ReadDevice(command, ref response);
			// Joins the response items with commas, so B10 and S07 give "B10,S07" and an empty
			// list gives an empty string.
			return string.Join(",", response);
		}
	}
}
