using System;

namespace Pritelor.Suite.Decissions
{
	/// <summary>
	/// A printed report of the screens: loads a report file and prints it or shows its preview.
	/// </summary>
	public class Report
	{
	}
}
