/*
 * Stand-in for the vendor's class, which no registry serves: reads Linux DMI names and the hypervisor CPU flag.
 */
namespace com.softwarekey.Client.Licensing
{
	using global::System.IO;

	public enum VirtualMachineType
	{
		None, Unknown, VMware, VirtualBox, QEMU, HyperV, Xen
	}

	public class VirtualMachineValidation
	{
		public bool IsVirtual => Type != VirtualMachineType.None;
		public VirtualMachineType Type { get; private set; }

		public void Validate()
		{
			string dmi = Read("/sys/class/dmi/id/sys_vendor") + " " + Read("/sys/class/dmi/id/product_name");
			Type = dmi.Contains("VMware") ? VirtualMachineType.VMware
				: dmi.Contains("VirtualBox") || dmi.Contains("innotek GmbH") ? VirtualMachineType.VirtualBox
				: dmi.Contains("QEMU") || dmi.Contains("KVM") ? VirtualMachineType.QEMU
				: dmi == "Microsoft Corporation Virtual Machine" ? VirtualMachineType.HyperV
				: dmi.Contains("Xen") ? VirtualMachineType.Xen
				: Read("/proc/cpuinfo").Contains(" hypervisor") ? VirtualMachineType.Unknown
				: VirtualMachineType.None;
		}

		private static string Read(string path)
		{
			return File.Exists(path) ? File.ReadAllText(path).Trim() : "";
		}
	}
}
