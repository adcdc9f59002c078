/*
 * Talks to remote SOAP services through three client proxies that share the credentials stored by
 * Init. GetPositions is the main entry point. On first use it seeds intLastPositionId by listing
 * all objects and asking each in turn for its position queue over the last day. It then pages the
 * position queue from that id, with a page size derived from Ini.maxPacketSize. Results come back
 * as DataSet XML strings; failures return null, with the message kept in errorText. Init, and
 * InitProxy if a proxy is needed, should run before any call so the Customer headers and proxies
 * are set.
 */
using System;
using System.Collections.Generic;

using System.Data;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Xml;

using Mellaro.mellaro.places;
using Mellaro.mellaro.positions;
using Mellaro.mellaro.objects;

namespace Mellaro
{
    public  class Webservice
    {
        Mellaro.mellaro.positions.Positions positions = new Positions();
        Mellaro.mellaro.places.Places places = new Places();
        Mellaro.mellaro.objects.Objects objects = new Objects();

        string customerId = string.Empty;
        string customerName = string.Empty;
        string custromerPassword = string.Empty;

        /// <summary>
        /// Position id to continue from; 0 means not known yet, which makes GetPositions seed it
        /// first, and callers may read or set it between calls.
        /// </summary>
        public long intLastPositionId = 0;

        string error = string.Empty;

        //-----------------------------------------
        public string errorText
        {
            // Reading the message also clears it, so a second read returns empty.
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
        public bool Init(string customerId, string customerName, string custromerPassword)
        {
            // The values are only stored here; they are copied into a client's Customer header
            // right before each call.
            this.customerId = customerId;
            this.customerName = customerName;
            this.custromerPassword = custromerPassword;

            return true;
        }

        //00001-----------------------------------------
        // proxya ustawienia
        public bool InitProxy(string user, string pass, string host, string port, bool byDefault)
        {
            try
            {
                if (byDefault)
                {
                    // With byDefault the positions and places clients take the system proxy.
                    positions.Proxy = System.Net.WebRequest.GetSystemWebProxy();
                    places.Proxy = System.Net.WebRequest.GetSystemWebProxy();
                }
                else
                {
                    // The second argument makes local addresses bypass the proxy; with host proxy
                    // and port 8080 the address becomes proxy:8080.
                    System.Net.WebProxy myProxy = new System.Net.WebProxy(host + ":" + port, true);
                    myProxy.Credentials = new System.Net.NetworkCredential(user, pass);

                    places.Proxy = myProxy;
                    positions.Proxy = myProxy;
                    objects.Proxy = myProxy;
                }
                return true;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                return false;
            }
        }

        //-----------------------------------------
        private void InitLastPositionId()
        {
            try
            {
                // The object list supplies the ids to probe; an empty or failed list ends seeding
                // with the id still 0.
                string strobject = ListObjects();

                if (string.IsNullOrEmpty(strobject))
                    return;

                XmlDocument xmlTmp = new XmlDocument();
                xmlTmp.InnerXml = strobject;

                // The header object is created once and then refreshed with the current
                // credentials, because it is sent with every request.
                if (positions.CustomerValue == null)
                    positions.CustomerValue = new Mellaro.mellaro.positions.Customer();

                positions.CustomerValue.Company = customerId;
                positions.CustomerValue.Username = customerName;
                positions.CustomerValue.Password = custromerPassword;

                foreach (XmlNode nodeRow in xmlTmp.DocumentElement.ChildNodes)
                {
                    if (nodeRow.Name == "OBJECT")
                    {
                        foreach (XmlNode nodeItem in nodeRow)
                        {
                            if (nodeItem.Name == "OBJECT_ID_ID")
                            {
                                int idObject = Int32.Parse(nodeItem.InnerText);

                                // Asks for one position, start 0 and page size 1, reported within
                                // the last 24 hours for this object.
                                DataSet obj = positions.ReportPositions(idObject, 0, 1,
                                                DateTime.Now.AddDays(-1),
                                                DateTime.Now);

                                if (obj == null)
                                {
                                    continue;
                                }

                                XmlDocument xmlTmp1 = new XmlDocument();
                                xmlTmp1.InnerXml = obj.GetXml();

                                if (!xmlTmp1.DocumentElement.HasChildNodes)
                                    continue;

                                // Only a first table named Queue is accepted; any other shape
                                // skips the object.
                                if (xmlTmp1.DocumentElement.FirstChild.Name != "Queue")
                                    continue;

                                foreach (XmlNode nodeRow1 in xmlTmp1.DocumentElement.FirstChild.ChildNodes)
                                    if (nodeRow1.Name == "POSITION_ID")
                                    {
                                        // Takes the first POSITION_ID of that row; a non-numeric
                                        // value throws and ends the whole search through the
                                        // catch.
                                        intLastPositionId = Int64.Parse(nodeRow1.InnerText);
                                        break;
                                    }

                                // The first object that yields a positive id wins, and the
                                // remaining objects are not queried.
                                if (intLastPositionId > 0)
                                    return;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The message is kept in error; GetPositions then finds the id still unset and
                // returns null.
                error = ex.Message;
            }
        }
        //------------------------------------------------
        public string ListObjects()
        {
            try
            {
                if (objects.CustomerValue == null)
                    objects.CustomerValue = new Mellaro.mellaro.objects.Customer();

                objects.CustomerValue.Company = customerId;
                objects.CustomerValue.Username = customerName;
                objects.CustomerValue.Password = custromerPassword;

                //dane ze wszystkich terminali (tutaj domyslnie przyjete jest max 10000)
                DataSet obj = objects.List(0, 10000);

                // A null DataSet falls through to return null without setting an error.
                if (obj != null)
                    return obj.GetXml();
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }

            return null;
        }
        //---------------------------------------------
        public string GetPositions()
        {
            
            try
            {
                // Seeding is retried on every call until a positive id is found, so a service with
                // no recent positions is probed again each time.
                if (intLastPositionId <= 0)
                    InitLastPositionId();

                if (intLastPositionId > 0)
                {
                    if (positions.CustomerValue == null)
                        positions.CustomerValue = new Mellaro.mellaro.positions.Customer();

                    positions.CustomerValue.Company = customerId;
                    positions.CustomerValue.Username = customerName;
                    positions.CustomerValue.Password = custromerPassword;

                    int count = 0;
                    // An empty or unparsable setting leaves count at 0.
                    Int32.TryParse(Ini.maxPacketSize, out count);

                    // Worked cases: 0 or less gives 1000, 1 to 199 gives 200, and 200 or more is
                    // used as is, so 50 becomes 200 and 500 stays 500.
                    if (count < 200)
                        count = (count <= 0) ? 1000 : 200;

                    // This method does not change intLastPositionId, so repeated calls ask from
                    // the same id unless the caller sets a new one.
                    DataSet dataSet = positions.QueryQueue(
                                intLastPositionId, 
                                (count));

                    if (dataSet != null)
                        return dataSet.GetXml();
                }
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }

            return null;
        }
    }
}
