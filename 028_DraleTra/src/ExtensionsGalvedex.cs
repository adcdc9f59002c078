/*
 * Extension methods on Webservice that turn list, insert, update and delete requests into REST
 * calls. Each builds an endpoint with GetEndPoint from an HTTP verb, the endpoint type, a client
 * id and up to five ids, then calls the RestClient method for that verb and returns its string
 * result unchanged. None of the write calls passes a request body; every extra RestClient argument
 * is null.
 */
using System;
using Galvedex;

namespace DraleTra
{
    public static class ExtensionsGalvedex
    {
        /// <summary>
        /// Lists objects of listType with a GET; modifyDate, xDepth, xLimit and xVersion go
        /// straight to RestClient.GET, and leaving them null keeps the defaults.
        /// </summary>
        public static string GetGalvedexList(
            this Webservice service,
            GalvedexEndPointType listType,
            string clientId = null,
            DateTime? modifyDate = null, //default
            int? xDepth = null,   //default
            int? xLimit = null,  //default
            int? xVersion = null, //default
            string id1 = null,
            string id2 = null,
            string id3 = null,
            string id4 = null,
            string id5 = null)
        {
            // The ids are passed in order; which of them the endpoint uses depends on listType
            // inside GetEndPoint.
            var endPoint = service.GetEndPoint(HttpVerb.GET, listType, clientId, id1, id2, id3, id4, id5);
            return service.RestClient.GET(endPoint, null, modifyDate, xDepth, xLimit, xVersion, null);
        }

        /// <summary>
        /// Insert is sent as a PUT, not a POST, so the endpoint is built for HTTP PUT.
        /// </summary>
        public static string InsertObject(
            this Webservice service,
            GalvedexEndPointType objectType,
            string clientId,
            string id1 = null,
            string id2 = null,
            string id3 = null,
            string id4 = null,
            string id5 = null)
        {
            var endPoint = service.GetEndPoint(HttpVerb.PUT, objectType, clientId, id1, id2, id3, id4, id5);
            return service.RestClient.PUT(endPoint, null, null, null);
        }

        /// <summary>
        /// Update is sent as a POST, the reverse of InsertObject's mapping.
        /// </summary>
        public static string UpdateObject(
            this Webservice service,
            GalvedexEndPointType objectType,
            string clientId,
            string id1 = null,
            string id2 = null,
            string id3 = null,
            string id4 = null,
            string id5 = null)
        {
            var endPoint = service.GetEndPoint(HttpVerb.POST, objectType, clientId, id1, id2, id3, id4, id5);
            return service.RestClient.POST(endPoint, null, null, null, null);
        }

        /// <summary>
        /// Deletes the object the ids point to with a DELETE and returns the response text.
        /// </summary>
        public static string DeleteObject(
            this Webservice service,
            GalvedexEndPointType objectType,
            string clientId,
            string id1 = null,
            string id2 = null,
            string id3 = null,
            string id4 = null,
            string id5 = null)
        {
            var endPoint = service.GetEndPoint(HttpVerb.DELETE, objectType, clientId, id1, id2, id3, id4, id5);
            return service.RestClient.DELETE(endPoint, null);
        }

    }

}
