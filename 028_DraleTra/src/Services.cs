/*
 * Service host type that adds nothing to its CustomServices base.
 */
using FenmeDor;
using System.ServiceProcess;

namespace DraleTra
{
    class Services : CustomServices
    {
        public Services()
        {
        }
    }
}
