/*
 * Generates random passwords from up to four character classes, lowercase, uppercase, digits and
 * symbols, whose sets shrink when similar-looking or ambiguous characters are excluded, and checks
 * that a password uses only allowed characters. Generate cycles through the enabled classes in
 * random order, one of each per round. Within a class it draws characters without repetition until
 * the class is used up, with indexes from NextRandom over a cryptographic generator. Validate
 * rebuilds the same sets but checks only length and membership, not that each class appears.
 */
using dev.core.utils.crypto;
using System;
using System.Linq;
using System.Security.Cryptography;
namespace dev.core.utils
{
    // http://stackoverflow.com/questions/1224366/c-sharp-how-to-create-a-random-alpha-numeric-string/1224390#1224390
    public static class PasswordGenerator
    {
        /// <summary>
        /// The exclude flags only change the sets of classes that are included.
        /// </summary>
        public class PasswordOptions
        {
            public bool includeSymbols { get; set; }
            public bool includeLowerCaseChars { get; set; }
            public bool includeUpperCaseChars { get; set; }
            public bool includeNumbers { get; set; }
            public bool excludeSimilarChars { get; set; }
            public bool excludeAmbiguousSymbols { get; set; }
        }
        public static string Generate(int length)
        {
            return Generate(length, true);
        }
        public static string Generate(int length, bool includeSymbols)
        {
            // Defaults: all letters and digits, symbols as requested, and the reduced sets without
            // similar or ambiguous characters.
            return Generate(length, new PasswordOptions()
            {
                includeSymbols = includeSymbols,
                includeLowerCaseChars = true,
                includeUpperCaseChars = true,
                includeNumbers = true,
                excludeAmbiguousSymbols = true,
                excludeSimilarChars = true,
            });
        }
        public static string Generate(int length, PasswordOptions options)
        {
            if (options == null)
                throw new ArgumentNullException("options");

            if (length <= 0)
                throw new ArgumentException("length");
            if (!(options.includeLowerCaseChars || options.includeNumbers || options.includeSymbols || options.includeUpperCaseChars))
                throw new ArgumentException("options");

            string flatLow = options.includeLowerCaseChars ? (options.excludeSimilarChars ? "abcdefgijkmnpqrstwxyz" : "abcdefghijklmnopqrstuvwxyz") : "";
            string flatUp = options.includeUpperCaseChars ? (options.excludeSimilarChars ? "ABCDEFGHJKLMNPQRSTWXYZ" : "ABCDEFGHIJKLMNOPQRSTUVWXYZ") : "";
            string flatNum = options.includeNumbers ? (options.excludeSimilarChars ? "23456789" : "1234567890") : "";
            string flatSym = options.includeSymbols ? (options.excludeAmbiguousSymbols ? "!#$%&*+-=?@_" : "!#$%&()*+,-./:;<=>?@[]^_{|}~") : "";

            // Disabled classes are dropped, so class indexes below refer to this compacted array;
            // each class gets its own char array, which the draw reorders without touching the
            // string constants.
            var charArrays = new[] { flatLow.ToCharArray(), flatUp.ToCharArray(), flatNum.ToCharArray(), flatSym.ToCharArray() }.Where(p => p.Length > 0).ToArray();

            // unusedCounts[k] counts the characters of class k not yet used in the current pass.
            var unusedCounts = new int[charArrays.Length];
            for (int i = 0; i < unusedCounts.Length; i++)
            {
                unusedCounts[i] = charArrays[i].Length;
            }

            // Holds class indexes. Positions above boundary hold classes already used in the
            // current round.
            var classOrder = new int[charArrays.Length]; for (int i = 0; i < classOrder.Length; i++) { classOrder[i] = i; }

            var rnd = new RNGCryptoServiceProvider();
            char[] result = new char[length];

            int charIndex; int classIndex; int classSlot;
            {
                int boundary = classOrder.Length - 1;
                // Each class appears once in every round of as many characters as there are
                // classes: with four classes and length 10, positions 0-3 and 4-7 each hold every
                // class once and positions 8-9 hold two different classes; a length below the
                // class count leaves some classes out.
                for (int ir = 0; ir < result.Length; ir++)
                {
                    // The draw excludes position boundary. The class left at position 0 is taken
                    // last, when boundary reaches 0.
                    if (boundary == 0)
                        classSlot = 0;
                    else
                        classSlot = NextRandom(rnd, 0, boundary);
                    classIndex = classOrder[classSlot];

                    // Indexes 0 to lastUnused hold the class characters still unused in this pass,
                    // and the draw picks among them, lastUnused included.
                    int lastUnused = unusedCounts[classIndex] - 1;
                    if (lastUnused == 0)
                        charIndex = 0;
                    else
                        charIndex = NextRandom(rnd, 0, lastUnused + 1);

                    result[ir] = charArrays[classIndex][charIndex];

                    // Taking the last unused character resets the class to full length and starts
                    // a new pass; otherwise the picked character is swapped behind the unused part
                    // and the count shrinks, so each pass of eight picks from the digits 2-9 uses
                    // all eight.
                    if (lastUnused == 0)
                    {
                        unusedCounts[classIndex] = charArrays[classIndex].Length;
                    }
                    else if (lastUnused != charIndex)
                    {
                        var tmp = charArrays[classIndex][lastUnused];
                        charArrays[classIndex][lastUnused] = charArrays[classIndex][charIndex];
                        charArrays[classIndex][charIndex] = tmp;

                        unusedCounts[classIndex]--;
                    }
                    else
                        unusedCounts[classIndex]--;

                    // When boundary reaches 0 the round is over, and every class becomes
                    // available again.
                    if (boundary == 0)
                    {
                        boundary = classOrder.Length - 1;
                    }
                    else
                    {
                        // The picked class moves to position boundary, out of reach of the rest of
                        // this round's draws.
                        if (boundary != classSlot)
                        {
                            var tmp = classOrder[boundary];
                            classOrder[boundary] = classOrder[classSlot];
                            classOrder[classSlot] = tmp;
                        }
                        boundary--;
                    }
                }
            }
            rnd.Dispose();
            return new string(result);
        }

        /// <summary>
        /// Returns a uniform integer in [minValue, maxValue), or minValue when the range is empty.
        /// Values at or above the largest multiple of range are drawn again: for range 10 the limit
        /// is 4294967290, so the six values from there to uint.MaxValue are rejected and the rest
        /// map evenly onto 0-9.
        /// </summary>
        private static int NextRandom(RandomNumberGenerator rng, int minValue, int maxValue)
        {
            if (maxValue <= minValue)
                return minValue;

            uint range = (uint)(maxValue - minValue);
            uint limit = uint.MaxValue - (uint.MaxValue % range);
            var buffer = new byte[4];
            uint value;
            do
            {
                rng.GetBytes(buffer);
                value = BitConverter.ToUInt32(buffer, 0);
            }
            while (value >= limit);
            return (int)(minValue + value % range);
        }

        public static bool Validate(string password, int min_length)
        {
            return Validate(password, min_length, true);
        }
        public static bool Validate(string password, int min_length, bool includeSymbols)
        {
            // Same default options as Generate, so a password from Generate(n, s) passes
            // Validate(p, n, s).
            return Validate(password, min_length, new PasswordOptions()
            {
                includeSymbols = includeSymbols,
                includeLowerCaseChars = true,
                includeUpperCaseChars = true,
                includeNumbers = true,
                excludeAmbiguousSymbols = true,
                excludeSimilarChars = true,
            });
        }
        public static bool Validate(string password, int min_length, PasswordOptions options)
        {
            // A null or empty password throws rather than returning false; a non-positive minimum
            // or no enabled class throws as well.
            if (string.IsNullOrEmpty(password))
                throw new ArgumentNullException("password");
            if (options == null)
                throw new ArgumentNullException("options");

            if (min_length <= 0)
                throw new ArgumentException("min_length");
            if (!(options.includeLowerCaseChars || options.includeNumbers || options.includeSymbols || options.includeUpperCaseChars))
                throw new ArgumentException("options");

            if (password.Length < min_length)
                return false;

            string flatLow = options.includeLowerCaseChars ? (options.excludeSimilarChars ? "abcdefgijkmnpqrstwxyz" : "abcdefghijklmnopqrstuvwxyz") : "";
            string flatUp = options.includeUpperCaseChars ? (options.excludeSimilarChars ? "ABCDEFGHJKLMNPQRSTWXYZ" : "ABCDEFGHIJKLMNOPQRSTUVWXYZ") : "";
            string flatNum = options.includeNumbers ? (options.excludeSimilarChars ? "23456789" : "1234567890") : "";
            string flatSym = options.includeSymbols ? (options.excludeAmbiguousSymbols ? "!#$%&*+-=?@_" : "!#$%&()*+,-./:;<=>?@[]^_{|}~") : "";

            // Only membership in the union of enabled sets is checked, so a password of digits
            // alone passes even when letters are enabled.
            var flat = flatLow + flatUp + flatNum + flatSym;

            for (int i = 0; i < password.Length; i++)
            {
                if (!flat.Contains(password[i]))
                    return false;
            }

            return true;
        }

    }
}
// https://www.owasp.org/index.php/Password_special_characters
// http://en.wikipedia.org/wiki/Individual_character_modifier
