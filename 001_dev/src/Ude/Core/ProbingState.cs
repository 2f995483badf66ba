using System.Text;

namespace Ude.Core
{
	/// <summary>
	/// Represents a state the detector is in.
	/// </summary>
	public enum ProbingState
	{
		/// <summary>
		/// The current charset is still being detected.
		/// </summary>
		Detecting = 0,

		/// <summary>
		/// Encoding matches the bytes tested.
		/// </summary>
		FoundIt = 1,

		/// <summary>
		/// The charset is not being detected.
		/// </summary>
		NotMe = 2
	}
}
