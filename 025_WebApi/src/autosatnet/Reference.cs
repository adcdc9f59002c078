namespace WebApi.autosatnet {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void GetVehiclesListCompletedEventHandler(object sender, GetVehiclesListCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void GetReportInoutsCompletedEventHandler(object sender, GetReportInoutsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void GetLpgDeliveryCompletedEventHandler(object sender, GetLpgDeliveryCompletedEventArgs e);
}
