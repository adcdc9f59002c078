/*
 * Posts a SOAP credit-limit check for one company ID to a given URL and returns an XML fragment
 * rooted at creditLimitCheckResponse. GetLimit builds the envelope, gets a configured POST request
 * from CreateWebRequest, writes the envelope to it and cuts the response element out of the reply
 * body. Failures come back in the same root element, holding a faultstring prefixed with the
 * company ID. An error reply from the server has its faultstring element extracted; a failure with
 * no reply uses the exception message. Only WebException is caught, so other exceptions reach the
 * caller.
 */
using System;

using System.IO;
using System.Net;
using System.Security;
using System.Xml;

namespace LimitCredit
{
        public class Limit
        {

            ////////////////////
            //CreateWebRequest//
            ////////////////////
            #region CreateWebRequest
            private HttpWebRequest CreateWebRequest(string url)
            {
                HttpWebRequest StrReturn;
                // Each call creates a new request, so every send made by GetLimit uses its own
                // request object, set up below as a text/xml POST that accepts text/xml.
                StrReturn = (HttpWebRequest)WebRequest.Create(url);
                StrReturn.Headers.Add(@"SOAP:Action");
                StrReturn.ContentType = "text/xml;charset=\"utf-8\"";
                StrReturn.Accept = "text/xml";
                StrReturn.Method = "POST";
                StrReturn.UserAgent = "Mozilla/5.0 (Windows NT 6.1; rv:5.0) Gecko/20100101 Firefox/5.0";
                // Sends the process user's default credentials if the server asks for
                // authentication.
                StrReturn.UseDefaultCredentials = true;
                return StrReturn;
            }
            #endregion

            /////////////
            //GetLimit//
            /////////////
  
            #region SendMessages
            public string GetLimit(string url, string companyId)
            {



                // The company ID is escaped so that characters such as & or < cannot break the
                // envelope; for example, A&B becomes A&amp;B.
                string soapEnvelopeXml = @"<?xml version=""1.0"" encoding=""utf-8""?> 
                <soapenv:Envelope xmlns:soapenv=""http://schemas.xmlsoap.org/soap/envelope/""
                xmlns:xsd=""http://xsd.dcs.creditcheck.example/2012/xsd/"">
                   <soapenv:Header/>
                   <soapenv:Body>
                      <xsd:creditLimitCheckRequest>
                          <xsd:companyID>" + SecurityElement.Escape(companyId) + @"</xsd:companyID>
                      </xsd:creditLimitCheckRequest>
                   </soapenv:Body>
                </soapenv:Envelope>";

                string responseXML = "";
            try
            {

                // Null or empty input returns a fixed fault fragment before any request is made.
                if (companyId == null || companyId == "") return "<creditLimitCheckResponse><faultstring>Pusty parametr wejściowy</faultstring></creditLimitCheckResponse>";

                HttpWebRequest request = CreateWebRequest(url);

                XmlDocument soapEnvelopeDocument = new XmlDocument();
                // The text is parsed first, so a malformed envelope throws XmlException before
                // anything is sent, and that exception is not caught here.
                soapEnvelopeDocument.LoadXml(soapEnvelopeXml);

                using (Stream stream = request.GetRequestStream())
                {
                    soapEnvelopeDocument.Save(stream);
                }

                using (WebResponse response = request.GetResponse())
                {
                    using (StreamReader rd = new StreamReader((response.GetResponseStream())))
                    {
                        responseXML = rd.ReadToEnd();
                        // The response element is located by its opening and closing tags and cut
                        // out of the body.
                        int start = responseXML.IndexOf("<creditLimitCheckResponse", StringComparison.Ordinal);
                        // Both searches are ordinal and match only the unprefixed element name.
                        // The closing search starts at start, so a closing tag that appears
                        // earlier is ignored.
                        int end = start < 0 ? -1 : responseXML.IndexOf("/creditLimitCheckResponse>", start, StringComparison.Ordinal);
                        
                        // If the response element is absent, a fault fragment is returned instead.
                        if (end < 0) return "<creditLimitCheckResponse><faultstring>" + SecurityElement.Escape(companyId) + " - Nieprawidłowa odpowiedź usługi</faultstring></creditLimitCheckResponse>";
                        // The length runs from start to the end of the 26-character closing
                        // marker; for example, start 10 and end 50 give a length of 66.
                        return responseXML.Substring(start, end + "/creditLimitCheckResponse>".Length - start);
                    };
                }
             }
                catch (WebException e)
                {
                    // GetResponse throws WebException for error statuses such as a SOAP fault, and
                    // the server's body can still be read from e.Response.
                    if (e.Response != null)
                    {
                        using (StreamReader rd = new StreamReader((e.Response.GetResponseStream())))
                        {
                            responseXML = rd.ReadToEnd();

                            // Caret marks are placed around the faultstring element so that Split
                            // leaves that element alone at index 1.
                            responseXML = responseXML.Replace("<faultstring", "^<faultstring");
                            responseXML = responseXML.Replace("/faultstring>", "/faultstring>^");

                            // The company ID is inserted at the start of the fault text.
                            responseXML = responseXML.Replace("<faultstring>", "<faultstring>" + SecurityElement.Escape(companyId) + " - ");

                            string[] dane = responseXML.Split('^');

                            return "<creditLimitCheckResponse>" + dane[1] + "</creditLimitCheckResponse>";

                        };

                    }
                    else
                    {

                        // When there is no server reply, as on a connection failure, the exception
                        // message becomes the fault text.
                        return "<creditLimitCheckResponse><faultstring>" + SecurityElement.Escape(companyId) + " - " + e.Message + "</faultstring></creditLimitCheckResponse>";
                    }
                }
                
        

            }
                #endregion
        }
    
}
