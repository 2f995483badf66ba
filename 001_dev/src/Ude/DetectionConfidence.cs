namespace Ude
{
	/// <summary>
	/// Enum representing confidence in the character set result.
	/// </summary>
	public enum DetectionConfidence
	{
		/// <summary>
		/// No answer yet.
		/// </summary>
		NoAnswerYet,

		/// <summary>
		/// Best answer.
		/// </summary>
		BestAnswer,

		/// <summary>
		/// Found it.
		/// </summary>
		SureAnswer,

		/// <summary>
		/// No match.
		/// </summary>
		NoAnswerMatch,
	}
}
