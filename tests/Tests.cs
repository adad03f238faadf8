/*
 * Tests DutBase by letting the test class act as a fake device that answers the option query with
 * B10 and S07.
 */
#:package xunit.v3@3.2.2
#:project ../src
using Agilent.Etms.DutDrivers;
using Agilent.Etms.Drivers.Interfaces;
using Xunit;

public class DutBaseTests : IDirectIO
{
	class Dut : DutBase
	{
		public Dut(IDirectIO directIO) : base(directIO)
		{
		}
	}

	void IDirectIO.ReadDevice(string command, ref List<string> response)
	{
		// The command check ignores case, so a lowercase query also passes.
		Assert.Equal("DIAG:INFO:OPT?", command.ToUpperInvariant());
		response.AddRange(new[] { "B10", "S07" });
	}

	[Fact]
	public void ReadsInstalledOptions()
	{
		var dut = new Dut(this);
		Assert.True(dut.OptionPresent("S07"));
		Assert.False(dut.OptionPresent("B20"));
		Assert.Equal("B10,S07", dut.GetOptionString());
	}
}
