/*
 * Exercises the utility library with xUnit facts that compare its outputs against fixed expected
 * values. Each fact builds its own inputs, such as temporary folders from TestUtils, in-memory
 * streams, a local HTTP listener, an SMTP pickup folder or a child process. The class has no
 * fields. The only state that crosses facts is static library state, such as
 * LogManager.BaseDirectory, and the thread culture, which one fact sets and restores in a finally
 * block. Some facts rely on items beside the test binaries: a resource named data/sample.txt,
 * connection strings, a configured sender address and a mutex.child.exe run through mono.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using System.Xml.Schema;
using dev.core.utils;
using dev.core.utils.crypto;
using dev.core.utils.text;
using dev.core.utils.web;
using dev.core.utils.xml;
using dev.core.utils.zip;
using Xunit;

namespace torsaza.tests
{
    /// <summary>
    /// xUnit creates a new instance for each fact, so the nested sample types are the only things
    /// shared here, and they are plain inputs for the reflection, enum and XML helpers.
    /// </summary>
    public class LibraryTests
    {
        [Fact]
        public void Log_WritesDaysAndDetailsWithExceptionFlag()
        {
            // A fresh temporary root keeps entries from earlier runs out of the day list and out
            // of the detail count of two checked below.
            LogManager.BaseDirectory = TestUtils.NewTempFolder();
            // The embedded \n is expected back as Environment.NewLine, so the reader normalises
            // line breaks inside a single entry.
            LogManager.Log("primo\nseconda riga", "svc");
            // With the flag set to true, the entry is read back with IsException true and a
            // message that begins with the exception text.
            LogManager.Log(new Exception("boom"), true, "svc");

            Assert.Contains(DateTime.Today, LogManager.ReadLog_Days("svc"));
            LogManager.LogDetails[] details = LogManager.ReadLog_Details(DateTime.Today, "svc");
            Assert.Equal(2, details.Length);
            Assert.False(details[0].IsException);
            Assert.Equal("primo" + Environment.NewLine + "seconda riga", details[0].Message);
            Assert.True(details[1].IsException);
            Assert.StartsWith("boom", details[1].Message);
            // A day with no entries yields null rather than an empty array. A service with no
            // entries yields an empty day list.
            Assert.Null(LogManager.ReadLog_Details(DateTime.Today.AddDays(-1), "svc"));
            Assert.Empty(LogManager.ReadLog_Days("other"));
        }

        [Fact]
        public void Cryptography_HashesAndEncryptsBothWays()
        {
            // These are the expected hex digests of the ASCII bytes of "abc" for MD5 and for
            // SHA-256, checked through the ToHex extension.
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", Cryptography.ComputeHash(Cryptography.DigestAlgorithm.MD5, Encoding.ASCII.GetBytes("abc")).ToHex());
            Assert.Equal("ba7816bf8f01cfea414140de5dae2223b00361a396177a9cb410ff61f20015ad", Cryptography.ComputeHash(Cryptography.DigestAlgorithm.SHA256, Encoding.ASCII.GetBytes("abc")).ToHex());

            // The same 8-byte key is used for both directions, and each pair of calls must
            // round-trip exactly.
            byte[] key = { 1, 2, 3, 4, 5, 6, 7, 8 };
            byte[] data = Encoding.UTF8.GetBytes("dati riservati");
            byte[] encrypted = Cryptography.Encrypt(data, key);
            Assert.NotEqual(data, encrypted);
            Assert.Equal(data, Cryptography.Decrypt(encrypted, key));

            // The string overload must return text with no '+' in it and must round-trip the
            // non-ASCII 'è' unchanged.
            string text = Cryptography.Encrypt("testo è riservato", key);
            Assert.DoesNotContain("+", text);
            Assert.Equal("testo è riservato", Cryptography.Decrypt(text, key));
        }

        [Fact]
        public void PathUtils_FilesAndFolders()
        {
            string folder = TestUtils.NewTempFolder();
            string pdf = Path.Combine(folder, "a.pdf");
            // "%PDF-1.4 test" is 8 + 1 + 4 = 13 ASCII bytes, which is the size GetFileSize must
            // report.
            File.WriteAllBytes(pdf, Encoding.ASCII.GetBytes("%PDF-1.4 test"));
            string xml = Path.Combine(folder, "b.xml.p7m");
            // The XML file starts with a UTF-8 byte order mark, so GetMagicNumber must still
            // recognise XML after those three bytes.
            File.WriteAllBytes(xml, new byte[] { 0xEF, 0xBB, 0xBF }.Concat(Encoding.ASCII.GetBytes("<?xml version=\"1.0\"?><a/>")).ToArray());

            Assert.Equal(13, PathUtils.GetFileSize(pdf));
            Assert.Equal(PathUtils.MIME_TYPE_PDF, PathUtils.GetMimeType(pdf));
            // The MIME type is taken from the extension alone: "x.TSR" does not exist and is upper
            // case, yet it maps to the TSR type.
            Assert.Equal(PathUtils.MIME_TYPE_TSR, PathUtils.GetMimeType("x.TSR"));
            Assert.Equal(PathUtils.MAGIC_NUMBER_PDF, PathUtils.GetMagicNumber(pdf));
            Assert.Equal(PathUtils.MAGIC_NUMBER_XML, PathUtils.GetMagicNumber(xml));
            // By default only the last extension is returned. Passing true returns the compound
            // ".xml.p7m".
            Assert.Equal(".p7m", PathUtils.GetFileExtensionDotted(xml));
            Assert.Equal(".xml.p7m", PathUtils.GetFileExtensionDotted(xml, true));
            // 1536 / 1024 = 1.5. Replace turns a comma separator into a dot, so the check passes
            // in any current culture.
            Assert.Equal("1.5 KB", PathUtils.FormatSizeToString(1536).Replace(',', '.'));
            // Because a.pdf already exists, the first free name expected is "a (2).pdf", not "a
            // (1).pdf".
            Assert.Equal(Path.Combine(folder, "a (2).pdf"), PathUtils.MakeUniqueSafeFilepath(pdf));
            Assert.Equal("a-b", PathUtils.RemoveInvalidChars("a/b", "-"));
            // An empty path must raise ArgumentNullException specifically, not the broader
            // ArgumentException.
            Assert.Throws<ArgumentNullException>(() => PathUtils.GetFileSize(""));

            string root = Path.Combine(folder, "repo");
            // The returned path is relative to root with a literal backslash. The next line writes
            // into root\0\0 without creating it, so this call must create the folders.
            Assert.Equal("0\\0", PathUtils.PrepareTwoLevelDirs(root, 2));
            File.WriteAllText(Path.Combine(root, "0", "0", "1.txt"), "");
            File.WriteAllText(Path.Combine(root, "0", "0", "2.txt"), "");
            // With a limit of 2, two files fill 0\0, so the call moves on to the next second-level
            // folder, 0\1.
            Assert.Equal("0\\1", PathUtils.PrepareTwoLevelDirs(root, 2));
            Directory.CreateDirectory(Path.Combine(root, "0", "2"));
            // The hand-made 0\2 leaves folder 0 holding more entries than the limit of 2, so the
            // call moves to the next first-level folder and returns 1\0.
            Assert.Equal("1\\0", PathUtils.PrepareTwoLevelDirs(root, 2));

            PathUtils.SafeDelete(pdf);
            Assert.False(File.Exists(pdf));
            // After the call, the file is checked only for being gone from its original path.
            PathUtils.SendToRecycleBin(xml);
            Assert.False(File.Exists(xml));
        }

        /// <summary>
        /// Hidden is marked Browsable(false), so the expected ToStringProperties text lists Name
        /// and Count only.
        /// </summary>
        public class Sample
        {
            public string Name { get; set; }
            [Browsable(false)]
            public string Hidden { get; set; }
            public int Count { get; set; }
        }

        [Fact]
        public void StringUtils_TextsNumbersAndParsers()
        {
            Assert.Equal("Name: 'x', Count: '2'", new Sample { Name = "x", Hidden = "h", Count = 2 }.ToStringProperties());
            // Truncate(5) gives three characters plus "..", filling the 5 characters. Truncate(2)
            // has no room for the dots and returns the plain prefix "ab".
            Assert.Equal("abc..", "abcdefg".Truncate(5));
            Assert.Equal("ab", "abcdefg".Truncate(2));
            Assert.Equal("fg", "abcdefg".Right(2));
            // Asking for more characters than the string holds returns the whole string.
            Assert.Equal("abc", "abc".Right(5));
            Assert.Equal("123", StringUtils.OnlyChars("a1b2c3", "0123456789"));
            Assert.Equal("Roma", "roma".Capitalize());
            // This extension treats a string of only spaces as empty.
            Assert.True("  ".IsNullOrEmpty());

            // The default format reads day first, so "05/01/2024" is 5 January. The overload with
            // "yyyyMMdd" parses the compact form.
            Assert.Equal(new DateTime(2024, 1, 5), StringUtils.ParseDateTime("05/01/2024"));
            Assert.Equal(new DateTime(2024, 1, 5), StringUtils.ParseDateTime("20240105", "yyyyMMdd"));
            // Empty input gives null, while a format the parser does not expect, such as ISO
            // "2024-01-05", throws FormatException.
            Assert.Null(StringUtils.ParseDateTime(""));
            Assert.Throws<FormatException>(() => StringUtils.ParseDateTime("2024-01-05"));
            Assert.Equal(42, StringUtils.ParseInteger(" 42 "));
            // A dot is read as the thousands separator and a comma as the decimal separator, so
            // "1.234,5" is 1234.5. A leading "-," gives -0.25.
            Assert.Equal(1234.5, StringUtils.ParseDouble("1.234,5"));
            Assert.Equal(-0.25, StringUtils.ParseDouble("-,25"));
            // Items keep their first-seen order, the range 55-57 expands to three numbers, and the
            // repeated 56 appears only once.
            Assert.Equal(new[] { 2, 55, 56, 57, 3 }, StringUtils.ParseIntegerRange("2; 55-57; 56; 3"));

            // The Italian spelling drops a vowel where words join, as in ventuno for 21, and uses
            // mille alone for 1000.
            Assert.Equal("zero", StringUtils.InLettere(0));
            Assert.Equal("ventuno", StringUtils.InLettere(21));
            Assert.Equal("tredici", StringUtils.InLettere(13));
            Assert.Equal("mille", StringUtils.InLettere(1000));
            Assert.Equal("duemilaventuno", StringUtils.InLettere(2021));
            Assert.Equal("unmilionecentotrentottomilaquattrocentoventi", StringUtils.InLettere(1138420));
            // int.MinValue is expected as the words for 2147483648 with no sign, so the magnitude
            // is spelled without overflowing.
            Assert.Equal("duemiliardicentoquarantasettemilioniquattrocentoottantatremilaseicentoquarantotto", StringUtils.InLettere(int.MinValue));

            // Month names follow the current culture, so it is switched to it-IT and restored in
            // finally even if the assertion fails.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            try
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("it-IT");
                Assert.Equal("gennaio", StringUtils.MeseInLettere(1));
            }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
        }

        /// <summary>
        /// Only Red carries a Description attribute, which lets the test check both the attribute
        /// text and the null returned when the attribute is absent.
        /// </summary>
        public enum Colour
        {
            [Description("Rosso")]
            Red = 1,
            Green = 2
        }

        [Fact]
        public void EnumerationsHelper_ValuesNamesDescriptions()
        {
            Assert.Equal(2, Colour.Green.Value());
            Assert.Equal("Green", Colour.Green.Name());
            Assert.Equal("Rosso", Colour.Red.Description());
            Assert.Null(Colour.Green.Description());
            // Values come back in declaration order. A non-enum type argument such as int throws
            // ArgumentException.
            Assert.Equal(new[] { Colour.Red, Colour.Green }, EnumerationsHelper.GetValues<Colour>());
            Assert.Equal(Colour.Green, EnumerationsHelper.Parse<Colour>("Green"));
            Assert.Throws<ArgumentException>(() => EnumerationsHelper.GetValues<int>());
        }

        [Fact]
        public void PasswordGenerator_GeneratesWhatItValidates()
        {
            // The generated password must pass Validate at its own length (16) and fail at 17.
            string password = PasswordGenerator.Generate(16);
            Assert.Equal(16, password.Length);
            Assert.True(PasswordGenerator.Validate(password, 16));
            Assert.False(PasswordGenerator.Validate(password, 17));
            Assert.False(PasswordGenerator.Validate("Abcd1234", 8));
            // The expected results fix what counts as valid when the third argument is false:
            // "Abcd2345" passes and "Abcd234!" fails.
            Assert.True(PasswordGenerator.Validate("Abcd2345", 8, false));
            Assert.False(PasswordGenerator.Validate("Abcd234!", 8, false));
            // With only includeNumbers set, every character is a digit. Options with nothing
            // enabled throw ArgumentException.
            string numbers = PasswordGenerator.Generate(8, new PasswordGenerator.PasswordOptions { includeNumbers = true });
            Assert.True(numbers.All(char.IsDigit));
            Assert.Throws<ArgumentException>(() => PasswordGenerator.Generate(8, new PasswordGenerator.PasswordOptions()));
        }

        [Fact]
        public void RegexHelper_MatchesAndPatterns()
        {
            Assert.True(RegexHelper.IsMatch("info@example.it", RegexHelper.GetRegexPattern(RegexHelper.PatternType.eMail, false)));
            Assert.False(RegexHelper.IsMatch("info@@example", RegexHelper.GetRegexPattern(RegexHelper.PatternType.eMail, false)));
            // With the flag true, "00184" matches on its own but the same digits inside "Roma
            // 00184" are rejected.
            Assert.True(RegexHelper.IsMatch("00184", RegexHelper.GetRegexPattern(RegexHelper.PatternType.CAP, true)));
            Assert.False(RegexHelper.IsMatch("Roma 00184", RegexHelper.GetRegexPattern(RegexHelper.PatternType.CAP, true)));
            // RegexMatch returns the first group of the first match. RegexMatchMultiple returns
            // each group of that match. RegexMatchAll returns group 1 of every match.
            Assert.Equal("25", RegexHelper.RegexMatch("FT.25 del 2018", @"FT\.(\d+)"));
            Assert.Equal(new[] { "25", "2018" }, RegexHelper.RegexMatchMultiple("FT.25 del 2018", @"FT\.(\d+) del (\d+)"));
            Assert.Equal(new[] { "1", "2" }, RegexHelper.RegexMatchAll("a1 a2", @"a(\d)"));
            Assert.Null(RegexHelper.RegexMatch("", "x"));
        }

        [Fact]
        public void ResourcesHelper_ReadsEmbeddedResource()
        {
            // The resource is named with a forward slash. A missing name must throw the base
            // Exception type exactly, because Assert.Throws does not accept subclasses.
            using (StreamReader reader = new StreamReader(ResourcesHelper.GetEmbeddedResources("data/sample.txt")))
                Assert.Equal("embedded sample", reader.ReadToEnd().Trim());
            Assert.Throws<Exception>(() => ResourcesHelper.GetEmbeddedResources("data/missing.txt"));
        }

        [Fact]
        public void MutexProgram_NameDependsOnArgumentsAndASecondStartExits()
        {
            // The same arguments must give the same 64-character name, and different arguments a
            // different one.
            string name = MutexProgram.GetMutexUniqueName(new[] { "--run" });
            Assert.Equal(name, MutexProgram.GetMutexUniqueName(new[] { "--run" }));
            Assert.NotEqual(name, MutexProgram.GetMutexUniqueName(new[] { "--config" }));
            Assert.Equal(64, name.Length);

            // The child is started from the test output folder.
            System.Diagnostics.ProcessStartInfo start = new System.Diagnostics.ProcessStartInfo("mono", "mutex.child.exe --run")
            {
                WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory,
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            using (System.Diagnostics.Process child = System.Diagnostics.Process.Start(start))
            {
                // Standard output is read to the end before WaitForExit, so the child cannot block
                // on a full output pipe while the test waits for it.
                string output = child.StandardOutput.ReadToEnd();
                child.WaitForExit();
                Assert.Equal(0, child.ExitCode);
                Assert.Equal("first instance running", output.Trim());
            }
        }

        [Fact]
        public void TextUtils_DetectsEncodingAndCountsLines()
        {
            // Newlines are left out of the count: "Perché la città è più bella" is 27 characters
            // and "però già" is 8, giving 35. Two newlines give three lines, counting the empty
            // one after the last.
            byte[] text = Encoding.UTF8.GetBytes("Perché la città è più bella\nperò già\n");
            using (TextUtils utils = new TextUtils(new MemoryStream(text)))
            {
                float confidence;
                // GetEnconding is the method's actual spelling. It returns the detected name and
                // an out confidence, which must exceed 0.5 here.
                Assert.Equal("UTF-8", utils.GetEnconding(out confidence));
                Assert.True(confidence > 0.5);
                int chars;
                Assert.Equal(3, utils.GetNumberOfLines(out chars));
                Assert.Equal(35, chars);
            }
        }

        [Fact]
        public void HttpUtils_GetPostAndJsonAgainstLocalListener()
        {
            string prefix = string.Format("http://127.0.0.1:{0}/", TestUtils.FreePort());
            using (HttpListener listener = new HttpListener())
            {
                listener.Prefixes.Add(prefix);
                listener.Start();
                // The server thread answers exactly two requests, echoing method, query string and
                // body as JSON. Its Content-Disposition header supplies the file name the client
                // reports.
                Thread server = new Thread(() =>
                {
                    for (int i = 0; i < 2; i++)
                    {
                        HttpListenerContext context = listener.GetContext();
                        string body = new StreamReader(context.Request.InputStream).ReadToEnd();
                        byte[] answer = Encoding.UTF8.GetBytes(string.Format("{{\"method\":\"{0}\",\"query\":\"{1}\",\"body\":\"{2}\"}}",
                            context.Request.HttpMethod, context.Request.Url.Query, body));
                        context.Response.AddHeader("Content-Disposition", "attachment; filename=\"risposta.json\"");
                        // ContentLength64 is set before the body is written, so the response is
                        // sent with a fixed length.
                        context.Response.ContentLength64 = answer.Length;
                        context.Response.OutputStream.Write(answer, 0, answer.Length);
                        context.Response.Close();
                    }
                });
                server.Start();

                string filename;
                // The GET parameters are encoded into the query string with a space as '+', so the
                // server sees "?q=a+b".
                byte[] got = HttpUtils.HttpWebRequest(prefix + "get", new Dictionary<string, string> { { "q", "a b" } }, out filename);
                Assert.Equal("risposta.json", filename);
                Dictionary<string, object> json = HttpUtils.JsonDeserializeObject(got, Encoding.UTF8);
                Assert.Equal("GET", json["method"]);
                Assert.Equal("?q=a+b", json["query"]);

                // The POST parameters are sent as a body in which the space is encoded as %20,
                // unlike the '+' used in the GET query.
                json = HttpUtils.JsonDeserializeObject(Encoding.UTF8.GetString(HttpUtils.HttpWebRequestPOST(prefix + "post", new Dictionary<string, string> { { "user", "mario rossi" } })));
                Assert.Equal("POST", json["method"]);
                Assert.Equal("user=mario%20rossi", json["body"]);
                // Join waits for the server thread to finish both requests before the listener is
                // disposed.
                server.Join();
            }

            // Passing true yields an attachment disposition, and the .pdf name sets the content
            // type to application/pdf.
            System.Net.Http.HttpResponseMessage message = HttpUtils.HttpDownloadResponseMessage(new byte[] { 1, 2, 3 }, "fattura.pdf", true);
            Assert.Equal("attachment", message.Content.Headers.ContentDisposition.DispositionType);
            Assert.Equal("fattura.pdf", message.Content.Headers.ContentDisposition.FileName);
            Assert.Equal("application/pdf", message.Content.Headers.ContentType.MediaType);
            // A file name made only of whitespace is rejected with ArgumentException.
            Assert.Throws<ArgumentException>(() => HttpUtils.HttpDownloadResponseMessage(new byte[0], " "));
        }

        [Fact]
        public void ConfigurationHelper_ReadsTheConfigFile()
        {
            // The default connection string is expected to equal the entry named Main.
            Assert.Equal("Server=localhost;Database=melviza", ConfigurationHelper.ConnectionStringDefault);
            Assert.Equal("Server=localhost;Database=melviza", ConfigurationHelper.ConnectionStrings["Main"]);
        }

        [Fact]
        public void SmtpSender_DeliversIntoPickupFolder()
        {
            string folder = TestUtils.NewTempFolder();
            // A pickup directory makes each sent message a file in the folder, so no server is
            // needed and the text can be read back.
            SmtpClient client = new SmtpClient { DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory, PickupDirectoryLocation = folder };
            using (SmtpSender sender = new SmtpSender(client, "app@example.it"))
                sender.Send(new[] { "user@example.it", "not-an-address" }, "Esito invio", "<div>ok</div>");

            string mail = File.ReadAllText(Directory.GetFiles(folder).Single());
            Assert.Contains("To: user@example.it", mail);
            Assert.Contains("From: app@example.it", mail);
            Assert.Contains("Subject: Esito invio", mail);
            Assert.Contains("text/html", mail);

            // Without a from address, an account name that is no address leaves the configured one.
            client = new SmtpClient { DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory, PickupDirectoryLocation = TestUtils.NewTempFolder(),
                Credentials = new NetworkCredential("utente", "segreta") };
            using (SmtpSender sender = new SmtpSender(client))
                sender.Send("user@example.it", "Fattura", "in allegato");
            Assert.Contains("From: noreply@example.it", File.ReadAllText(Directory.GetFiles(client.PickupDirectoryLocation).Single()));
        }

        /// <summary>
        /// The XmlRoot namespace urn:test is the one the element name and both schemas below use.
        /// </summary>
        [Serializable]
        [System.Xml.Serialization.XmlRoot(Namespace = "urn:test")]
        public class Invoice
        {
            public string Number { get; set; }
            public decimal Total { get; set; }
        }

        [Fact]
        public void XmlHelper_WellFormedObjectsSchemasAndClones()
        {
            Assert.True(XmlHelper.IsWellFormed(new MemoryStream(Encoding.UTF8.GetBytes("<a><b/></a>"))));
            Assert.False(XmlHelper.IsWellFormed(new MemoryStream(Encoding.UTF8.GetBytes("<a><b></a>"))));

            // The parameterless call on an empty Invoice must throw the base Exception type
            // exactly.
            Assert.Throws<Exception>(() => new Invoice().ToXElement());
            // The qualified name maps the prefix t to urn:test, and the root element comes out as
            // Invoice in that namespace.
            XElement element = new Invoice { Number = "25", Total = 10.5m }.ToXElement(new System.Xml.XmlQualifiedName("t", "urn:test"));
            Assert.Equal(XName.Get("Invoice", "urn:test"), element.Name);
            Invoice back = element.ToObject<Invoice>();
            Assert.Equal("25", back.Number);
            Assert.Equal(10.5m, back.Total);
            // Converting to an XmlNode and back must give identical text.
            Assert.Equal(element.ToString(), element.ToXmlNode().ToXElement().ToString());

            XmlSchema schema = XmlHelper.ReadXmlSchema(new MemoryStream(Encoding.UTF8.GetBytes(
                "<xs:schema xmlns:xs='http://www.w3.org/2001/XMLSchema' targetNamespace='urn:test' elementFormDefault='qualified'>" +
                "<xs:element name='Invoice'><xs:complexType><xs:sequence>" +
                "<xs:element name='Number' type='xs:string'/><xs:element name='Total' type='xs:decimal'/>" +
                "</xs:sequence></xs:complexType></xs:element></xs:schema>")));
            Assert.True(element.ValidateSchema(schema));
            // "dieci" is not a decimal, so validation must fail and report exactly one error.
            element.Element(XName.Get("Total", "urn:test")).Value = "dieci";
            string[] errors;
            Assert.False(element.ValidateSchema(schema, out errors));
            Assert.Single(errors);
            XmlSchema two = XmlHelper.ReadXmlSchema(new MemoryStream(Encoding.UTF8.GetBytes(
                "<xs:schema xmlns:xs='http://www.w3.org/2001/XMLSchema' targetNamespace='urn:test' elementFormDefault='qualified'>" +
                "<xs:element name='Lotto' type='xs:int'/><xs:element name='Nota' type='xs:int'/><xs:element name='Numero' type='xs:string'/></xs:schema>")));
            // The schema declares three global elements, and a lone Numero element validates, so
            // any global element may serve as the root.
            Assert.True(new XElement(XName.Get("Numero", "urn:test"), "FT-25").ValidateSchema(two));

            Assert.Equal("a\\u0001b", XmlIgnoreInvalidChars.ToValidXmlCharactersString("a\u0001b"));
            Assert.Equal("ab", XmlIgnoreInvalidChars.ToValidXmlCharactersString("a\u0001b", true));
            // A character outside the Basic Multilingual Plane, stored as a surrogate pair, must
            // survive the filtering.
            Assert.Equal("a\U0001F600b", XmlIgnoreInvalidChars.ToValidXmlCharactersString("a\U0001F600b", true));
            Assert.Contains("<v>ab</v>", new XElement("v", "a\u0001b").ToStringIgnoreInvalidChars(true));

            // DeepClone must return a distinct instance carrying the same values.
            Invoice clone = back.DeepClone();
            Assert.NotSame(back, clone);
            Assert.Equal("25", clone.Number);
        }

        [Fact]
        public void Zip_FactoryWritesWhatReaderReads()
        {
            string folder = TestUtils.NewTempFolder();
            string source = Path.Combine(folder, "a.xml");
            File.WriteAllText(source, "<a/>");
            string pack = Path.Combine(folder, "pack.zip");
            // The archive is read only after disposing the factory ends the using block.
            using (ZipFactory zip = new ZipFactory(pack))
            {
                zip.Add(srcFilepath: source, relativePath: "a.xml");
                // The entry is added with a backslash but listed as "sub/b.xml", so separators are
                // stored as forward slashes.
                zip.Add(srcFilepath: source, relativePath: "sub\\b.xml");
            }

            Assert.Equal(PathUtils.MAGIC_NUMBER_ZIP, PathUtils.GetMagicNumber(pack));
            using (ZipReader reader = new ZipReader(pack))
            {
                // The pattern "*.XML" matches lower-case names, and entries are listed in the
                // order they were added.
                Assert.Equal(new[] { "a.xml", "sub/b.xml" }, reader.EnumerateFiles("*.XML"));
                // Lookups accept either separator, and ExtractToDirectory recreates the sub folder
                // under the target.
                Assert.True(reader.Exists("sub\\b.xml"));
                Assert.Equal("<a/>", Encoding.UTF8.GetString(reader.Extract("sub/b.xml")));
                reader.ExtractToDirectory("sub/b.xml", Path.Combine(folder, "out"));
                Assert.True(File.Exists(Path.Combine(folder, "out", "sub", "b.xml")));
                // A missing entry throws FileNotFoundException.
                Assert.Throws<FileNotFoundException>(() => reader.Extract("c.xml"));
            }
            // Creating a factory on a path that already exists throws IOException instead of
            // overwriting the archive.
            Assert.Throws<IOException>(() => new ZipFactory(pack));
        }
    }
}
