/*
 * Puts three SOAP clients (authentication, account and data) behind string results. Init creates
 * the clients, and InitProxy can then give all three the same proxy. Login yields a token, which
 * is passed to getAssetsInfo and getLatestMeasuresByDate. Those two turn the returned arrays into
 * XML through ToXml. All failures write to one shared error field, so a later failure overwrites
 * an earlier message that was never read.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

using Synetia.synetia.accountInfo;
using Synetia.synetia.authenticationService;
using Synetia.synetia.data;

namespace Synetia
{
    /// <summary>
    /// The Synetia services as the callers use them: each call reports failure through errorText and
    /// an empty result instead of throwing.
    /// </summary>
    public class Webservice
    {
        /// <summary>
        /// These fields stay null until Init runs, and every later method dereferences them, so
        /// Init must come first.
        /// </summary>
        Synetia.synetia.authenticationService.authenticationService authentication = null;
        Synetia.synetia.accountInfo.accountInfo account = null;
        Synetia.synetia.data.data data = null;

        string error = string.Empty;

        //-----------------------------------------
        public string errorText
        {
            // Reading clears the message, so a second read without a new failure returns "".
            get
            {
                string ret = error;
                error = string.Empty;
                return ret;
            }

            set
            {
                error = value;
            }
        }

        //-----------------------------------------
        public bool Init()
        {
            try
            {
                // Each constructor reads its service address from the host config, so a config
                // problem surfaces here as false.
                authentication = new authenticationService();
                account = new accountInfo();
                data = new data();
                return true;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                return false;
            }
        }

        //-----------------------------------------
        // proxya ustawienia
        public bool InitProxy(string user, string pass, string host, string port, bool byDefault)
        {
            try
            {
                // Calling this before Init makes the assignments below throw on the null clients.
                // The exception is caught and false is returned.
                System.Net.IWebProxy proxy;
                // byDefault takes the system's configured proxy and ignores user, pass, host and
                // port.
                if (byDefault)
                    proxy = System.Net.WebRequest.GetSystemWebProxy();
                else
                {
                    // The second argument bypasses the proxy for local addresses.
                    System.Net.WebProxy myProxy = new System.Net.WebProxy(host + ":" + port, true);
                    // host and port are joined as "host:port"; for example, "proxy" and "8080"
                    // give "proxy:8080".
                    myProxy.Credentials = new System.Net.NetworkCredential(user, pass);
                    proxy = myProxy;
                }
                // All three clients share the one proxy object.
                authentication.Proxy = proxy;
                account.Proxy = proxy;
                data.Proxy = proxy;
                return true;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                return false;
            }
        }

        //-----------------------------------------
        /// <summary>
        /// Logs in for the application appCode; returns the token, or "" with errorText set.
        /// </summary>
        public string Login(string user, string pass, string appCode)
        {
            try
            {
                string token = authentication.getToken(user, pass, appCode);
                // A null or empty token from the service also ends in "", but it leaves errorText
                // as it was.
                if (!string.IsNullOrEmpty(token))
                    return token;
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            return string.Empty;
        }

        //-----------------------------------------
        /// <summary>
        /// The account's assets as xml (&lt;assets&gt;&lt;asset&gt;…), or "" with errorText set.
        /// </summary>
        public string getAssetsInfo(string token)
        {
            try
            {
                asset[] assets = account.getAssetsInfo(token);
                // A null array from the service becomes an empty assets element rather than "".
                return ToXml(assets ?? new asset[0], "assets");
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            return string.Empty;
        }

        //-----------------------------------------
        /// <summary>
        /// The measures of the assets between the dates as xml (&lt;measures&gt;&lt;measure&gt;…), or
        /// null with errorText set.
        /// </summary>
        public string getLatestMeasuresByDate(string token, string[] assets, DateTime dateFrom, DateTime dateTo)
        {
            try
            {
                measure[] measures = data.getLatestMeasuresByDate(token, assets, dateFrom, dateTo);
                return ToXml(measures ?? new measure[0], "measures");
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            // Unlike getAssetsInfo, this method returns null on failure; an empty result still
            // gives an empty measures element.
            return null;
        }

        //-----------------------------------------
        private static string ToXml<T>(T[] items, string root)
        {
            // The items are written without the service's namespace.
            XmlAttributeOverrides overrides = new XmlAttributeOverrides();
            // Names the element type of T after its class name, so the items come out as asset or
            // measure elements under the given root.
            overrides.Add(typeof(T), new XmlAttributes { XmlType = new XmlTypeAttribute(typeof(T).Name) { Namespace = "" } });
            XmlSerializer serializer = new XmlSerializer(typeof(T[]), overrides, new Type[0], new XmlRootAttribute(root), "");
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            // An empty prefix mapping stops the serializer from adding xmlns:xsi and xmlns:xsd to
            // the root.
            ns.Add("", "");
            using (StringWriter writer = new StringWriter())
            {
                // The XmlWriter is disposed, which flushes its buffer, before writer.ToString()
                // reads the text. Reading it first could miss buffered output. OmitXmlDeclaration
                // drops the leading XML declaration.
                using (XmlWriter xml = XmlWriter.Create(writer, new XmlWriterSettings { OmitXmlDeclaration = true }))
                    serializer.Serialize(xml, items, ns);
                return writer.ToString();
            }
        }
    }
}
