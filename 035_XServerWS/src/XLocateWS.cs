/*
 * Wraps the XLocate web service proxy for three lookups. FindAddress geocodes an address,
 * FindLocation reverse-geocodes a coordinate, and FindCombinedTransportByLocation lists the
 * combined transport connections near a point and lets the user pick one in a modal dialog. A
 * constructor sets the proxy's endpoint. The public coordFormat field, read on each call, decides
 * the CoordFormat the first two methods request and whether FindLocation converts its input. Each
 * lookup turns off Expect100Continue before calling the service, and Dispose releases the proxy.
 */
using System.Net;
using System.Windows.Forms;
using System.IO;

namespace XServerWS
{
    public class XLocateWS
    {
        private string lastError = "";
        /// <summary>
        /// Set this to "OG_GEODECIMAL" to have FindLocation convert its input and FindAddress and
        /// FindLocation ask the service for that format. Any other value leaves the coordinates as they are and asks for
        /// PTV_MERCATOR.
        /// </summary>
        public string coordFormat = "";

        /// <summary>
        /// Created by the field initializer, so it exists before either constructor body assigns
        /// its Url.
        /// </summary>
        private XServerWS.XLocateWebReference.XLocateWSService wsXLocate =
            new XLocateWebReference.XLocateWSService();

        public XLocateWS(string url)
        {
            wsXLocate.Url = url;
        }

        public XLocateWS(string host, int port)
        {
            // Host and port go into a fixed http URL ending in /xlocate/ws/XLocate; the string
            // constructor takes any other scheme or path.
            wsXLocate.Url = string.Format("http://{0}:{1}/xlocate/ws/XLocate", host, port);
        }

        /// <summary>
        /// The class does not implement IDisposable, so a using statement cannot manage it and this
        /// has to be called explicitly.
        /// </summary>
        public void Dispose()
        {
            wsXLocate.Dispose();
        }

        public string GetLastError()
        {
            return lastError;
        }


        /// <summary>
        /// Sends one address search built from the five given fields with a fixed set of options
        /// and returns the proxy's response as is; exceptions from the call reach the caller.
        /// </summary>
        public XServerWS.XLocateWebReference.AddressResponse FindAddress(string country,
            string postCode, string city, string street, string number)
        {
            XServerWS.XLocateWebReference.SearchOption countryType =
                new XServerWS.XLocateWebReference.SearchOption();
            countryType.param = XServerWS.XLocateWebReference.SearchParameter.COUNTRY_CODETYPE;
            countryType.value = "3"; //	3: use 3-digit country codes

            XServerWS.XLocateWebReference.SearchOption city2 =
                new XServerWS.XLocateWebReference.SearchOption();
            city2.param = XServerWS.XLocateWebReference.SearchParameter.CITY_RETURNALLCITY2;
            city2.value = "true"; //	true/false: must be true

            XServerWS.XLocateWebReference.SearchOption inters =
                new XServerWS.XLocateWebReference.SearchOption();
            inters.param = XServerWS.XLocateWebReference.SearchParameter.INTERSECTIONS_ENABLE;
            inters.value = "true"; 

            XServerWS.XLocateWebReference.SearchOption phonetic =
                new XServerWS.XLocateWebReference.SearchOption();
            phonetic.param = XServerWS.XLocateWebReference.SearchParameter.SEARCH_PHONETIC;
            phonetic.value = "true"; 

            XServerWS.XLocateWebReference.SearchOption maxResult =
                new XServerWS.XLocateWebReference.SearchOption();
            maxResult.param = XServerWS.XLocateWebReference.SearchParameter.MAX_RESULT;
            maxResult.value = "100"; //	integer: max=1000

            XServerWS.XLocateWebReference.SearchOption hnrpos =
                new XServerWS.XLocateWebReference.SearchOption();
            hnrpos.param = XServerWS.XLocateWebReference.SearchParameter.STREET_HNRPOSITION;
            hnrpos.value = "1"; //	center of street returned

            XServerWS.XLocateWebReference.SearchOption[] sos =
            {
                countryType, city2, inters, maxResult, hnrpos
            };

            XServerWS.XLocateWebReference.Address addr = 
                new XServerWS.XLocateWebReference.Address();

            addr.country = country;
            addr.postCode = postCode;
            addr.city = city;
            addr.street = street;
            addr.houseNumber = number;

            // This is a process-wide ServicePointManager setting: later requests send their body
            // without waiting for a 100 Continue reply, and that holds for HTTP connections the
            // process creates afterwards, not just this proxy.
            ServicePointManager.Expect100Continue = false; 


            XServerWS.XLocateWebReference.CallerContext cc = new XServerWS.XLocateWebReference.CallerContext();
            // Only the exact, case-sensitive text OG_GEODECIMAL requests geodecimal coordinates;
            // anything else, including the field's default, requests PTV_MERCATOR.
            cc.wrappedProperties = new[] { new XLocateWebReference.CallerContextProperty { key = "CoordFormat",
                value = coordFormat == "OG_GEODECIMAL" ? "OG_GEODECIMAL" : "PTV_MERCATOR" } };

            return wsXLocate.findAddress(addr, sos, null, null, cc);
        }

        /// <summary>
        /// The coordinate sent and the CoordFormat requested both follow coordFormat, so they
        /// always agree.
        /// </summary>
        public XServerWS.XLocateWebReference.AddressResponse FindLocation(double XMerc, double YMerc)
        {
            XServerWS.XLocateWebReference.Location loc =
            new XServerWS.XLocateWebReference.Location();

            loc.coordinate = new XServerWS.XLocateWebReference.Point();
            loc.coordinate.point = new XServerWS.XLocateWebReference.PlainPoint();

            double dx, dy;
            if( coordFormat == "OG_GEODECIMAL")
            {
                // The converted values are divided by 100000 before sending, e.g. a dx of 850000
                // becomes an x of 8.5.
                Transformation.Mercator_2_GeoDecimal(XMerc, YMerc, out dx, out dy);
                loc.coordinate.point.x = dx / 100000.0;
                loc.coordinate.point.y = dy / 100000.0;

            }
            else
            {
                // Any other coordFormat sends the input unchanged.
                loc.coordinate.point.x = XMerc;
                loc.coordinate.point.y = YMerc;
            }

            XServerWS.XLocateWebReference.ReverseSearchOption reverseSearchOption =
               new XServerWS.XLocateWebReference.ReverseSearchOption();
            reverseSearchOption.param = 
                XServerWS.XLocateWebReference.ReverseSearchParameter.ENGINE_TARGETSIZE;
            reverseSearchOption.value = "1";
            
            XServerWS.XLocateWebReference.SearchOptionBase[] sro = {reverseSearchOption };

            XServerWS.XLocateWebReference.CallerContext cc = 
                new XServerWS.XLocateWebReference.CallerContext();
            cc.wrappedProperties = new XLocateWebReference.CallerContextProperty[1];
            cc.wrappedProperties[0] = new XLocateWebReference.CallerContextProperty();
            cc.wrappedProperties[0].key = "CoordFormat";

            if (coordFormat == "OG_GEODECIMAL")
                cc.wrappedProperties[0].value = "OG_GEODECIMAL";
            else
                cc.wrappedProperties[0].value = "PTV_MERCATOR";
            
            
            ServicePointManager.Expect100Continue = false; 

            return wsXLocate.findLocation(loc, sro, null, null, cc);
        }

        /// <summary>
        /// Unlike the other lookups, the coordinate is sent as given, with no coordFormat
        /// conversion and no caller context. The user picks a connection in a modal dialog, and the
        /// method returns its id, or null when the dialog is not closed with OK.
        /// </summary>
        public string FindCombinedTransportByLocation(double x, double y)
        {
            XServerWS.XLocateWebReference.Location loc =
                new XServerWS.XLocateWebReference.Location();

            loc.coordinate = new XServerWS.XLocateWebReference.Point();
            loc.coordinate.point = new XServerWS.XLocateWebReference.PlainPoint();
            loc.coordinate.point.x = x;
            loc.coordinate.point.y = y;

            XServerWS.XLocateWebReference.SearchOption countryType =
                 new XServerWS.XLocateWebReference.SearchOption();
            countryType.param = XServerWS.XLocateWebReference.SearchParameter.COUNTRY_CODETYPE;
            countryType.value = "3"; //	3: use 3-digit country codes

            XServerWS.XLocateWebReference.SearchOption city2 =
                new XServerWS.XLocateWebReference.SearchOption();
            city2.param = XServerWS.XLocateWebReference.SearchParameter.CITY_RETURNALLCITY2;
            city2.value = "true"; //	true/false: must be true

            XServerWS.XLocateWebReference.SearchOption inters =
                new XServerWS.XLocateWebReference.SearchOption();
            inters.param = XServerWS.XLocateWebReference.SearchParameter.INTERSECTIONS_ENABLE;
            inters.value = "true";

            XServerWS.XLocateWebReference.SearchOption phonetic =
                new XServerWS.XLocateWebReference.SearchOption();
            phonetic.param = XServerWS.XLocateWebReference.SearchParameter.SEARCH_PHONETIC;
            phonetic.value = "true";

            XServerWS.XLocateWebReference.SearchOption maxResult =
                new XServerWS.XLocateWebReference.SearchOption();
            maxResult.param = XServerWS.XLocateWebReference.SearchParameter.MAX_RESULT;
            maxResult.value = "100"; //	integer: max=1000

            XServerWS.XLocateWebReference.SearchOption hnrpos =
                new XServerWS.XLocateWebReference.SearchOption();
            hnrpos.param = XServerWS.XLocateWebReference.SearchParameter.STREET_HNRPOSITION;
            hnrpos.value = "1"; //	center of street returned

            XServerWS.XLocateWebReference.SearchOption[] sos =
            {
                countryType, city2, inters, maxResult, hnrpos
            };

            ServicePointManager.Expect100Continue = false; 
            // A null response or a null result list throws inside the try below, so the dialog is
            // still disposed and the exception reaches the caller; an empty list shows the dialog
            // with no rows.
            XServerWS.XLocateWebReference.CombinedTransportResponse retVal =
                wsXLocate.findCombinedTransportByLocation(loc, sos, null, null);
            
            string result = null; // falls kein ergebnis existiert

            SelectFerryConnection dialog = new SelectFerryConnection();

            try
            {
                foreach (XServerWS.XLocateWebReference.ResultCombinedTransport cmptrans in retVal.wrappedResultList)
                {
                    // Each row label names both ends with their countries, e.g. start Kiel in D
                    // and destination Oslo in N give "(D) Kiel - Oslo (N)"; the connection id is
                    // stored beside it in the same row.
                    string filter = "(" + cmptrans.start.country + ") " +
                        cmptrans.start.name + " - " + cmptrans.destination.name + " (" +
                        cmptrans.destination.country + ")";

                    string value = cmptrans.id;

                    dialog.dt.Rows.Add(new object[] { filter, value });

                }

                // ShowDialog blocks the calling thread until the user closes the dialog.
                DialogResult res = dialog.ShowDialog();

                // Only an OK result reads dialog.id; cancelling or closing the window leaves
                // result null.
                if (res == DialogResult.OK)
                {
                    result = dialog.id;

                }
            }
            finally
            {
                // Disposing in finally releases the dialog even when filling the rows or showing
                // it throws.
                dialog.Dispose();
            }

            return result;
        }


    }
}
