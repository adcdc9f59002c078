/*
 * Enumerations for order task sending, report definitions and route point kinds; they hold named
 * values only.
 */
using System.Windows.Forms;
using System.Xml.Serialization;
using FenmeDor;

namespace FenmeDor
{ 
    public enum OrderTaskSendAction
    {
        NONE,
        INSERT,
        UPDATE,
        DELETE,
        CANCEL,
        REQUEST
    }

    public enum OrderTaskSendStatus
    {
        OK,
        INFO,
        WARNING,
        ERROR
    }

    public enum ReportDefSelectionModel
    {
        /// <summary>
        /// Numbering starts at 1, so a zero default matches no member.
        /// </summary>
        none = 1,
        single = 2,
        multi = 3
    }
    public enum ReportDefStat
    {
        edit,
        ready,
        sent,
        locked,
        disable
    }

    public enum RoutePointKind
    {
        /// <summary>
        /// NORMAL is 0, the default value.
        /// </summary>
        UNKNOWN = -1,
        NORMAL,
        VIA_POINT,
        DETAIL
    }

} // namespace FenmeDor
