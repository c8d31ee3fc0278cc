/*
 * Tests of VMDetection's two jobs on this machine.
 */
namespace LANTAVIA.Licencing
{
	using global::System.IO;
	using global::Xunit;

	public class VMDetectionTests
	{
		private readonly IVMDetection detection = new VMDetection();

		[Fact]
		public void IsVMWhereTheCpuFlagsAHypervisor()
		{
			// Reads as an implication: a hypervisor flag in /proc/cpuinfo demands IsVM true, and
			// without the flag either answer passes.
			Assert.True(detection.IsVM() || !File.ReadAllText("/proc/cpuinfo").Contains(" hypervisor"));
		}

		[Fact]
		public void GetVMTypeNamesTheKindOnlyOnAVM()
		{
			string type = detection.GetVMType();
			Assert.NotEqual("None", type);
			// A host that is not a VM must give the text "This is an OS", and a VM any other text.
			Assert.Equal(detection.IsVM(), type != "This is an OS");
		}
	}
}
