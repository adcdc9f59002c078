/*
 * Declares the event handler delegates used by three generated web service proxies: account info,
 * authentication and data. Each delegate type is named after one web operation and takes the
 * sender plus that operation's own completed event arguments. These arguments are how the result
 * of an asynchronous call reaches the code that started it. The types hold no logic; a handler of
 * the matching type is attached to the proxy's completed event for that operation.
 */
namespace Synetia.synetia.accountInfo {
    /// <summary>
    /// The GeneratedCode attribute marks these delegates as output of the System.Web.Services proxy
    /// generator. Edits made here by hand are lost when the service reference is regenerated.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void getAgentsInfoCompletedEventHandler(object sender, getAgentsInfoCompletedEventArgs e);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void getApplicationCompletedEventHandler(object sender, getApplicationCompletedEventArgs e);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void getAssetsInfoCompletedEventHandler(object sender, getAssetsInfoCompletedEventArgs e);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void getDriversInfoCompletedEventHandler(object sender, getDriversInfoCompletedEventArgs e);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void getGroupsInfoCompletedEventHandler(object sender, getGroupsInfoCompletedEventArgs e);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void getSensorCategoriesInfoCompletedEventHandler(object sender, getSensorCategoriesInfoCompletedEventArgs e);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void getStatesInfoCompletedEventHandler(object sender, getStatesInfoCompletedEventArgs e);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void getSurveillancesInfoCompletedEventHandler(object sender, getSurveillancesInfoCompletedEventArgs e);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void getZonesCompletedEventHandler(object sender, getZonesCompletedEventArgs e);
}

namespace Synetia.synetia.authenticationService {
    /// <summary>
    /// Delegates of the authentication service, one for the minutes-left operation and one for the
    /// token operation. Each pairs with its own event argument type, so a handler for one cannot be
    /// attached to the other.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void getMinutesLeftCompletedEventHandler(object sender, getMinutesLeftCompletedEventArgs e);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void getTokenCompletedEventHandler(object sender, getTokenCompletedEventArgs e);
}

namespace Synetia.synetia.data {
    /// <summary>
    /// Delegates of the data service. One is for adding data to an asset; the rest are for reading
    /// latest measures or positions selected by date, by number or by past hours, or for all.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void addDataToAssetCompletedEventHandler(object sender, addDataToAssetCompletedEventArgs e);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void getLatestMeasuresByDateCompletedEventHandler(object sender, getLatestMeasuresByDateCompletedEventArgs e);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void getLatestMeasuresByNumberCompletedEventHandler(object sender, getLatestMeasuresByNumberCompletedEventArgs e);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void getLatestMeasuresByPastHoursCompletedEventHandler(object sender, getLatestMeasuresByPastHoursCompletedEventArgs e);

    /// <summary>
    /// Latest position for all assets and latest position for all are separate operations, each
    /// with its own delegate and argument type, so their handlers are not interchangeable.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void getLatestPositionForAllAssetsCompletedEventHandler(object sender, getLatestPositionForAllAssetsCompletedEventArgs e);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void getLatestPositionForAllCompletedEventHandler(object sender, getLatestPositionForAllCompletedEventArgs e);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void getLatestPositionsByDateCompletedEventHandler(object sender, getLatestPositionsByDateCompletedEventArgs e);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void getLatestPositionsByNumberCompletedEventHandler(object sender, getLatestPositionsByNumberCompletedEventArgs e);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void getLatestPositionsByPastHoursCompletedEventHandler(object sender, getLatestPositionsByPastHoursCompletedEventArgs e);
}
