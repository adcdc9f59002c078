/*
 * Extends the OpenStreetMap provider so that tile requests can carry credentials. The constructor
 * sets a default user id and subscribes to WebRequest. The handler then adds a user-id header and
 * Basic credentials built from API_KEY and PASSWORD.
 */
using System;
using System.Net;
using DevExpress.XtraMap;

namespace LorraVio
{
    public class FenmeDor_OSM_DataProvider : OpenStreetMapDataProvider
    {
        public string API_KEY { get; set; }
        public string USER_ID { get; set; }
        public string PASSWORD { get; set; }

        public FenmeDor_OSM_DataProvider() : base()
        {
            USER_ID = "10";
            WebRequest +=  DoWebRequest;
        }
        ~FenmeDor_OSM_DataProvider() 
        {
            WebRequest -= DoWebRequest;
        }
        private void DoWebRequest(object sender, MapWebRequestEventArgs e)
        {
            // When no API key is set, requests go out unchanged.
            if (e != null && !API_KEY.IsNullOrEmpty())
            {
                e.Headers.Set("FenmeDor-User-Id", USER_ID);
                CredentialCache credentialeCache = new CredentialCache();
                // The credentials are bound to the scheme, host and port of the requested URI.
                credentialeCache.Add(new System.Uri(e.Uri.GetLeftPart(UriPartial.Authority)), "Basic", new NetworkCredential(API_KEY, PASSWORD));
                e.UseDefaultCredentials = false;
                e.Credentials = credentialeCache;

            }
        }
    }
}
