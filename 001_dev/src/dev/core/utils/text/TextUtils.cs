/*
 * Reads a text stream, either opened read-only from a path or supplied by the caller, and reports
 * its detected character encoding and its line and character counts. Each query first rewinds to
 * the start, so the stream must be seekable. Dispose also disposes a stream that was passed in.
 */
using System;
using System.IO;

namespace dev.core.utils.text
{
    public class TextUtils : IDisposable
    {
        public TextUtils(string file_path)
        {
            if (string.IsNullOrEmpty(file_path) == false)
            {
                _stream = new FileStream(file_path, FileMode.Open, FileAccess.Read);
            }
            else
            {
                throw new ArgumentNullException();
            }
        }

        public TextUtils(Stream stream)
        {
            if (stream != null)
            {
                _stream = stream;
            }
            else
            {
                throw new ArgumentNullException();
            }
        }

        private Stream _stream;

        public void Dispose()
        {
            if (_stream != null)
            {
                _stream.Dispose();
            }
        }

        public string GetEnconding(out float confidence)
        {
            var det = new Ude.CharsetDetector();
            // Rewinds so the detector sees the whole content even after an earlier call has moved
            // the position.
            _stream.Seek(0, SeekOrigin.Begin);
            det.Feed(_stream);
            det.DataEnd();
            confidence = det.Confidence;
            return det.Charset;
        }

        public int GetNumberOfLines(out int number_of_chars)
        {
            _stream.Seek(0, SeekOrigin.Begin);
            var sr = new StreamReader(_stream);
            var i = 0; number_of_chars = 0;
            string txt;
            while ((txt = sr.ReadLine()) != null)
            {
                i++;
                number_of_chars += txt.Length;
                // After the last line is read, the final byte decides whether a trailing newline
                // counts as one more line. For "a\nb\n" the loop reads "a" and "b", finds '\n' at
                // the end and returns 3, with number_of_chars 2 because line breaks are not
                // counted.
                if (sr.EndOfStream)
                {
                    sr.BaseStream.Seek(-1, SeekOrigin.End);
                    if ((ushort)sr.Read() == '\n')
                    {
                        i++;
                    }
                }
            }
            return i;
        }
    }
}
