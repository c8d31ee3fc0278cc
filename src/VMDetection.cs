/*
 * Reports whether the process runs in a virtual machine by running SoftwareKey's
 * VirtualMachineValidation, and exposes a yes/no answer and a type name to COM callers.
 */
namespace LANTAVIA.Licencing
{
	using global::System;
	using global::System.Diagnostics;
	using global::System.Runtime.InteropServices;

	[Guid("18CD1826-9D61-48AE-B2E9-48C8A76AE6DE")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	public class VMDetection : IVMDetection
	{
		/// <summary>
		/// IsVM reuses this one instance and calls Validate on it before every read.
		/// </summary>
		private com.softwarekey.Client.Licensing.VirtualMachineValidation vmValidation = new com.softwarekey.Client.Licensing.VirtualMachineValidation();

		[ComVisible(true)]
		public bool IsVM()
		{
			vmValidation.Validate();
			return vmValidation.IsVirtual;
		}

		// Almost same method like upper, returns string OS or virtual machine type.
		[ComVisible(true)]
		public string GetVMType()
		{
			// Uses its own validator, not the shared field.
			var virtualValidation = new com.softwarekey.Client.Licensing.VirtualMachineValidation();
			virtualValidation.Validate();
			if (virtualValidation.IsVirtual == false)
			{
				return "This is an OS";
			}
			else
			{
				return virtualValidation.Type.ToString();
			}
		}
	}
}
