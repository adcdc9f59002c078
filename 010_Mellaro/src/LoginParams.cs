/*
 * Carries the id, credentials and company id that Database.GetParams reads from SFM_SYSTEM.
 */
namespace Mellaro
{
    //---------------------------------------------
    public class LoginParams
    {
        public int id;
        public string user;
        public string pass;
        public string companyId;
    }
}
