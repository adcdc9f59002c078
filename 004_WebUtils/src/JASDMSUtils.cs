/*
 * Sends documents to a remote document service as multipart HTTP POST requests and reports each
 * outcome as a small XML string. The main path, wyslijPlikdoCRD, reads connection and upload
 * settings from the PARAMS element of an XML request. It then loads attribute name/value pairs for
 * an attachment id from a SQL stored procedure and passes them, with a file path, to
 * UploadFilesToRemoteUrl. On success it writes the returned document id back to the zalaczniki
 * table. The static authorization and cookie fields and the instance field logMode are set by
 * wyslijPlikdoCRD and then read by UploadFilesToRemoteUrl, so the upload depends on that call
 * order; because the two are static, every instance sees the values set last.
 * JASDMS_SendAttachment is a separate general-purpose request helper, and makeContent and test
 * send one fixed HttpClient upload.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;
using System.Collections.Specialized;
using System.Net.Http;
using Newtonsoft.Json;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using System.Data.SqlClient;

using Utility;


namespace WebUtils
{
    public class JASDMSUtils
    {
        private string etap = "";
        private string status = "";
        private string OpisBledu = "";

        /// <summary>
        /// Turned on only when PARAMS gives logMode as exactly "1", and nothing here turns it off
        /// again, so it stays on for the rest of this instance's life.
        /// </summary>
        private bool logMode = false;

        /// <summary>
        /// Default header value; wyslijPlikdoCRD overwrites it with the PARAMS authorization value,
        /// whatever that is, even empty.
        /// </summary>
        private static String authorization = "Bearer <ACCESS_TOKEN>";

        /// <summary>
        /// Overwritten the same way from the PARAMS cookie value and sent as the Cookie header on
        /// each upload.
        /// </summary>
        private static String cookie = "JSESSIONID=<SESSION_ID>";

        /// <summary>
        /// Updated by UploadFilesToRemoteUrl after a successful response, and shared across all
        /// instances.
        /// </summary>
        private static string statusCode = "-1";
        private static string statusDescription = "brak";


        /// <summary>
        /// Taken from the PARAMS url value and used as the upload target.
        /// </summary>
        private string url_api = "";

        public string myContent;

        /// <summary>
        /// Posts a fixed set of multipart fields with fixed headers and returns the response body
        /// only for a 2xx status; any other status gives an empty string.
        /// </summary>
        public static async Task<string> makeContent()
        {
            HttpClientHandler handler = new HttpClientHandler();
            var client = new HttpClient(handler);
            var request = new HttpRequestMessage(HttpMethod.Post, "https://dms-gateway.example:8273/dmsService/1.0.0/api/Documents/upload");

            request.Headers.Add("Accept", "application/json");

            request.Headers.Add("Authorization", "Bearer <ACCESS_TOKEN>");

            request.Headers.Add("Cookie", "JSESSIONID=<SESSION_ID>");

            var content = new MultipartFormDataContent();

            // The escaped quotes are part of each value, so the server receives "11" with its
            // quote marks, not the bare 11.
            content.Add(new StringContent("\"testestes\""), "Description");
            content.Add(new StringContent("\"11\""), "DocumentClassId");
            content.Add(new StringContent("\"false\""), "NewVersion");
            content.Add(new StringContent("\"xxx123xx123test12222ccc\""), "Indexes[217]");

            request.Content = content;

            request.Content.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("multipart/form-data");

            string responseBody = "";
            var response = await client.SendAsync(request);
            if (response.IsSuccessStatusCode)
            {
               responseBody = await response.Content.ReadAsStringAsync();
            }
            else
            {
            }

            return responseBody;
        }

        public void test()
        {
            // Result blocks the calling thread until the asynchronous upload finishes.
            myContent = makeContent().Result;
            System.Threading.Thread.Sleep(1000);

            if (myContent != string.Empty)
            {
                myContent += myContent;
            }
        }

      /// <summary>
      /// Takes request XML with a PARAMS child under the root and returns XML such as
      /// &lt;response&gt;&lt;info status="OK" blad="" docID="12345"/&gt;&lt;/response&gt;.
      /// </summary>
      public string wyslijPlikdoCRD(string Dane)
        {
            // These locals, not the same-named fields, carry the step name and error text into the
            // response XML.
            String sqlCon = "";
            string OpisBledu = "";
            string Status = "";
            string etap = "";
            string odp ="";
            long insertdocID = 0;
            string file_nazwa = "";


            // Stays "-" when no upload is attempted, for example when PARAMS is missing or
            // zalacznikID is 0.
            Status = "-";

            XmlDocument xml = new XmlDocument();
            XmlElement nNode = null;
            // Runs before any try block, so malformed XML escapes as an exception instead of
            // becoming a response document.
            xml.LoadXml(Dane.ToString());

            int id_zalaczniki = 0;

            SqlConnection dbcon = new SqlConnection();

            SqlCommand myCommand = new SqlCommand("", dbcon);

            SqlDataReader r = null;

            // The indexer returns the first child element named PARAMS; if there is none, every
            // setting keeps its default and the attachment id stays 0.
            nNode = xml.DocumentElement["PARAMS"];
            if (nNode != null)
            {
                sqlCon = Utility.Utils.PobierzWartosc(nNode, "connectionString");
                url_api = Utility.Utils.PobierzWartosc(nNode, "url");

                string str_zalacznik_id = Utility.Utils.PobierzWartosc(nNode, "zalacznikID");

                // Outside the try blocks, so empty or non-numeric zalacznikID text escapes this
                // method as a FormatException.
                id_zalaczniki = int.Parse(str_zalacznik_id);

                file_nazwa = Utility.Utils.PobierzWartosc(nNode, "fileName");
                authorization = Utility.Utils.PobierzWartosc(nNode, "authorization");
                cookie = Utility.Utils.PobierzWartosc(nNode, "cookie");

                if (Utility.Utils.PobierzWartosc(nNode, "logMode") == "1") logMode = true;

            }

            try
            {
                // A zero or negative id skips all database and HTTP work, giving status "-" and
                // docID 0.
                if (id_zalaczniki > 0)
                {

                    NameValueCollection formFields = new NameValueCollection();

                    dbcon.ConnectionString = sqlCon;

                    try
                    {
                        etap = "init database";
                        
                        dbcon.Open();
                        etap = "pobranie atrybutów";
                        myCommand.CommandText = "exec EDI.MELNETRA_SPEED2CRD_ATRYBUTY @id_zalaczniki";
                        Utility.Utils.AddParam(myCommand, "@id_zalaczniki", System.Data.DbType.Int32, id_zalaczniki);

                        r = myCommand.ExecuteReader();
                        // The first Read tests whether any attribute rows exist; the do-while
                        // consumes that row before reading the next, so no row is skipped.
                        if (r.Read())
                        {
                            string name = "";
                            string value = "";
                            etap = "wartości dla indeksów"; 
                            do
                            {
                                name = Utility.Utils.TrimVar(r, "attribName");
                                value = Utility.Utils.TrimVar(r, "attribValue");
                                // NameValueCollection joins repeated names, so two rows named X
                                // with values a and b are later sent as one field X with value
                                // "a,b".
                                formFields.Add(name, value);
                            }
                            while (r.Read());


                            etap = "UploadFilesToRemoteUrl";
                            bool Porownaj = true;

                            // The upload runs while the reader is still open; it is closed only
                            // after a successful upload.
                            odp = UploadFilesToRemoteUrl(url_api, file_nazwa, formFields, out Porownaj);
                            // True only when the server answered without a WebException, so odp
                            // then holds the server's response body.
                            if (Porownaj )
                            {
                                // Expects a body shaped like {"result":{"id":...}}; non-JSON text
                                // or a missing result throws and is caught below with etap still
                                // UploadFilesToRemoteUrl.
                                JObject jObject = JObject.Parse(odp);

                                string id = (string)jObject["result"]["id"];

                                // An id that is not a whole number, such as "abc", is stored as
                                // -1, and the status still becomes OK.
                                if (!long.TryParse(id, out insertdocID)) insertdocID = -1;

                                // The open reader must be closed before another command runs on
                                // the same connection, or ExecuteNonQuery throws.
                                r.Close();
                                // Clears @id_zalaczniki from the procedure call so the same name
                                // can be added again for the update.
                                myCommand.Parameters.Clear();
                                myCommand.CommandText = "update zalaczniki set " +
                                  "   crd_id = @crd_id, " +
                                  "   crd_dt = getdate(), " +
                                  "   http_adres = @crd_id, " +
                                  "   http = 1 where id_zalaczniki = @id_zalaczniki";
                                // The same id value fills both crd_id and http_adres.
                                Utility.Utils.AddParam(myCommand, "@crd_id", System.Data.DbType.String, insertdocID);
                                Utility.Utils.AddParam(myCommand, "@id_zalaczniki", System.Data.DbType.Int32, id_zalaczniki);
                                myCommand.ExecuteNonQuery();

                                Status = "OK";

                               
                                r.Close();
                        
                            }
                            else
                            {
                                // odp holds UploadFilesToRemoteUrl's error text, beginning with
                                // [EXX] when the server returned an error status.
                                OpisBledu = "[E] UploadFilesToRemoteUrl = " + odp;
                            }
                           
                        }
                        else
                        {
                            // No attribute rows means no upload and no update, and Status stays
                            // "-".
                            OpisBledu = "brak atrybutów dla załącznika id = " + id_zalaczniki.ToString();
                        }
                       
                    }
                    catch (Exception e)
                    {

                        Status = "BLAD";
                        OpisBledu = "[E] - błąd WS - etap " + etap + " => " + e.Message;
                        // Replaces BLAD, so the status attribute ends up holding the full error
                        // message, for example "[E] - błąd WS - etap init database => ...".
                        Status = OpisBledu;
                    }
                    finally
                    {
                        // Closes the connection whether the steps above succeeded or threw.
                        dbcon.Close();
                    }



                }

            }
            catch (Exception e)
            {
                // Reached only by exceptions outside the inner try, such as a malformed connection
                // string rejected when ConnectionString is set.
                Status = "BLAD";
                OpisBledu = "[E] - błąd WS - etap " + etap + " => " + e.Message;
            }
            finally
            {
                try
                {
                    etap = "wylogowanie";
                    dbcon.Dispose();
                }
                catch (Exception e)
                {
                    OpisBledu = "[E] - błąd WS - etap " + etap + " => " + e.Message;
                }
            }

            // docID is 0 when no upload happened and -1 when the returned id could not be parsed.
            XmlDocument doc = new XmlDocument();
            XmlElement rootNode = doc.CreateElement("response");
            doc.AppendChild(rootNode);

            XmlElement child = doc.CreateElement("info");
            XmlAttribute attribStatus = doc.CreateAttribute("status");
            attribStatus.Value = Status;
            child.Attributes.Append(attribStatus);

            XmlAttribute attribBlad = doc.CreateAttribute("blad");
            attribBlad.Value = OpisBledu;
            child.Attributes.Append(attribBlad);

            XmlAttribute attrib = doc.CreateAttribute("docID");
            attrib.Value = insertdocID.ToString();
            child.Attributes.Append(attrib);

            doc.DocumentElement.AppendChild(child);

            return doc.InnerXml;
        }


        /// <summary>
        /// Builds the whole multipart body in memory, then sends it. On success it returns the
        /// response text with status true; otherwise it returns error text with status false.
        /// </summary>
        public string UploadFilesToRemoteUrl(string url, string files, NameValueCollection formFields, out bool status)
        {
            status = false;
            // The boundary comes from the current tick count in hex, so it differs between calls.
            string boundary = "----------------------------" + DateTime.Now.Ticks.ToString("x");
            HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(url);
            request.ContentType = "multipart/form-data; boundary=" + boundary;

            request.Method = "POST";
            request.KeepAlive = true;
            request.Accept = "application/json";

            // Uses the static values last set by wyslijPlikdoCRD, or the initial defaults.
            request.Headers.Add("Authorization", authorization);
            request.Headers.Add("Cookie", cookie);

            //build formdata message blocks

            Stream memStream = new System.IO.MemoryStream();

            // The delimiters start with CRLF because each part is written without a trailing
            // newline; the one before the final delimiter comes from this prefix.
            byte[] boundarybytes = System.Text.Encoding.ASCII.GetBytes("\r\n--" + boundary + "\r\n");
            byte[] boundaryend = System.Text.Encoding.ASCII.GetBytes("\r\n--" + boundary + "--");

            // For key Indexes[217] and value abc this yields CRLF, --boundary, CRLF, the
            // Content-Disposition line naming Indexes[217], a blank line, then abc.
            string formDataTemplate = "\r\n--" + boundary +
                "\r\nContent-Disposition: form-data; name=\"{0}\";\r\n\r\n{1}";
            if (formFields != null)
            {
                // Each key is visited once, with its values already comma-joined by the indexer.
                foreach (string key in formFields.Keys)
                {
                    string formitem = string.Format(formDataTemplate, key, formFields[key]);
                    byte[] formitembytes = System.Text.Encoding.UTF8.GetBytes(formitem);
                    memStream.Write(formitembytes, 0, formitembytes.Length);
                }
            }



            //build the header for the file
            string headerTemplate =
                "Content-Disposition: form-data; name=\"{0}\"; filename=\"{1}\"\r\n" +
                       "Content-Type: application/octet-stream\r\n\r\n";

            // The file part comes last, after all form fields.
            memStream.Write(boundarybytes, 0, boundarybytes.Length);

            // The same path string is both the filename in the header and the file opened below,
            // so the full path is sent as the filename.
            string header = string.Format(headerTemplate, "file", files);

            byte[] headerbytes = System.Text.Encoding.UTF8.GetBytes(header);
            memStream.Write(headerbytes, 0, headerbytes.Length);
            //write the file to the memms

            using (FileStream fileStream = new FileStream(files, FileMode.Open, FileAccess.Read))
            {
                byte[] buffer = new byte[1024];
                int bytesRead = 0;
                while ((bytesRead = fileStream.Read(buffer, 0, buffer.Length)) != 0)
                {
                    memStream.Write(buffer, 0, bytesRead);
                }
            }



            // The delimiter with the trailing "--" marks the end of the multipart body.
            memStream.Write(boundaryend, 0, boundaryend.Length);

            // Must be set before GetRequestStream; it equals the total number of buffered bytes.
            request.ContentLength = memStream.Length;
            byte[] tempBuffer;

            // Opening the file or the request stream can throw outside this method's try, and the
            // caller's catch then records the error.
            using (Stream requestStream = request.GetRequestStream())
            {
                memStream.Position = 0;
                tempBuffer = new byte[memStream.Length];
                memStream.Read(tempBuffer, 0, tempBuffer.Length);
                memStream.Close();

                if (logMode)
                {
                    // In log mode the exact request body bytes are written to a fixed local file.
                    System.IO.File.WriteAllBytes("C:/Tmp/contennnnttttt2_.txt", tempBuffer);
                }

                requestStream.Write(tempBuffer, 0, tempBuffer.Length);
            }

            HttpWebResponse response = null;

            if (logMode)
            {
                System.IO.File.WriteAllText("C:/Tmp/contennnntttttHeadres2_.txt", HeadersForLog(request.Headers));
            }

            try
            {


                // GetResponse throws WebException for non-success status codes, which the first
                // catch handles.
                response = (HttpWebResponse)request.GetResponse();

                Stream responseStream = response.GetResponseStream();

                StreamReader readStream = new StreamReader(responseStream);

                // status is set to true only here, after a response was received.
                status = true;
                statusCode = ((int)response.StatusCode).ToString();
                statusDescription = response.StatusDescription;

                return readStream.ReadToEnd();
            }
            catch (WebException wex)
            {
                string ret = wex.Message;
                if (wex.Response != null)
                {
                    using (var reader = new StreamReader((wex.Response).GetResponseStream()))
                    {

                        // Combines the server's error body, status code, description, response
                        // headers and the filtered request headers into one string.
                        ret = "[EXX]" + reader.ReadToEnd() + "  statusCode =" + ((int)((System.Net.HttpWebResponse)wex.Response).StatusCode).ToString() + "  statusDescription = " + ((System.Net.HttpWebResponse)wex.Response).StatusDescription + "  responseHeaders = " + ((System.Net.HttpWebResponse)wex.Response).Headers.ToString() + "  Headers = " + HeadersForLog(request.Headers);

                        if (logMode)
                        {
                            System.IO.File.WriteAllText("C:/Tmp/responseHeadres2_.txt", wex.Response.Headers.ToString());
                        }
                    }
                }

                return ret;

            }
            catch (Exception ex)
            {
                // Any other failure, such as an unreadable response stream, returns text with
                // status still false.
                return "SendMessage - General Exception= " + ex.Message;
            }
            finally
            {

            }




        }

        /// <summary>
        /// Writes one "key: value" line per header and leaves out keys that are exactly
        /// Authorization or Cookie.
        /// </summary>
        private static string HeadersForLog(WebHeaderCollection headers)
        {
            StringBuilder sb = new StringBuilder();
            foreach (string key in headers.AllKeys)
            {
                if (key != "Authorization" && key != "Cookie")
                    sb.Append(key).Append(": ").Append(headers[key]).Append("\r\n");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Sends a request with any method, URL and content type, and writes message as the text
        /// body. It stores the response either in a binary file or as text. The result is XML
        /// carrying statusCode, statusDescription, responseHeaders and response.
        /// </summary>
        public String JASDMS_SendAttachment(String method, String url, String contentType, String accept, String user, String password, String authorization, String message, String fileMessageName, String headers, String responseToBinaryFileName)
        {


            // These locals shadow the static fields, so this method never changes the shared
            // status values.
            string statusCode = "-1";
            string statusDescription = "brak";
            string responseMessage = "";

            string responseHeaders = "";

            HttpWebResponse response = null;

            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.ContentType = contentType;
                request.Accept = accept;
                request.Method = method;
                request.PreAuthenticate = true;

                // An empty accept argument replaces the value set above with application/json.
                if (string.IsNullOrEmpty(accept)) request.Accept = "application/json";
                if (!string.IsNullOrEmpty(authorization)) request.Headers.Add("Authorization", authorization);
                request.Headers.Add("Cookie", "JSESSIONID=<SESSION_ID>; path=/");

                if (user != string.Empty)
                {
                    // Encodes "user:password" as ISO-8859-1 bytes and then Base64; for example,
                    // "a:b" becomes "YTpi".
                    string svcCredentials = Convert.ToBase64String(Encoding.GetEncoding("ISO-8859-1").GetBytes(user + ":" + password));
                    request.Headers.Add("Authorization", "Basic " + svcCredentials);

                }

                if (password != string.Empty)
                {
                    request.Headers.Add("Cookie", password);
                }


                // The body is written only when message is not empty; opening a request stream for
                // a GET throws and ends in the general catch.
                if (message != string.Empty)
                {
                    using (System.IO.StreamWriter streamWriter = new System.IO.StreamWriter(request.GetRequestStream()))
                    {

                        streamWriter.Write(message);
                        streamWriter.Flush();
                        streamWriter.Close();
                    }
                }

                response = (HttpWebResponse)request.GetResponse();

                if (response != null)
                {
                    // In binary mode the body is copied to the file and responseMessage stays
                    // empty.
                    if (responseToBinaryFileName != string.Empty)
                    {  //for example application/pdf

                        using (var fileStream = File.Create(responseToBinaryFileName))
                        {
                            using (var httpStream = response.GetResponseStream())
                            {
                                httpStream.CopyTo(fileStream);
                            }
                        }
                    }
                    else
                    {
                        using (var reader = new StreamReader(response.GetResponseStream()))
                        {
                            responseMessage = reader.ReadToEnd();
                        }
                    }

                    // Read after the body so a failure while reading leaves the defaults "-1" and
                    // "brak".
                    statusCode = ((int)response.StatusCode).ToString();
                    statusDescription = response.StatusDescription;
                    responseHeaders = response.Headers.ToString();

                }
                else
                {

                }
            }
            catch (WebException webex)
            {
                // Without a response, for example when the host cannot be reached, only the
                // exception message is kept and the status code stays "-1".
                string ret = webex.Message;

                if (webex.Response != null)
                {

                    using (var reader = new StreamReader((webex.Response).GetResponseStream()))
                    {
                        ret = reader.ReadToEnd();
                    }

                    statusCode = ((int)((System.Net.HttpWebResponse)webex.Response).StatusCode).ToString();
                    statusDescription = ((System.Net.HttpWebResponse)webex.Response).StatusDescription;
                }

                responseMessage = ret;
            }
            catch (Exception ex)
            {
                // statusDescription uses the response's description only if a response had already
                // arrived before the exception.
                statusCode = "Exception";
                statusDescription = response != null ? response.StatusDescription : ex.Message;
                responseMessage = "SendMessage - General Exception= " + ex.Message;

            }
            finally
            {
            }


            XmlDocument doc = new XmlDocument();
            XmlElement rootNode = doc.CreateElement("response");
            doc.AppendChild(rootNode);

            XmlElement child = doc.CreateElement("info");
            XmlAttribute attrib = doc.CreateAttribute("statusCode");
            attrib.Value = statusCode;
            child.Attributes.Append(attrib);

            XmlAttribute attrib1 = doc.CreateAttribute("statusDescription");
            attrib1.Value = statusDescription;
            child.Attributes.Append(attrib1);

            XmlAttribute attrib2 = doc.CreateAttribute("responseHeaders");
            attrib2.Value = responseHeaders;
            child.Attributes.Append(attrib2);


            if (fileMessageName != string.Empty)
            {
                try
                {
                    // This raw text is later overwritten by the XML written below; if the write
                    // fails, the statusCode attribute holds the error instead.
                    System.IO.File.WriteAllText(fileMessageName, responseMessage);
                }
                catch (Exception ex)
                {
                    attrib.Value = "WriteAllText - General Exception = " + ex.Message;
                }
            }

            XmlAttribute attrib3 = doc.CreateAttribute("response");
            attrib3.Value = responseMessage;
            child.Attributes.Append(attrib3);

            doc.DocumentElement.AppendChild(child);

            // When a file name is given, a successful write returns an empty string and the XML
            // exists only in that file; a failed write returns the XML with the error in
            // statusCode.
            if (fileMessageName != string.Empty)
            {
                try
                {
                    System.IO.File.WriteAllText(fileMessageName, doc.InnerXml);
                    return string.Empty;
                }
                catch (Exception ex)
                {
                    attrib.Value = "WriteAllText - General Exception = " + ex.Message;
                    return doc.InnerXml;
                }
            }
            else return doc.InnerXml;
        }
    }
}
