using System.IO;
using System.Linq;
using System.Text;
using System.Xml;

namespace dev.core.utils.xml
{
    /// <summary>
    /// Helpers that write XML text after removing or escaping characters that XML does not allow.
    /// </summary>
    public static class XmlIgnoreInvalidChars
    {
        /// <summary>
        /// Returns a copy of the string in which all characters that are not valid 
        /// XML characters are either removed or written as escapes 
        /// (\0 or \uXXXX). If invalid characters are passed to 
        /// an XmlWriter it will throw an exception. 
        /// </summary>
        /// <param name="s">The s.</param>
        /// <param name="deleteInvalidChars">if set to <c>true</c> invalid chars are removed instead of escaped.</param>
        /// <returns></returns>
        public static string ToValidXmlCharactersString(string s, bool deleteInvalidChars = false)
        {
            int start_index = 0;

            // When nothing is invalid the same instance is returned without copying, and that
            // includes null and empty strings.
            int firstInvalidCharIndex = IndexOfFirstInvalidXMLChar(s, start_index);
            if (firstInvalidCharIndex < 0)
            {
                return s;
            }
            else
            {
                start_index = firstInvalidCharIndex;
            }
            int length = s.Length;
            var builder = new StringBuilder(length);

            if (start_index > 0)
            {
                // The valid prefix before the first bad character is copied in one step.
                builder.Append(s, 0, start_index);
            }

            for (int i = start_index; i < length; i++)
            {
                char charAt = s[i];
                if (IsLegalXmlChar(charAt))
                {
                    builder.Append(charAt);
                }
                else if (!deleteInvalidChars)
                {
                    builder.Append(charAt == 0 ? "\\0" : "\\u" + ((int)charAt).ToString("x4"));
                }
            }
            return builder.ToString();
        }

        /// <summary>
        /// Returns the index of the first character that is not a legal xml char, 
        /// or -1 if there is none. 
        /// </summary>
        /// <param name="s">The s.</param>
        /// <param name="startIndex">The start index.</param>
        /// <returns></returns>
        private static int IndexOfFirstInvalidXMLChar(string s, int startIndex = 0)
        {
            // A start index at or past the end gives -1, and a negative one is treated as 0.
            if (s != null && s.Length > 0 && (startIndex < s.Length))
            {
                if (startIndex < 0)
                    startIndex = 0;

                int length = s.Length;
                for (int i = startIndex; i < length; i++)
                {
                    if (!IsLegalXmlChar(s[i]))
                        return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Determines whether the specified character is legal XML char.
        /// </summary>
        /// <param name="c">The character.</param>
        /// <returns>
        ///   <c>true</c> if the specified character is legal XML char; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsLegalXmlChar(char c)
        {
            // U+0020 to U+D7FF are all legal.
            if (c > 0x1f && c <= 0xd7ff)
            {
                return true;
            }
            // Below U+0020 only tab, line feed and carriage return are allowed.
            if (c < 0x20)
            {
                return c == 0x9 || c == 0xA || c == 0xD;
            }

            // A character beyond U+FFFF stands in a string as two surrogate halves.
            return (c >= 0xe000 && c <= 0xfffd) || char.IsSurrogate(c);
        }

        /// <summary>
        /// To the string ignore invalid chars.
        /// </summary>
        /// <param name="xml">The XML.</param>
        /// <param name="deleteInvalidChars">if set to <c>true</c> [delete invalid chars].</param>
        /// <param name="indent">if set to <c>true</c> [indent].</param>
        /// <param name="indentChar">The indent character.</param>
        /// <returns></returns>
        public static string ToStringIgnoreInvalidChars(this System.Xml.Linq.XElement xml, bool deleteInvalidChars = false, bool indent = true, char? indentChar = null)
        {
            if (xml == null)
                return null;
            // Disposing the XmlTextWriter flushes it into the StringWriter, so ToString must come
            // after the using block.
            var stringWriter = new StringWriter();
            using (var xmlTextWriter = new XmlTextWriterIgnoreInvalidChars(stringWriter, deleteInvalidChars))
            {
                xmlTextWriter.Formatting = indent ? Formatting.Indented : Formatting.None;
                // Without an indentChar the XmlTextWriter default, a space, is kept.
                if (indentChar != null)
                    xmlTextWriter.IndentChar = indentChar.Value;
                xml.WriteTo(xmlTextWriter);
            }
            return stringWriter.ToString();
        }

        public class XmlTextWriterIgnoreInvalidChars : XmlTextWriter
        {
            public bool DeleteInvalidChars { get; set; }

            /// <summary>
            /// Initializes a new instance of the <see cref="XmlTextWriterIgnoreInvalidChars"/> class.
            /// </summary>
            /// <param name="w">The w.</param>
            public XmlTextWriterIgnoreInvalidChars(TextWriter w, bool deleteInvalidChars = false)
                : base(w)
            {
                DeleteInvalidChars = deleteInvalidChars;
            }

            /// <summary>
            /// Writes the string.
            /// </summary>
            /// <param name="text">The text.</param>
            public override void WriteString(string text)
            {
                // Only text passed through WriteString is filtered. WriteCData, WriteComment and
                // names are not overridden here.
                if (text != null)
                {
                    text = ToValidXmlCharactersString(text, DeleteInvalidChars);
                }
                base.WriteString(text);
            }
        }
    }
}
