using Agilent.Etms.Drivers;

namespace Agilent.Etms.DutDrivers
{
	public abstract class DutBase : InstrumentBase
	{
		public DutBase(Agilent.Etms.Drivers.Interfaces.IDirectIO directIO)
			: base(directIO)
		{
			mOptions = new System.Collections.Generic.List<string>();
		}		
		
		public virtual bool OptionPresent(string option)
		{
			return this.Options.Contains(option);
		}

		/// <summary>
		/// List containing the options installed on the instrument.
		/// </summary>
		public System.Collections.Generic.List<string> Options
		{
			get
			{
				// An empty list counts as not yet read, so an instrument reporting no options is
				// queried again on every access.
				if (mOptions == null || mOptions.Count == 0)
				{
					mOptions = new System.Collections.Generic.List<string>();
					this.DirectIO.ReadDevice("diag:info:opt?", ref mOptions);
				}
				return mOptions;
			}
		}		

		/// <summary>
		/// Returns the installed options as a string.
		/// </summary>
		public string GetOptionString()
		{
			// Cached apart from Options; only the first call queries the device.
			if (mOptionString == null)
			{
				mOptionString = QueryDevice("DIAG:INFO:OPT?");
			}
			return mOptionString;
		}	
	}
}
