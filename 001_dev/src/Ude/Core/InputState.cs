/*
 * Marks the kind of input bytes seen so far: pure ASCII, escapes, or high bytes.
 */
namespace Ude.Core
{
	enum InputState
	{
		PureASCII = 0,
		EscASCII = 1,
		Highbyte = 2,
	}
}
