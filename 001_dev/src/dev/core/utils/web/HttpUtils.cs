using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Script.Serialization;

namespace dev.core.utils.web
{
    /// <summary>
    /// Helpers for sending file bytes back through ASP.NET and for fetching bytes over HTTP with
    /// HttpWebRequest.
    /// </summary>
    public static class HttpUtils
    {
        /// <summary>
        /// Https the download.
        /// </summary>
        /// <param name="response">The response.</param>
        /// <param name="bytes">The bytes.</param>
        /// <param name="file_name">Name of the file.</param>
        public static void HttpDownloadResponse(HttpResponse response, byte[] bytes, String file_name)
        {
            // This short form sends the file as an attachment, while the short
            // HttpDownloadResponseMessage sends it inline.
            HttpDownloadResponse(response, bytes, file_name, true);
        }

        /// <summary>
        /// Https the download.
        /// </summary>
        /// <param name="response">The response.</param>
        /// <param name="bytes">The bytes.</param>
        /// <param name="file_name">Name of the file.</param>
        /// <param name="attachment">if set to <c>true</c> [attachment].</param>
        public static void HttpDownloadResponse(HttpResponse response, byte[] bytes, String file_name, Boolean attachment)
        {
            if (bytes == null)
            {
                throw new ArgumentNullException("bytes");
            }
            if (String.IsNullOrWhiteSpace(file_name))
            {
                throw new ArgumentException("file_name");
            }

            // Clearing first drops any output and headers already buffered, so only the file and
            // the headers below go out.
            response.Clear();
            response.ClearContent();
            response.ClearHeaders();
            response.Buffer = true;
            // The MIME type comes from the extension alone, so an unknown extension gives
            // application/octet-stream.
            response.ContentType = MimeMapping.GetMimeMapping(Path.GetExtension(file_name));
            response.AppendHeader("Content-Disposition", String.Format("{0}; filename=\"{1}\"", attachment ? "attachment" : "inline", file_name));
            response.AppendHeader("Content-Length", bytes.Length.ToString());
            response.BinaryWrite(bytes);
            response.Flush();
            // End stops the rest of the page and raises ThreadAbortException, so code after this
            // call does not run.
            response.End();
        }

        /// <summary>
        /// Https the download response message.
        /// </summary>
        /// <param name="bytes">The bytes.</param>
        /// <param name="file_name">Name of the file.</param>
        /// <returns></returns>
        public static HttpResponseMessage HttpDownloadResponseMessage(byte[] bytes, String file_name)
        {
            // The default here is inline, unlike HttpDownloadResponse.
            return HttpDownloadResponseMessage(bytes, file_name, false);
        }

        /// <summary>
        /// Https the download response message.
        /// </summary>
        /// <param name="bytes">The bytes.</param>
        /// <param name="file_name">Name of the file.</param>
        /// <param name="attachment">if set to <c>true</c> [attachment].</param>
        /// <returns></returns>
        /// <exception cref="System.ArgumentNullException">bytes</exception>
        /// <exception cref="System.ArgumentException">file_name</exception>
        public static HttpResponseMessage HttpDownloadResponseMessage(byte[] bytes, String file_name, Boolean attachment)
        {
            if (bytes == null)
            {
                throw new ArgumentNullException("bytes");
            }
            if (String.IsNullOrWhiteSpace(file_name))
            {
                throw new ArgumentException("file_name");
            }

            // The returned message and its content belong to the caller or the framework that
            // sends it.
            HttpResponseMessage result = new HttpResponseMessage(HttpStatusCode.OK);
            result.Content = new ByteArrayContent(bytes);
            result.Content.Headers.ContentDisposition = new ContentDispositionHeaderValue(attachment ? "attachment" : "inline");
            result.Content.Headers.ContentDisposition.FileName = file_name;
            result.Content.Headers.ContentType = new MediaTypeHeaderValue(MimeMapping.GetMimeMapping(Path.GetExtension(file_name)));
            result.Content.Headers.ContentLength = bytes.Length;
            return result;
        }

        /// <summary>
        /// Https the web request.
        /// </summary>
        /// <param name="url">The URL.</param>
        /// <returns>Http WebResponse</returns>
        public static Byte[] HttpWebRequest(String url)
        {
            // The file name found in the response is dropped.
            String filename = null;
            return HttpWebRequest(url, out filename);
        }

        /// <summary>
        /// Https the web request.
        /// </summary>
        /// <param name="url">The URL.</param>
        /// <param name="filename">The filename.</param>
        /// <returns></returns>
        public static Byte[] HttpWebRequest(String url, out String filename)
        {
            return HttpWebRequest(url, null, out filename);
        }

        /// <summary>
        /// Https the web request.
        /// </summary>
        /// <param name="url">The URL.</param>
        /// <param name="parameters">The parameters.</param>
        /// <returns>HTTP Web Response</returns>
        /// <exception cref="System.Net.WebException">Server error (HTTP {0}: {1}).</exception>
        public static Byte[] HttpWebRequest(String url, Dictionary<String, String> parameters)
        {
            String filename = null;
            return HttpWebRequest(url, parameters, out filename);
        }

        /// <summary>
        /// Https the web request.
        /// </summary>
        /// <param name="url">The URL.</param>
        /// <param name="parameters">The parameters.</param>
        /// <param name="filename">The filename.</param>
        /// <returns></returns>
        /// <exception cref="System.Net.WebException"></exception>
        /// <exception cref="System.UriFormatException"></exception>
        /// <exception cref="System.InvalidOperationException"></exception>
        /// <exception cref="System.Net.ProtocolViolationException"></exception>
        public static Byte[] HttpWebRequest(String url, Dictionary<String, String> parameters, out String filename)
        {
            // Values are URL-encoded but keys go in as they are, after a "?". A null or empty
            // dictionary leaves url unchanged. Example: {q: "a b"} gives url?q=a+b.
            return HttpWebRequest(
                (System.Net.HttpWebRequest)WebRequest.Create(url
                    + ((parameters != null && parameters.Count > 0)
                        ? "?" + String.Join("&", parameters.Select(p => String.Format("{0}={1}", p.Key, WebUtility.UrlEncode(p.Value))).ToArray())
                        : "")),
                out filename);
        }

        /// <summary>
        /// Https the web request POST.
        /// </summary>
        /// <param name="url">The URL.</param>
        /// <param name="parameters">The parameters.</param>
        /// <returns></returns>
        /// <exception cref="System.ArgumentNullException">
        /// url
        /// or
        /// content_type
        /// </exception>
        /// <exception cref="System.Net.WebException"></exception>
        public static byte[] HttpWebRequestPOST(String url, Dictionary<String, String> parameters)
        {
            String filename = null;
            return HttpWebRequestPOST(url, parameters, out filename);
        }

        /// <summary>
        /// Https the web request POST.
        /// </summary>
        /// <param name="url">The URL.</param>
        /// <param name="parameters">The parameters.</param>
        /// <param name="filename">The filename.</param>
        /// <returns></returns>
        /// <exception cref="System.ArgumentNullException">
        /// url
        /// or
        /// content_type
        /// </exception>
        /// <exception cref="System.Net.WebException"></exception>
        public static byte[] HttpWebRequestPOST(String url, Dictionary<String, String> parameters, out String filename)
        {
            // Null parameters give an empty body. Values are escaped with EscapeDataString, so a
            // space becomes %20 here, not the "+" of the GET form. Keys are not escaped.
            String post_data = parameters != null ? String.Join("&", parameters.Select(x => String.Format("{0}={1}", x.Key, Uri.EscapeDataString(x.Value))).ToArray()) : "";
            // Escaped values are plain ASCII, so this encoding gives one byte for each of their
            // characters.
            byte[] bytes = Encoding.GetEncoding("iso-8859-1").GetBytes(post_data);
            return HttpWebRequestPOST(url, bytes, "application/x-www-form-urlencoded", out filename);
        }

        /// <summary>
        /// Https the web request POST.
        /// </summary>
        /// <param name="url">The URL.</param>
        /// <param name="bytes">The bytes.</param>
        /// <param name="content_type">Type of the content.</param>
        /// <returns></returns>
        /// <exception cref="System.ArgumentNullException">
        /// url
        /// or
        /// content_type
        /// </exception>
        /// <exception cref="System.Net.WebException"></exception>
        /// <exception cref="System.UriFormatException"></exception>
        /// <exception cref="System.InvalidOperationException"></exception>
        /// <exception cref="System.Net.ProtocolViolationException"></exception>
        public static byte[] HttpWebRequestPOST(String url, byte[] bytes, String content_type)
        {
            String filename = null;
            return HttpWebRequestPOST(url, bytes, content_type, out filename);
        }

        /// <summary>
        /// Https the web request post.
        /// </summary>
        /// <param name="url">The URL.</param>
        /// <param name="bytes">The bytes.</param>
        /// <param name="content_type">Type of the content.</param>
        /// <param name="filename">The filename.</param>
        /// <returns></returns>
        /// <exception cref="System.ArgumentNullException">
        /// url
        /// or
        /// content_type
        /// </exception>
        /// <exception cref="System.Net.WebException"></exception>
        /// <exception cref="System.UriFormatException"></exception>
        /// <exception cref="System.InvalidOperationException"></exception>
        /// <exception cref="System.Net.ProtocolViolationException"></exception>
        public static byte[] HttpWebRequestPOST(String url, byte[] bytes, String content_type, out String filename)
        {
            // Only url and content_type are checked here.
            if (String.IsNullOrEmpty(url))
            {
                throw new ArgumentNullException("url");
            }
            if (String.IsNullOrEmpty(content_type))
            {
                throw new ArgumentNullException("content_type");
            }

            System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentLength = 0;
            // The request is sent as HTTP/1.0.
            request.ProtocolVersion = System.Net.HttpVersion.Version10;
            request.ContentType = content_type;
            request.ContentLength = bytes.Length;
            // The body must be written before GetResponse, and the number of bytes written must
            // equal ContentLength or the request fails.
            using (Stream reqStream = request.GetRequestStream())
            {
                reqStream.Write(bytes, 0, bytes.Length);
            }
            return HttpWebRequest(request, out filename);
        }

        /// <summary>
        /// Https the web request.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="filename">The filename.</param>
        /// <returns></returns>
        /// <exception cref="System.Net.WebException"></exception>
        /// <exception cref="System.InvalidOperationException"></exception>
        /// <exception cref="System.Net.ProtocolViolationException"></exception>
        private static Byte[] HttpWebRequest(System.Net.HttpWebRequest request, out String filename)
        {
            // GetResponse itself throws WebException for error statuses such as 404 or 500, so the
            // check below only sees other codes that are not 200, such as 204.
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            {
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    throw new WebException(String.Format("Request failed. Received HTTP code {0}.", response.StatusCode));
                }
                String url = response.ResponseUri.ToString();
                // The plain filename parameter, wherever it stands among the others; a header
                // without one gives no file name.
                Match disposition_filename = Regex.Match(response.Headers["Content-Disposition"] ?? "", "filename=\\s*\"?([^\";]+)", RegexOptions.IgnoreCase);
                // When Content-Disposition is present it alone decides the name, giving null if it
                // has no filename part. Only without it is the last segment of Location used.
                // Example: Location "/files/a.pdf" gives "a.pdf".
                filename = response.Headers["Content-Disposition"] != null ?
                    (disposition_filename.Success ? disposition_filename.Groups[1].Value.Trim() : null) :
                    (response.Headers["Location"] != null ? Path.GetFileName(response.Headers["Location"]) : null);
                using (Stream responseStream = response.GetResponseStream())
                {
                    if (responseStream != null)
                    {
                        // The body is copied in 1 KB chunks until Read returns 0, and the whole of
                        // it is held in memory.
                        byte[] buffer = new byte[1024];
                        using (MemoryStream ms = new MemoryStream())
                        {
                            Int32 bytesRead;
                            while ((bytesRead = responseStream.Read(buffer, 0, buffer.Length)) > 0)
                            {
                                ms.Write(buffer, 0, bytesRead);
                            }
                            return ms.ToArray();
                        }
                    }
                    else
                    {
                        throw new WebException("Request failed. Received empty response.");
                    }
                }
            }
        }

        /// <summary>
        /// Jsons the deserialize object.
        /// </summary>
        /// <param name="bytes">The bytes.</param>
        /// <param name="encoding">The encoding.</param>
        /// <returns></returns>
        /// <exception cref="System.ArgumentException">
        /// json text
        /// or
        /// json text
        /// </exception>
        public static Dictionary<String, Object> JsonDeserializeObject(byte[] bytes, System.Text.Encoding encoding)
        {
            // The encoding must match the one the bytes were written in, or the text is garbled
            // before parsing.
            return JsonDeserializeObject(encoding.GetString(bytes));
        }

        /// <summary>
        /// Jsons the deserialize object.
        /// </summary>
        /// <param name="json">The json.</param>
        /// <returns></returns>
        /// <exception cref="System.ArgumentException">
        /// json text
        /// or
        /// json text
        /// </exception>
        public static Dictionary<String, Object> JsonDeserializeObject(String json)
        {
            // A top-level JSON array or plain value is not a Dictionary, so the "as" cast gives
            // null for it. Invalid JSON throws ArgumentException.
            return new JavaScriptSerializer().DeserializeObject(json) as Dictionary<String, Object>;
        }

        /// <summary>
        /// Whatses my ip.
        /// </summary>
        /// <returns></returns>
        public static String WhatsMyIP()
        {
            // Outside a request, for example on a background thread, there is no context and null
            // is returned.
            var context = HttpContext.Current;
            if (context != null)
            {
                HttpRequest request = context.Request;
                if (request != null)
                {
                    // X-Forwarded-For wins over REMOTE_ADDR when present, and only its first
                    // comma-separated entry is kept. Example: "a, b" gives "a".
                    String ipaddr = request.ServerVariables["HTTP_X_FORWARDED_FOR"] ?? request.ServerVariables["REMOTE_ADDR"];
                    if (!String.IsNullOrEmpty(ipaddr))
                    {
                        return ipaddr.Split(',')[0].Trim();
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// _s the get base URL.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        public static String URL_GetBaseUrl(HttpRequestMessage request)
        {
            return URL_GetBaseUrl(request.RequestUri);
        }

        /// <summary>
        /// _s the get base URL.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns></returns>
        public static String URL_GetBaseUrl(HttpRequest request)
        {
            return URL_GetBaseUrl(request.Url);
        }

        /// <summary>
        /// _s the get base URL.
        /// </summary>
        /// <param name="url">The URL.</param>
        /// <returns></returns>
        public static String URL_GetBaseUrl(String url)
        {
            return URL_GetBaseUrl(new Uri(url));
        }

        /// <summary>
        /// _s the get base URL.
        /// </summary>
        /// <param name="url">The URL.</param>
        /// <returns></returns>
        public static String URL_GetBaseUrl(Uri url)
        {
            return String.Format("{0}://{1}/", url.Scheme, url.Authority);
        }
    }
}
