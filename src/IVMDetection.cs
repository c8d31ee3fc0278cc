/*
 * Dual COM interface, usable through IDispatch or vtable binding, that VMDetection implements.
 */
namespace LANTAVIA.Licencing
{
	using global::System;
	using global::System.Runtime.InteropServices;

	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("F1DBA100-7960-40A1-BF10-3875A0A4B023")]
	public interface IVMDetection
	{
		bool IsVM();
		string GetVMType();
	}
}
