/*
 * Sends HTTP requests with HttpWebRequest and packs each outcome into an XML string of the form
 * <response><info .../></response>, so most failures come back as text rather than as exceptions.
 * SendMessage is the general form: it takes the method, the Accept value and extra headers as XML,
 * and it can write the body or the result to files. PostMessage, PostMessage2base64 and GetMessage
 * are fixed-method variants; one of them returns the body as Base64 through ReadFully. Every
 * method keeps its status in locals that start as -1 and brak. These are overwritten by a
 * successful response, by the error response carried in a WebException, or by the general handler.
 * ServicePointManager.SecurityProtocol is process-wide: SendMessage and PostMessage set it, and
 * the other two use whatever an earlier call left.
 */
using System;
using System.Collections.Generic;
using System.Text;

using System.IO;
using System.Xml;

using System.Net;

namespace WebUtils
{
    public class WebUtils
    {
        /// <summary>
        /// Copies a stream to its end into a byte array, reading in 16 KB chunks; a 40000-byte
        /// stream is read as 16384, 16384 and 7232 bytes, and then a Read returning 0 ends the
        /// loop.
        /// </summary>
        public static byte[] ReadFully(Stream input)
        {
            byte[] buffer = new byte[16 * 1024];
            using (MemoryStream ms = new MemoryStream())
            {
                int read;
                while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
                {
                    ms.Write(buffer, 0, read);
                }
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Sends one request and returns the XML envelope with statusCode, statusDescription,
        /// responseHeaders and response attributes. Empty strings switch off the optional inputs,
        /// such as the body, the extra headers and the output files. If fileMessageName is given,
        /// the envelope is written to that file and an empty string is returned instead. The
        /// parameters are compared with string.Empty, so a null argument counts as non-empty.
        /// </summary>
        public string SendMessage(string method, string url,
                                  string contentType, string accept, string user, string password, string authorization, string message, string fileMessageName, string headers, string responseToBinaryFileName)
        {
            string statusCode = "-1";
            string statusDescription = "brak";
            string response = "";
            string responseHeaders = "";
            string requestHeaders = "";

            HttpWebResponse resp = null;

            try
            {
                // This sets the process-wide protocol to TLS 1.2 only, which replaces the wider
                // set that PostMessage puts in place for any later call in the same process.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
                req.ContentType = contentType;
                req.Accept = accept;
                req.Method = method;
                req.PreAuthenticate = true;
                // Both a ready-made authorization value and user credentials can be given, in
                // which case two Authorization entries are added.
                if (authorization != string.Empty)
                    req.Headers.Add("Authorization", authorization);
                if (user != string.Empty)
                {
                    // Builds a Basic credential from user:password in ISO-8859-1; for example,
                    // user a and password b give a:b, which encodes to YTpi.
                    String authoziation = Convert.ToBase64String(Encoding.GetEncoding("ISO-8859-1").GetBytes(user + ":" + password));
                    req.Headers.Add("Authorization", "Basic " + authoziation);
                }

                // With no user name, a non-empty password is sent as the Cookie header value.
                if (user == string.Empty && password != string.Empty)
                {
                    req.Headers.Add("Cookie", password);
                }

                // This handler catches only WebException. An XML parse error from LoadXml, or a
                // header that the collection rejects, is caught instead by the general handler
                // further down, and the request is then not sent.
                try
                {
                    // add http headers
                    if (headers != string.Empty)
                    {
                        var headersDoc = new XmlDocument();
                        XmlNode node_;

                        headersDoc.LoadXml(headers);
                        // The headers XML is expected to look like <root><headers><header
                        // name="X-A" value="1"/></headers></root>. Only the first headers element
                        // directly under the root element is read.
                        node_ = headersDoc.DocumentElement["headers"];
                        if (node_ != null)
                        {
                            string headername, headervalue;
                            for (int i = 0; i < node_.ChildNodes.Count; i++)
                            {
                                if (node_.ChildNodes[i].Name == "header")
                                {
                                    XmlAttribute attr = node_.ChildNodes[i].Attributes["name"];
                                    if (attr != null)
                                        headername = attr.Value.ToString();
                                    else
                                        headername = "";
                                    attr = node_.ChildNodes[i].Attributes["value"];
                                    if (attr != null)
                                        headervalue = attr.Value.ToString();
                                    else
                                        headervalue = "";
                                    // A header element without a name or value, or with either one
                                    // empty, is skipped.
                                    if (headername != "" && headervalue != "")
                                    {
                                        req.Headers.Add(headername, headervalue);
                                    }
                                }
                            }
                        }
                        
                    }
                }

                catch (WebException)
                {
                }

                // An empty message sends no body, so a GET request with an empty message never
                // opens the request stream.
                if (message != string.Empty)
                {
                    using (StreamWriter writer = new StreamWriter(req.GetRequestStream()))
                    {
                        writer.Write(message);
                        writer.Flush();
                        writer.Close();
                    }
                }

                // The request headers are captured before GetResponse so that the WebException
                // path can still report them.
                requestHeaders = req.Headers.ToString();
                resp = (HttpWebResponse)req.GetResponse();
                if (resp != null)
                {
                    // With a binary output file, the body is copied there as raw bytes and the
                    // response attribute stays empty; otherwise the body is read as text.
                    if (responseToBinaryFileName != string.Empty)
                    {
                        using (Stream output = File.Create(responseToBinaryFileName))
                        using (Stream input = resp.GetResponseStream())
                        {
                            input.CopyTo(output);
                        }
                    }
                    else
                        using (StreamReader sr = new StreamReader(resp.GetResponseStream()))
                        {
                            response = sr.ReadToEnd();
                        }

                    // The numeric status code is stored as text, for example 404 becomes "404".
                    statusCode = ((int)resp.StatusCode).ToString();
                    statusDescription = resp.StatusDescription.ToString();
                    // responseHeaders holds the response headers, then a dashed separator line,
                    // then the request headers as sent.
                    responseHeaders = resp.Headers.ToString() + Environment.NewLine + "-----------------------------" + Environment.NewLine + req.Headers.ToString();
                }
            }
            catch (WebException exs)
            {
                response = exs.Message;
                // Error statuses such as 4xx and 5xx arrive here with the server's response
                // attached. Its body replaces the exception message, and its description is
                // prefixed with [EX]. Failures without a response, such as DNS or connection
                // errors, keep only the message and the initial -1 status.
                var resp2 = (HttpWebResponse)exs.Response;
                if (resp2 != null)
                {
                    using (var sr = new StreamReader(exs.Response.GetResponseStream()))
                    {
                        response = sr.ReadToEnd();
                        // Unlike the success path, this joins the two header blocks without line
                        // breaks around the separator.
                        responseHeaders = exs.Response.Headers.ToString() + "-----------------------------" + requestHeaders;
                    }

                    statusCode = ((int)resp2.StatusCode).ToString();
                    statusDescription = "[EX]" + resp2.StatusDescription;
                }
            }

            catch (Exception ex)
            {
                // The general handler gives a code such as "ExceptionOK" when a response had
                // already arrived, or just "Exception" when none did. It also appends the headers
                // XML to the message to help trace a bad header definition.
                statusCode = "Exception" + (resp != null ? resp.StatusCode.ToString() : "");
                statusDescription = (resp != null ? resp.StatusDescription + " " : "") + ex.Message;
                response = "SendMessage - General Exception= " + ex.Message + (headers != string.Empty ? "headres = " + headers : "");
            }
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("response");
            doc.AppendChild(root);
            XmlElement info = doc.CreateElement("info");
            var anode = doc.CreateAttribute("statusCode");
            anode.Value = statusCode;
            info.Attributes.Append(anode);
            var at = doc.CreateAttribute("statusDescription");
            at.Value = statusDescription;
            info.Attributes.Append(at);
            var atResponseHeaders = doc.CreateAttribute("responseHeaders");
            atResponseHeaders.Value = responseHeaders;
            info.Attributes.Append(atResponseHeaders);
            // The response body is written to the file first. The later write of the full envelope
            // replaces this content.
            if (fileMessageName != string.Empty)
            {
                try
                {
                    File.WriteAllText(fileMessageName, response);
                }
                catch (Exception ex)
                {
                    // A write failure is reported by overwriting the statusCode attribute with the
                    // error text.
                    anode.Value = "WriteAllText - General Exception = " + ex.Message;
                }
            }
            var aresponse = doc.CreateAttribute("response");
            aresponse.Value = response;
            info.Attributes.Append(aresponse);
            doc.DocumentElement.AppendChild(info);
            if (fileMessageName != string.Empty)
            {
                try
                {
                    File.WriteAllText(fileMessageName, doc.InnerXml);
                    // An empty return means the envelope is in the file; when that write fails,
                    // the envelope is returned instead, with the error in statusCode.
                    return string.Empty;
                }
                catch (Exception ex)
                {
                    anode.Value = "WriteAllText - General Exception = " + ex.Message;
                    return doc.InnerXml;
                }
            }
            else
                return doc.InnerXml;
        }

        /// <summary>
        /// Posts the message and returns the status and the body as text. Accept is set to the same
        /// value as the content type. The request stream is always opened, so an empty message is
        /// still sent as a zero-length body.
        /// </summary>
        public string PostMessage(string url, string contentType, string user, string password, string authorization, string message)
        {
            string statusCode = "-1";
            string statusDescription = "brak";
            string response = "";

            HttpWebResponse resp = null;

            try
            {
                // This widens the process-wide protocol set to SSL3 through TLS 1.2, overriding
                // the TLS 1.2-only setting that SendMessage leaves.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Ssl3 | SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
                req.ContentType = contentType;
                req.Accept = contentType;
                req.Method = "POST";
                req.PreAuthenticate = true;
                if (authorization != string.Empty)
                    req.Headers.Add("Authorization", authorization);
                if (user != string.Empty)
                {
                    String authoziation = Convert.ToBase64String(Encoding.GetEncoding("ISO-8859-1").GetBytes(user + ":" + password));
                    req.Headers.Add("Authorization", "Basic " + authoziation);
                }

                using (StreamWriter writer = new StreamWriter(req.GetRequestStream()))
                {
                    writer.Write(message);
                    writer.Flush();
                    writer.Close();
                }

                resp = (HttpWebResponse)req.GetResponse();

                if (resp != null)
                {
                    using (StreamReader sr = new StreamReader(resp.GetResponseStream()))
                    {
                        response = sr.ReadToEnd();
                    }

                    statusCode = ((int)resp.StatusCode).ToString();
                    statusDescription = resp.StatusDescription.ToString();
                }
            }
            catch (WebException exs)
            {
                // As in SendMessage, an error response replaces the exception text with the
                // server's body; with no response, the status stays -1 and brak.
                string xxx = exs.Message;
                if (exs.Response != null)
                {
                    using (StreamReader sr = new StreamReader(exs.Response.GetResponseStream()))
                    {
                        xxx = sr.ReadToEnd();
                    }

                    statusCode = ((int)((HttpWebResponse)exs.Response).StatusCode).ToString();
                    statusDescription = ((HttpWebResponse)exs.Response).StatusDescription;
                }

                response = xxx;
            }
            catch (Exception ex)
            {
                // statusCode is the bare text Exception here, and the response attribute carries
                // the message prefixed with the method name.
                statusCode = "Exception";
                statusDescription = (resp != null ? resp.StatusDescription.ToString() : ex.Message);
                response = "PostMessage - General Exception= " + ex.Message;
            }

            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("response");
            doc.AppendChild(root);
            XmlElement info = doc.CreateElement("info");
            var anode = doc.CreateAttribute("statusCode");
            anode.Value = statusCode;
            info.Attributes.Append(anode);
            var at = doc.CreateAttribute("statusDescription");
            at.Value = statusDescription;
            info.Attributes.Append(at);
            var ain = doc.CreateAttribute("response");
            ain.Value = response;
            info.Attributes.Append(ain);
            doc.DocumentElement.AppendChild(info);
            return doc.InnerXml;
        }
        /// <summary>
        /// Works like PostMessage but returns the raw response bytes as Base64 in a base64Response
        /// attribute, leaving response empty on success. No Accept header is set, and the security
        /// protocol is left as it is.
        /// </summary>
        public string PostMessage2base64(string url, string contentType, string user, string password, string authorization, string message)
        {
            string statusCode = "-1";
            string statusDescription = "brak";
            string response = "";
            string base64Response = "";

            HttpWebResponse resp = null;

            try
            {
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
                req.ContentType = contentType;
                req.Method = "POST";
                req.PreAuthenticate = true;
                if (authorization != string.Empty)
                    req.Headers.Add("Authorization", authorization);
                if (user != string.Empty)
                {
                    String authoziation = Convert.ToBase64String(Encoding.GetEncoding("ISO-8859-1").GetBytes(user + ":" + password));
                    req.Headers.Add("Authorization", "Basic " + authoziation);
                }

                using (StreamWriter writer = new StreamWriter(req.GetRequestStream()))
                {
                    writer.Write(message);
                    writer.Flush();
                    writer.Close();
                }

                resp = (HttpWebResponse)req.GetResponse();

                Stream stream = resp.GetResponseStream();

                using (StreamReader sr = new StreamReader(resp.GetResponseStream()))
                {
                    // The body stream is drained by ReadFully and encoded, so binary content
                    // survives without a text decoding step.
                    base64Response = Convert.ToBase64String(ReadFully(stream));
                    response = "";
                    statusCode = ((int)resp.StatusCode).ToString();
                    statusDescription = resp.StatusDescription.ToString();
                }
            }
            catch (WebException exs)
            {
                string xxx = exs.Message;
                if (exs.Response != null)
                {
                    using (StreamReader sr = new StreamReader(exs.Response.GetResponseStream()))
                    {
                        xxx = sr.ReadToEnd();
                    }
                    statusCode = ((int)((HttpWebResponse)exs.Response).StatusCode).ToString();
                    statusDescription = ((HttpWebResponse)exs.Response).StatusDescription;
                }
                // On an HTTP error, the body is returned as plain text in response and
                // base64Response is cleared.
                base64Response = "";
                response = xxx;
            }
            catch (Exception ex)
            {
                statusCode = "Exception";
                statusDescription = (resp != null ? resp.StatusDescription.ToString() : ex.Message);
                base64Response = ""; ;
                response = "PostMessage - General Exception= " + ex.Message;
            }

            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("response");
            doc.AppendChild(root);
            XmlElement info = doc.CreateElement("info");
            var anode = doc.CreateAttribute("statusCode");
            anode.Value = statusCode;
            info.Attributes.Append(anode);
            var at = doc.CreateAttribute("statusDescription");
            at.Value = statusDescription;
            info.Attributes.Append(at);
            var ab = doc.CreateAttribute("base64Response");
            ab.Value = base64Response;
            info.Attributes.Append(ab);
            var ain = doc.CreateAttribute("response");
            ain.Value = response;
            info.Attributes.Append(ain);
            doc.DocumentElement.AppendChild(info);
            return doc.InnerXml;
        }
        /// <summary>
        /// Sends a GET request with the same authentication handling as PostMessage and no request
        /// body.
        /// </summary>
        public string GetMessage(string url, string contentType, string user, string password, string authorization)
        {
            string statusCode = "-1";
            string statusDescription = "brak";
            string response = "";

            HttpWebResponse resp = null;

            try
            {
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
                req.ContentType = contentType;
                req.Accept = contentType;
                req.Method = "GET";
                req.PreAuthenticate = true;
                if (authorization != string.Empty)
                    req.Headers.Add("Authorization", authorization);
                if (user != string.Empty)
                {
                    String authoziation = Convert.ToBase64String(Encoding.GetEncoding("ISO-8859-1").GetBytes(user + ":" + password));
                    req.Headers.Add("Authorization", "Basic " + authoziation);
                }

                resp = (HttpWebResponse)req.GetResponse();

                if (resp != null)
                {
                    using (StreamReader sr = new StreamReader(resp.GetResponseStream()))
                    {
                        response = sr.ReadToEnd();
                    }

                    statusCode = ((int)resp.StatusCode).ToString();
                    statusDescription = resp.StatusDescription.ToString();
                }
            }
            catch (WebException exs)
            {
                string xxx = exs.Message;
                if (exs.Response != null)
                {
                
                    using (StreamReader sr = new StreamReader(exs.Response.GetResponseStream()))
                    {
                        xxx = sr.ReadToEnd();
                    }

                    statusCode = ((int)((HttpWebResponse)exs.Response).StatusCode).ToString();
                    statusDescription = ((HttpWebResponse)exs.Response).StatusDescription;
                }

                response = xxx;
            }
            catch (Exception ex)
            {
                statusCode = "Exception";
                statusDescription = (resp != null ? resp.StatusDescription.ToString() : ex.Message);
                // The general handler's message carries the PostMessage prefix, so callers cannot
                // tell from that text which method failed.
                response = "PostMessage - General Exception= " + ex.Message;
            }

            // The envelope has the same three attributes as PostMessage, so the two replies can be
            // parsed the same way.
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("response");
            doc.AppendChild(root);
            XmlElement info = doc.CreateElement("info");
            var anode = doc.CreateAttribute("statusCode");
            anode.Value = statusCode;
            info.Attributes.Append(anode);
            var at = doc.CreateAttribute("statusDescription");
            at.Value = statusDescription;
            info.Attributes.Append(at);
            var ain = doc.CreateAttribute("response");
            ain.Value = response;
            info.Attributes.Append(ain);
            doc.DocumentElement.AppendChild(info);
            return doc.InnerXml;
        }
    }
}
