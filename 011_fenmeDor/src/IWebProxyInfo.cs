using System.Net;
using System.Runtime.InteropServices;

namespace fenmeDor
{
    /// <summary>
    /// ממשק המתאר אפשרויות שרת-מתווך (פרוקסי).
    /// </summary>
    [Guid("52D407DB-EAE7-4BA2-89D2-2FB2EDCD725E")]
    public interface IWebProxyInfo
    {
        /// <summary>
        /// When Use is true, Default chooses the system proxy over Host, Port and the credentials.
        /// </summary>
        bool Default { get; set; }
        bool Use { get; set; }
        string User { get; set; }
        string Pass { get; set; }
        string Host { get; set; }
        string Port { get; set; }

        /// <summary>
        /// מעתיק הגדרות PROXY ממקור נתון.
        /// </summary>
        void Assign(IWebProxyInfo source);

        /// <summary>
        /// מנקה את הגדרות ה-PROXY.
        /// </summary>
        void Clear();

        /// <summary>
        /// מחזיר את ה-PROXY לביצוע בקשות לשרת.
        /// </summary>
        IWebProxy GetWebProxy();
    }
}
