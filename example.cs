#:project src/Security.csproj
/*
 * Example of a COM caller's part: asks VMDetection through IVMDetection and prints both answers.
 */
namespace LANTAVIA.Licencing
{
	using global::System;

	public static class Example
	{
		public static void Main()
		{
			IVMDetection detection = new VMDetection();
			Console.WriteLine(detection.IsVM());
			Console.WriteLine(detection.GetVMType());
		}
	}
}
