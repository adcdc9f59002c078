/*
 * Exposes the Trans operations to native callers as flat exported functions that take and return
 * strings, so a host outside .NET can call them through the DllExport attribute. Each export
 * forwards its arguments, in the same order, to the matching Trans method and returns that
 * method's string result. No state is kept here between calls. Only Trans_AddOffer has logic of
 * its own: an integer picks which of two Trans methods handles the offer.
 */
using RGiesecke.DllExport;

namespace Trans
{
    /// <summary>
    /// The methods have default private access. The DllExport attribute still exports them, so
    /// native code can call them even though other managed classes cannot.
    /// </summary>
    static class UnmanagedExports
    {

        /// <summary>
        /// Exported under the method's own name. Native callers must pass the arguments in this
        /// order, which matches Trans.GetAccessTokenRequest one to one.
        /// </summary>
        [DllExport]
        static string
        Trans_GetAccessTokenRequest(string username, string password, string client_id, string client_secret,
           string api_key)
        {
            return Trans.GetAccessTokenRequest(username, password, client_id, client_secret, api_key);
        }

        /// <summary>
        /// This export takes an API key along with the refresh token. Trans_GetAccessToken below
        /// takes a refresh token but no API key.
        /// </summary>
        [DllExport]
        static string
        Trans_GetRefreshAccessToken(string refresh_token, string client_id, string client_secret,
          string api_key)
        {
            return Trans.GetRefreshAccessToken(refresh_token, client_id, client_secret, api_key);
        }

        //Token
        [DllExport]
        static string
        Trans_GetRefreshToken(string code, string client_id, string client_secret, string redirect)
        {
            return Trans.GetRefreshToken(code, client_id, client_secret, redirect);
        }

        [DllExport]
        static string
        Trans_GetAccessToken(string refresh_token, string client_id, string client_secret)
        {
            return Trans.GetAccessToken(refresh_token, client_id, client_secret);
        }

        //Transport orders
        [DllExport]
        static string
        Trans_AddTransportOrder(string access_token, string apiKey, string order)
        {
            return Trans.AddTransportOrder(access_token, apiKey, order);
        }

        /// <summary>
        /// orderId comes after the order payload, so a native caller must not swap the two strings.
        /// </summary>
        [DllExport]
        static string
       Trans_UpdateTransportOrder(string access_token, string apiKey, string order,string orderId)
        {
            return Trans.UpdateTransportOrder(access_token, apiKey, order, orderId);
        }
        [DllExport]
        static string
       Trans_GetTransportOrder(string access_token, string apiKey, string order)
        {
            return Trans.GetTransportOrder(access_token, apiKey, order);
        }
        /// <summary>
        /// This function is exported under the name CancelOrder. Native callers must look it up by
        /// that exact name, with no Trans_ prefix.
        /// </summary>
        [DllExport]
        static string
      CancelOrder(string access_token, string apiKey, string order,string reason)
        {
            return Trans.CancelOrder(access_token, apiKey,order, reason);
        }
       
        [DllExport]
        static string
      Trans_GetTransportOrderByFreight(string access_token, string apiKey, string freight)
        {
            return Trans.GetTransportOrderByFreight(access_token, apiKey, freight);
        }
        
        //Assets
        [DllExport]
        static string
        Trans_AddAssets(string access_token, string apiKey, string file)
        {
            return Trans.AddAssets(access_token, apiKey, file);
        }

        //Documents
        [DllExport]
        static string
        Trans_AttachDocument(string access_token, string apiKey, string orderId, string attach)
        {
            return Trans.AttachDocument(access_token, apiKey, orderId, attach);
        }

        //Offers
        [DllExport]
        static string
        Trans_GetOffers(string access_token, string filter, int page = 1, int perPage = 50)
        {
            // The defaults of page 1 and 50 per page apply only to C# code compiled against this
            // signature. A native caller sees two plain int parameters and must pass both.
            return Trans.GetOffers(access_token, filter, page, perPage);
        }

        [DllExport]
        static string
        Trans_AddOffer(string access_token, string offer, int publicationMethod, string apiKey)
        {
            // A value of -1 sends the text to Trans.AddOffer and ignores apiKey. For example,
            // publicationMethod 2 skips this branch and reaches Trans.AddFreight with apiKey and 2
            // passed on.
            if (publicationMethod == -1)
            {
                return Trans.AddOffer(access_token, offer);
            }
            else if(publicationMethod>=0 && publicationMethod<=3){
                return Trans.AddFreight(access_token, apiKey, offer, publicationMethod);
            }
            // Any other value, such as 4 or -2, reaches neither Trans method. This fixed message
            // comes back in place of a result, so callers must check for it themselves.
            return "Nieznana metoda publikacji";
        }

        [DllExport]
        static string
        Trans_DeleteOffer(string access_token, string offer)
        {
            return Trans.DeleteOffer(access_token, offer);
        }

        [DllExport]
        static string
        Trans_GetFreightById(string access_token, string apiKey, string freightId)
        {
            return Trans.GetFreightById(access_token, apiKey, freightId);
        }

        [DllExport]
        static string
         Trans_ArchiveFreight(string access_token, string apiKey, string freightId)
        {
            return Trans.ArchiveFreight(access_token, apiKey, freightId);
        }

        [DllExport]
        static string
         Trans_RefreshFreight(string access_token, string apiKey, string freightId)
        {
            return Trans.RefreshFreight(access_token, apiKey, freightId);
        }

        [DllExport]
        static string
         Trans_CancelFreight(string access_token, string apiKey, string freightId)
        {
            return Trans.CancelFreight(access_token, apiKey, freightId);
        }

        /// <summary>
        /// Accept, Reject and Negotiate all take the same offerId and version pair. Version is
        /// forwarded as given, and Negotiate also passes dataString.
        /// </summary>
        [DllExport]
        static string
        Trans_AcceptFreightOffer(string access_token, string apiKey, string offerId, int version)
        {
            return Trans.AcceptFreightOffer(access_token, apiKey, offerId, version);
        }

        [DllExport]
        static string
        Trans_RejectFreightOffer(string access_token, string apiKey, string offerId, int version)
        {
            return Trans.RejectFreightOffer(access_token, apiKey, offerId, version);
        }

        [DllExport]
        static string
        Trans_NegotiateFreightOffer(string access_token, string apiKey, string offerId, int version, string dataString)
        {
            return Trans.NegotiateFreightOffer(access_token, apiKey, offerId, version,dataString);
        }

        [DllExport]
        static string
        Trans_DetailsFreightOffer(string access_token, string apiKey, string offerId)
        {
            return Trans.DetailsFreightOffer(access_token, apiKey, offerId);
        }
        /// <summary>
        /// This export takes a freight id rather than an offer id. It returns whatever
        /// Trans.ListFreightOffers produces for that freight.
        /// </summary>
        [DllExport]
        static string
        Trans_ListFreightOffers(string access_token, string apiKey, string freightId)
        {
            return Trans.ListFreightOffers(access_token, apiKey, freightId);
        }

        //Vehicle
        [DllExport]
        static string
        Trans_AddVehicle(string access_token, string vehicle)
        {
            // The vehicle exports take no API key, only the access token and the vehicle string.
            return Trans.AddVehicle(access_token, vehicle);
        }
        [DllExport]
        static string
        Trans_DeleteVehicle(string access_token, string vehicle)
        {
            return Trans.DeleteVehicle(access_token, vehicle);
        }

    }
}
