namespace Dalmevio.dalmevio {

  using System;
  using System.Collections;
  using System.Text;
  using System.ComponentModel;
  using System.Diagnostics;
  using System.Web.Services;
  using System.Xml.Serialization;
  using System.Data;
  using System.Runtime.InteropServices;

  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(ComboEventData))]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.832")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://dalmevio.com.pl")]
  [System.SerializableAttribute()]
  public class ComboEventDefData {

    private long eventObjIdField;

    private long eventGroupIdField;

    private long eventCompanyIdField;

    private string eventTypeField;

    private string eventActionField;

    private string eventNameField;

    private string eventNoteField;

    private int eventLongitudeField;

    private int eventLatitudeField;

    private string eventIdentField;

    private int eventSpeedField;

    private int eventDistField;

    private string eventSensorBinField;

    public long EventObjId {
      get {
        return this.eventObjIdField;
      }
      set {
        this.eventObjIdField = value;
      }
    }

    public long EventGroupId {
      get {
        return this.eventGroupIdField;
      }
      set {
        this.eventGroupIdField = value;
      }
    }

    public long EventCompanyId {
      get {
        return this.eventCompanyIdField;
      }
      set {
        this.eventCompanyIdField = value;
      }
    }

    public string EventType {
      get {
        return this.eventTypeField;
      }
      set {
        this.eventTypeField = value;
      }
    }

    public string EventAction {
      get {
        return this.eventActionField;
      }
      set {
        this.eventActionField = value;
      }
    }

    public string EventName {
      get {
        return this.eventNameField;
      }
      set {
        this.eventNameField = value;
      }
    }

    public string EventNote {
      get {
        return this.eventNoteField;
      }
      set {
        this.eventNoteField = value;
      }
    }

    public int EventLongitude {
      get {
        return this.eventLongitudeField;
      }
      set {
        this.eventLongitudeField = value;
      }
    }

    public int EventLatitude {
      get {
        return this.eventLatitudeField;
      }
      set {
        this.eventLatitudeField = value;
      }
    }

    public string EventIdent {
      get {
        return this.eventIdentField;
      }
      set {
        this.eventIdentField = value;
      }
    }

    public int EventSpeed {
      get {
        return this.eventSpeedField;
      }
      set {
        this.eventSpeedField = value;
      }
    }

    public int EventDist {
      get {
        return this.eventDistField;
      }
      set {
        this.eventDistField = value;
      }
    }

    public string EventSensorBin {
      get {
        return this.eventSensorBinField;
      }
      set {
        this.eventSensorBinField = value;
      }
    }
  }

  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.832")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://dalmevio.com.pl")]
  [System.SerializableAttribute()]
  public class ComboEventData : ComboEventDefData {

    private long recIdField;

    private long objIdField;

    private System.DateTime eventTimeField;

    private int gpsLongitudeField;

    private int gpsLatitudeField;

    private int gpsSpeedField;

    private int sensorBinField;

    public long RecId {
      get {
        return this.recIdField;
      }
      set {
        this.recIdField = value;
      }
    }

    public long ObjId {
      get {
        return this.objIdField;
      }
      set {
        this.objIdField = value;
      }
    }

    public System.DateTime EventTime {
      get {
        return this.eventTimeField;
      }
      set {
        this.eventTimeField = value;
      }
    }

    public int GpsLongitude {
      get {
        return this.gpsLongitudeField;
      }
      set {
        this.gpsLongitudeField = value;
      }
    }

    public int GpsLatitude {
      get {
        return this.gpsLatitudeField;
      }
      set {
        this.gpsLatitudeField = value;
      }
    }

    public int GpsSpeed {
      get {
        return this.gpsSpeedField;
      }
      set {
        this.gpsSpeedField = value;
      }
    }

    public int SensorBin {
      get {
        return this.sensorBinField;
      }
      set {
        this.sensorBinField = value;
      }
    }
  }

  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.832")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://dalmevio.com.pl")]
  [System.SerializableAttribute()]
  public class ComboGpsPosData {

    private long recIdField;

    private System.DateTime gpsTimeField;

    private int gpsSatNumField;

    private int gpsDirField;
    
    private int gpsSpeedField;

    private int gpsStatusField;

    private int gpsLongitudeField;

    private int gpsLatitudeField;

    private int sensorBinField;

    private char alarmStateField;

    public long RecId {
      get {
        return this.recIdField;
      }
      set {
        this.recIdField = value;
      }
    }

    public System.DateTime GpsTime {
      get {
        return this.gpsTimeField;
      }
      set {
        this.gpsTimeField = value;
      }
    }

    public int GpsSatNum {
      get {
        return this.gpsSatNumField;
      }
      set {
        this.gpsSatNumField = value;
      }
    }

    public int GpsDir {
      get {
        return this.gpsDirField;
      }
      set {
        this.gpsDirField = value;
      }
    }

    public int GpsSpeed {
      get {
        return this.gpsSpeedField;
      }
      set {
        this.gpsSpeedField = value;
      }
    }

    public int GpsStatus {
      get {
        return this.gpsStatusField;
      }
      set {
        this.gpsStatusField = value;
      }
    }

    public int GpsLongitude {
      get {
        return this.gpsLongitudeField;
      }
      set {
        this.gpsLongitudeField = value;
      }
    }

    public int GpsLatitude {
      get {
        return this.gpsLatitudeField;
      }
      set {
        this.gpsLatitudeField = value;
      }
    }

    public int SensorBin {
      get {
        return this.sensorBinField;
      }
      set {
        this.sensorBinField = value;
      }
    }

    public char AlarmState {
      get {
        return this.alarmStateField;
      }
      set {
        this.alarmStateField = value;
      }
    }
  }

  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.832")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://dalmevio.com.pl")]
  [System.SerializableAttribute()]
  public class ComboObjData {

    private long objIdField;

    private string objNameField;

    private string groupNameField;

    public long ObjId {
      get {
        return this.objIdField;
      }
      set {
        this.objIdField = value;
      }
    }

    public string ObjName {
      get {
        return this.objNameField;
      }
      set {
        this.objNameField = value;
      }
    }

    public string GroupName {
      get {
        return this.groupNameField;
      }
      set {
        this.groupNameField = value;
      }
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
  public delegate void GetCommandNumberCompletedEventHandler(object sender, GetCommandNumberCompletedEventArgs e);

  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public class GetCommandNumberCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    internal GetCommandNumberCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
        base(exception, cancelled, userState) {
      this.results = results;
    }
    
    public int Result {
      get {
        this.RaiseExceptionIfNecessary();
        return ((int)(this.results[0]));
      }
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
  public delegate void GetCompanyEventsDefsCompletedEventHandler(object sender, GetCompanyEventsDefsCompletedEventArgs e);

  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
  public delegate void GetCompanyObjIdsCompletedEventHandler(object sender, GetCompanyObjIdsCompletedEventArgs e);

  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public class GetCompanyObjIdsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    internal GetCompanyObjIdsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
        base(exception, cancelled, userState) {
      this.results = results;
    }
    
    public long[] Result {
      get {
        this.RaiseExceptionIfNecessary();
        return ((long[])(this.results[0]));
      }
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
  public delegate void GetObjIdZoneEventsCompletedEventHandler(object sender, GetObjIdZoneEventsCompletedEventArgs e);

  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public class GetObjIdZoneEventsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    internal GetObjIdZoneEventsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
        base(exception, cancelled, userState) {
      this.results = results;
    }
    
    public ComboEventData[] Result {
      get {
        this.RaiseExceptionIfNecessary();
        return ((ComboEventData[])(this.results[0]));
      }
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
  public delegate void GetObjIdEventsCompletedEventHandler(object sender, GetObjIdEventsCompletedEventArgs e);

  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public class GetObjIdEventsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    internal GetObjIdEventsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
        base(exception, cancelled, userState) {
      this.results = results;
    }
    
    public ComboEventData[] Result {
      get {
        this.RaiseExceptionIfNecessary();
        return ((ComboEventData[])(this.results[0]));
      }
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
  public delegate void RepObjCompletedEventHandler(object sender, RepObjCompletedEventArgs e);

  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public class RepObjCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    internal RepObjCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
        base(exception, cancelled, userState) {
      this.results = results;
    }
    
    public DataSet Result {
      get {
        this.RaiseExceptionIfNecessary();
        return ((DataSet)(this.results[0]));
      }
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
  public delegate void GetObjIdNameCompletedEventHandler(object sender, GetObjIdNameCompletedEventArgs e);

  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public class GetObjIdNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    internal GetObjIdNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
        base(exception, cancelled, userState) {
      this.results = results;
    }
    
    public ComboObjData Result {
      get {
        this.RaiseExceptionIfNecessary();
        return ((ComboObjData)(this.results[0]));
      }
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
  public delegate void GetObjIdLastValidRecCompletedEventHandler(object sender, GetObjIdLastValidRecCompletedEventArgs e);

  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public class GetObjIdLastValidRecCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    internal GetObjIdLastValidRecCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
        base(exception, cancelled, userState) {
      this.results = results;
    }
    
    public ComboGpsPosData Result {
      get {
        this.RaiseExceptionIfNecessary();
        return ((ComboGpsPosData)(this.results[0]));
      }
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public class GetCompanyEventsDefsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    internal GetCompanyEventsDefsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
        base(exception, cancelled, userState) {
      this.results = results;
    }
    
    public ComboEventDefData[] Result {
      get {
        this.RaiseExceptionIfNecessary();
        return ((ComboEventDefData[])(this.results[0]));
      }
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
  public delegate void GetObjIdZoneEventDefsCompletedEventHandler(object sender, GetObjIdZoneEventDefsCompletedEventArgs e);

  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public class GetObjIdZoneEventDefsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    internal GetObjIdZoneEventDefsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
        base(exception, cancelled, userState) {
      this.results = results;
    }
    
    public ComboEventDefData[] Result {
      get {
        this.RaiseExceptionIfNecessary();
        return ((ComboEventDefData[])(this.results[0]));
      }
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
  public delegate void GetCompanyZonesDefsCompletedEventHandler(object sender, GetCompanyZonesDefsCompletedEventArgs e);

  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public class GetCompanyZonesDefsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    internal GetCompanyZonesDefsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
        base(exception, cancelled, userState) {
      this.results = results;
    }
    
    public ComboEventDefData[] Result {
      get {
        this.RaiseExceptionIfNecessary();
        return ((ComboEventDefData[])(this.results[0]));
      }
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
  public delegate void GetObjIdEventDefsCompletedEventHandler(object sender, GetObjIdEventDefsCompletedEventArgs e);

  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public class GetObjIdEventDefsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    internal GetObjIdEventDefsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
        base(exception, cancelled, userState) {
      this.results = results;
    }
    
    public ComboEventDefData[] Result {
      get {
        this.RaiseExceptionIfNecessary();
        return ((ComboEventDefData[])(this.results[0]));
      }
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
  public delegate void GetGroupNamesCompletedEventHandler(object sender, GetGroupNamesCompletedEventArgs e);

  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public class GetGroupNamesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    internal GetGroupNamesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
        base(exception, cancelled, userState) {
      this.results = results;
    }
    
    public string[] Result {
      get {
        this.RaiseExceptionIfNecessary();
        return ((string[])(this.results[0]));
      }
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
  public delegate void GetObjIdAlarmsCompletedEventHandler(object sender, GetObjIdAlarmsCompletedEventArgs e);

  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public class GetObjIdAlarmsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    internal GetObjIdAlarmsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
        base(exception, cancelled, userState) {
      this.results = results;
    }
    
    public ComboGpsPosData[] Result {
      get {
        this.RaiseExceptionIfNecessary();
        return ((ComboGpsPosData[])(this.results[0]));
      }
    }
  }
}
namespace Dalmevio {

  using System;
  using System.Collections;
  using System.Text;
  using System.Runtime.InteropServices;

  /// <summary>
  ///The COM-interface
  /// </summary>
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  [Guid("AFAE6307-805A-4edf-979F-5BD656BA590F")]
  public interface  IDalmevio
  {
    /// <summary>
    /// Last error
    /// </summary>
    /// <returns>Error description</returns>
    [ DispId( 1 ) ]
    string  GetLastError();
    /// <summary>
    /// Sets webservice user
    /// </summary>
    /// <param name="_user">User name</param>
    [ DispId( 2 ) ]
    void SetUser(string _user);
    /// <summary>
    /// Sets password
    /// </summary>
    /// <param name="_passwd">Password</param>
    [ DispId( 3 ) ]
    void SetPassword(string _passwd);
    /// <summary>
    /// Sets company (login)
    /// </summary>
    /// <param name="_company">Company login</param>
    [ DispId( 4 ) ]
    void SetCompany(string _company);
    /// <summary>
    /// Loads event definitions for all objects on globalcash
    /// </summary>
    /// <returns>Number of definitions loaded, -1 in case of error</returns>
    [ DispId( 5 ) ]
    int GetCompanyEventsDefs();
    /// <summary>
    /// Loads list of object id of all objects assigned with company
    /// </summary>
    /// <returns>Number of object or -1 in case of error</returns>
    [ DispId( 6 ) ]
    int GetCompanyObjIds();
    /// <summary>
    /// Go to next company object in list if any.
    /// </summary>
    /// <returns>True if moved successful.</returns>
    [ DispId( 7 ) ]
    bool IsNextCompanyObjectId();
    /// <summary>
    /// Gets next company object in list
    /// </summary>
    /// <returns>Next object id. Before you have to call IsNextCompanyObjectId</returns>
    [ DispId( 8 ) ]
    long GetNextCompanyObjectId();
    /// <summary>
    /// Gets name of object of specified id
    /// </summary>
    /// <param name="objId">Object id</param>
    /// <returns>GroupName;ObjId;ObjName in case of success. String.empty in case of failure.
    ///Group names separated with : if more then one</returns>
    [ DispId( 9 ) ]
    string GetObjIdName(long objId);
    /// <summary>
    /// Gets last valid GPS position of specified by objId object
    /// </summary>
    /// <param name="objId">Object id</param>
    /// <returns>RecId;ObjId;GpsTime;GpsSatNum;GpsDir;GpsSpeed;GpsStatus;GpsLong;GpsLat;
    ///SensorBin;AlarmState in case of success.String.empty in case of failure</returns>
    [ DispId( 10 ) ]
    string GetObjIdLastValidRec(long objId);
    /// <summary>
    /// Loads global cash event definitions
    /// </summary>
    /// <returns>Number of definitions loaded.</returns>
    [ DispId( 11 ) ]
    int GetCompanyEventsDef();
    /// <summary>
    /// Loads custom object event definitions
    /// </summary>
    /// <param name="objId">Object id</param>
    /// <returns>Number of definitions or 0 in case of failure</returns>
    [ DispId( 12 ) ]
    int GetObjIdEventDefs(long objId);
    /// <summary>
    /// Loads all zones defined in global cash
    /// </summary>
    /// <returns>Number of zones loaded</returns>
    [ DispId( 13 ) ]
    int GetCompanyZonesDefs();
    /// <summary>
    /// Go to next event in the list of definitions
    /// </summary>
    /// <returns>True if there is next event in the list</returns>
    [ DispId( 14 ) ]
    bool IsNextEventDef();
    /// <summary>
    /// Gets next event definition
    /// </summary>
    /// <returns>One line of definition</returns>
    [ DispId( 15 ) ]
    string GetNextEventDef();
    /// <summary>
    /// Loads zone definitions for given object
    /// </summary>
    /// <param name="objId">Objectid</param>
    /// <returns>Number of given definitions</returns>
    [ DispId( 16 ) ]
    int GetObjIdZoneEventDefs(long objId);
    /// <summary>
    /// Gets account group names
    /// </summary>
    /// <returns>Number of group names</returns>
    [ DispId( 17 ) ]
    int GetGroupNames();
    /// <summary>
    /// Information if there is next element in group name list
    /// </summary>
    /// <returns>True if there is next element in group name list</returns>
    [ DispId( 18 ) ]
    bool IsNextGroupName();
    /// <summary>
    /// Gets next group name in the list
    /// </summary>
    /// <returns>Group name</returns>
    [ DispId( 19 ) ]
    string GetNextGroupName();
    /// <summary>
    /// Gets zone events for specified object
    /// </summary>
    /// <param name="recId">Id of database record with data newer then recId. If recId is zero
    ///or less then first record ie. 1</param>
    /// <param name="objId">Object id</param>
    /// <returns>Number of events for this object</returns>
    [ DispId( 20 ) ]
    int GetObjIdZoneEvents(long recId, long objId);
    /// <summary>
    /// Gets all events for specific object
    /// </summary>
    /// <param name="recId">Id of database record to be newer then given (for first time for object
    ///use 1)</param>
    /// <param name="objId">Object id</param>
    /// <returns>Number of records downloaded.</returns>
    [ DispId( 21 ) ]
    int GetObjIdEvents(long recId, long objId);
    /// <summary>
    /// Moves to next event
    /// </summary>
    /// <returns>True if there is next event data in the list</returns>
    [ DispId( 22 ) ]
    bool IsNextEvent();
    /// <summary>
    /// Gets next event data in the list
    /// </summary>
    /// <returns>Event definition data</returns>
    [ DispId( 23 ) ]
    string GetNextEvent();
    /// <summary>
    /// Gets alarms for specified object
    /// </summary>
    /// <param name="recId">Record id of data in database, for first time one.</param>
    /// <param name="objId">Object id</param>
    /// <returns>Number of alarms loaded</returns>
    [ DispId( 24 ) ]
    int GetObjIdAlarms(long recId, long objId);
    /// <summary>
    /// Moves to next alarm
    /// </summary>
    /// <returns>True if there is next alarm in the list</returns>
    [ DispId( 25 ) ]
    bool IsNextAlarm();
    /// <summary>
    /// Gets next alarm
    /// </summary>
    /// <returns>Alarm data</returns>
    [ DispId( 26 ) ]
    string GetNextAlarm();
  }
    
  /// <summary>
  /// Accessible from COM. Provides methods to call web service of dalmevio.com and proceeds
  ///  data to be accessible directly from any language of COM.
  /// </summary>
	public class Dalmevio : IDalmevio
	{
    private dalmevio.Service keraService;
    string user;
    string password;
    string company;
    string[] groupNames;
    //last error messages
    private string lastError = string.Empty;
    //list with event definitions
    private ArrayList eventsDefsList = new ArrayList();
    private IEnumerator eventsDefsListEnum = null;
    //list of object id associated with company
    private ArrayList objIdList = new ArrayList();
    private IEnumerator objIdListEnum = null;
    //list of events or zones definitions
    private ArrayList defList = new ArrayList();
    private IEnumerator defListEnum = null;
    //enumerator for group name list
    private IEnumerator groupNamesEnum = null;
    //list with late events
    private ArrayList eventsList = new ArrayList();
    private IEnumerator eventsListEnum = null;
    //list of late alarms
    private ArrayList alarmsList = new ArrayList();
    private IEnumerator alarmsListEnum = null;

    /// <summary>
    /// Sets last error message. Called internaly by funtions which failed.
    /// </summary>
    /// <param name="message">Error message</param>
    private void SetLastError(string message)
    {
      lastError = message;
    }

    /// <summary>
    /// Gets last error mesage. Messages are automaticaly overwritten. Last error means always
    /// last error
    /// </summary>
    /// <returns>Error message</returns>
    public string GetLastError()
    {
      string last_error = lastError;
      lastError = string.Empty;
      return last_error;
    }

    /// <summary>
    /// Sets user name of webservice user. Only sets string, not verifies.
    /// </summary>
    /// <param name="_user">A user name. Must not be empty.</param>
    public void SetUser(string _user)
    {
      user = _user;
    }

    /// <summary>
    /// Sets password of webservice user. Only sets string, not verifies.
    /// </summary>
    /// <param name="_passwd">A password. Must be longer then 2 characters</param>
    public void SetPassword(string _passwd)
    {
      password = _passwd;
    }
    
    /// <summary>
    /// Sets login of the company. Only sets string, not verifies
    /// </summary>
    /// <param name="_company">A company login</param>
    public void SetCompany(string _company)
    {
      company = _company;
    }

    /// <summary>
    /// Initializes new instance. Afterwards user, password and company have to be set
    /// </summary>
    public Dalmevio()
		{
      keraService = new dalmevio.Service();
		}
    
    /// <summary>
    /// Loads event definitions for specified company.
    /// GloablCash
    /// Sets lastError if failed
    /// </summary>
    /// <returns>Number of definitions loaded (IsNextEventDef/GetNextEventDef), -1 if failed</returns>
    public int GetCompanyEventsDefs()
    {
      defList.Clear();
      dalmevio.ComboEventDefData[] result = null;
      try
      {
        result = keraService.GetCompanyEventsDefs(company, user, password);
        foreach (dalmevio.ComboEventDefData data in result)
          defList.Add(ProcessDefsData(data));
        defListEnum = defList.GetEnumerator();
      }
      catch (Exception ex)
      {
        lastError = ex.Message;
        return -1;
      }
      return defList.Count;
    }
    
    /// <summary>
    /// Loads list of all object for selected company. Should be called firts to obtain
    /// valid list of object id.
    /// </summary>
    /// <returns>Number of objects or -1 in case of error</returns>
    public int GetCompanyObjIds()
    {
      objIdList.Clear();
      try
      {
        long[] result = keraService.GetCompanyObjIds(company, user, password);
        foreach (long id in result)
        {
          objIdList.Add(id);
        }
        objIdListEnum = objIdList.GetEnumerator();
        objIdListEnum.Reset();
        return objIdList.Count;
      }
      catch (Exception ex)
      {
        SetLastError(ex.Message);
        return -1;
      }
    }
    
    /// <summary>
    /// Proceeds next existing element
    /// </summary>
    /// <returns>True if element exiets</returns>
    public bool IsNextCompanyObjectId()
    {
      try
      {
        return objIdListEnum.MoveNext();
      }
      catch (Exception ex)
      {
        SetLastError(ex.Message);
        return false;
      }
    }
    
    /// <summary>
    /// Gets next object id see sample programs
    /// </summary>
    /// <returns>Object id or -1 in case of error</returns>
    public long GetNextCompanyObjectId()
    {
      try
      {
        return (long)objIdListEnum.Current;
      }
      catch (Exception ex)
      {
        SetLastError(ex.Message);
        return -1;
      }
    }

    /// <summary>
    /// Proceeds the data and sets it to the string
    /// </summary>
    /// <param name="data">Parameter as in webservice</param>
    /// <returns>The string as described in GetObjIdName</returns>
    private string ProcessObjName(dalmevio.ComboObjData data)
    {
      StringBuilder builder = new StringBuilder();
      builder.Append(data.GroupName);
      builder.Append(';');
      builder.Append(data.ObjId);
      builder.Append(';');
      builder.Append(data.ObjName);
      return builder.ToString();
    }
    
    /// <summary>
    /// Gets name of the object specified by objId after successfull call to GetCompanyObjIds
    /// </summary>
    /// <param name="objId">Object id</param>
    /// <returns>A string containing GroupName;ObjId;ObjName if succeded. Else returns
    ///an empty string and sets LastError.</returns>
    public string GetObjIdName(long objId)
    {
      try
      {
        return ProcessObjName(keraService.GetObjIdName(company, user, password, objId));
      }
      catch (Exception ex)
      {
        SetLastError(ex.Message);
        return string.Empty;
      }
    }

    public string GetObjIdLastValidRec(long objId)
    {
      try
      {
        return ProcessPosition(keraService.GetObjIdLastValidRec(company, user, password, objId), objId);
      }
      catch (Exception)
      {
        return string.Empty;
      }
    }

    private string ProcessPosition(dalmevio.ComboGpsPosData pos, long objId)
    {
      StringBuilder builder = new StringBuilder();
      builder.Append(pos.RecId);
      builder.Append(';');
      builder.Append(objId);
      builder.Append(';');
      builder.Append(pos.GpsTime);
      builder.Append(';');
      builder.Append(pos.GpsSatNum);
      builder.Append(';');
      builder.Append(pos.GpsDir);
      builder.Append(';');
      builder.Append(pos.GpsSpeed);
      builder.Append(';');
      builder.Append(pos.GpsStatus);
      builder.Append(';');
      builder.Append(pos.GpsLongitude);
      builder.Append(';');
      builder.Append(pos.GpsLatitude);
      builder.Append(';');
      builder.Append(pos.SensorBin);
      builder.Append(';');
      builder.Append(pos.AlarmState);
      return builder.ToString();
    }

    /// <summary>
    /// Private method to change response from the webservice to the string
    /// </summary>
    /// <param name="data">Service resonse</param>
    /// <returns>A string representing the data</returns>
    private string ProcessDefsData(dalmevio.ComboEventDefData data)
    {
      StringBuilder builder = new StringBuilder();
      builder.Append(data.EventObjId);
      builder.Append(';');
      builder.Append(data.EventGroupId);
      builder.Append(';');
      builder.Append(data.EventCompanyId);
      builder.Append(';');
      builder.Append(data.EventType);
      builder.Append(';');
      builder.Append(data.EventAction);
      builder.Append(';');
      builder.Append(data.EventLongitude);
      builder.Append(';');
      builder.Append(data.EventLatitude);
      builder.Append(';');
      builder.Append(data.EventIdent);
      builder.Append(';');
      builder.Append(data.EventSpeed);
      builder.Append(';');
      builder.Append(data.EventDist);
      builder.Append(';');
      builder.Append(data.EventSensorBin);
      builder.Append(';');
      builder.Append(data.EventName);
      builder.Append(';');
      builder.Append(data.EventNote);
      builder.Append(';');
      return builder.ToString();
    }
    
    /// <summary>
    /// Loads zone definitions for given object.
    /// </summary>
    /// <param name="objId">Object id</param>
    /// <returns>Number of definitions or zero in case of failure</returns>
    public int GetObjIdZoneEventDefs(long objId)
    {
      defList.Clear();
      try
      {
        dalmevio.ComboEventDefData[] result = keraService.GetObjIdZoneEventDefs
          (company, user, password, objId);
        foreach (dalmevio.ComboEventDefData data in result)
        {
          defList.Add(ProcessDefsData(data));
        }
        defListEnum = defList.GetEnumerator();
        defListEnum.Reset();
        return defList.Count;
      }
      catch (Exception ex)
      {
        SetLastError(ex.Message);
        return 0;
      }
    }
    
    public bool IsNextEventDef()
    {
      try
      {
        return defListEnum.MoveNext();
      }
      catch (Exception ex)
      {
        SetLastError(ex.Message);
        return false;
      }
    }

    public string GetNextEventDef()
    {
      try
      {
        return (string)defListEnum.Current;
      }
      catch (Exception ex)
      {
        SetLastError(ex.Message);
        return string.Empty;
      }
    }

    /// <summary>
    /// Loads all zone definitions of global cash.
    /// </summary>
    /// <returns>Number of definitions</returns>
    public int GetCompanyZonesDefs()
    {
      defList.Clear();
      dalmevio.ComboEventDefData[] result;
      try
      {
        result = keraService.GetCompanyZonesDefs(company, user, password);
        foreach (dalmevio.ComboEventDefData data in result)
        {
          defList.Add(ProcessDefsData(data));
        }
        defListEnum = defList.GetEnumerator();
        defListEnum.Reset();
        return defList.Count;
      }
      catch (Exception ex)
      {
        SetLastError(ex.Message);
        return 0;
      }
    }

    /// <summary>
    /// Gets custom user defined events for object
    /// </summary>
    /// <param name="objId">Object id</param>
    /// <returns>Definitions or 0 if not</returns>
    public int GetObjIdEventDefs(long objId)
    {
      defList.Clear();
      try
      {
        dalmevio.ComboEventDefData[] data = keraService.GetObjIdEventDefs(company, user,
          password, objId);
        foreach (dalmevio.ComboEventDefData result in data)
        {
          defList.Add(ProcessDefsData(result));
        }
        defListEnum = defList.GetEnumerator();
        defListEnum.Reset();
        return defList.Count;
      }
      catch (Exception ex)
      {
        SetLastError(ex.Message);
        return 0;
      }
    }
    
    /// <summary>
    /// Loads global cash event definitions
    /// </summary>
    /// <returns>Number of definitions loaded.</returns>
    public int GetCompanyEventsDef()
    {
      defList.Clear();
      dalmevio.ComboEventDefData[] result = null;
      try
      {
        result = keraService.GetCompanyEventsDefs(company, user, password);
        foreach (dalmevio.ComboEventDefData data in result)
        {
          defList.Add(ProcessDefsData(data));
        }
        defListEnum = defList.GetEnumerator();
        defListEnum.Reset();
        return defList.Count;
      }
      catch (Exception ex)
      {
        SetLastError(ex.Message);
        return 0;
      }
    }
    
    /// <summary>
    /// Loads group name of logged company
    /// </summary>
    /// <returns>Number of group names</returns>
    public int GetGroupNames()
    {
      try
      {
        groupNames = keraService.GetGroupNames(company, user, password);
        groupNamesEnum = groupNames.GetEnumerator();
        groupNamesEnum.Reset();
        return groupNames.Length;
      }
      catch (Exception ex)
      {
        SetLastError(ex.Message);
        return 0;
      }
    }

    /// <summary>
    /// Information about existing next group name element
    /// </summary>
    /// <returns>True if exists</returns>
    public bool  IsNextGroupName()
    {
      try
      {
        return groupNamesEnum.MoveNext();
      }
      catch (Exception ex)
      {
        SetLastError(ex.Message);
        return false;
      }
    }
    
    /// <summary>
    /// Gets next group name
    /// </summary>
    /// <returns>Group name</returns>
    public string GetNextGroupName()
    {
      try
      {
        return (string)groupNamesEnum.Current;
      }
      catch (Exception ex)
      {
        SetLastError(ex.Message);
        return string.Empty;
      }
    }
    
    /// <summary>
    /// Providess response from the webservice data to makes it a string
    /// </summary>
    /// <param name="data">Response from the connection</param>
    /// <returns>A representing string of the data</returns>
    private string ProcessEventData(dalmevio.ComboEventData data)
    {
      StringBuilder builder = new StringBuilder();
      builder.Append(data.RecId);
      builder.Append(';');
      builder.Append(data.ObjId);
      builder.Append(';');
      builder.Append(data.EventTime);
      builder.Append(';');
      builder.Append(data.GpsLongitude);
      builder.Append(';');
      builder.Append(data.GpsLatitude);
      builder.Append(';');
      builder.Append(data.GpsSpeed);
      builder.Append(';');
      builder.Append(data.SensorBin);
      builder.Append(';');
      builder.Append(data.EventObjId);
      builder.Append(';');
      builder.Append(data.EventGroupId);
      builder.Append(';');
      builder.Append(data.EventCompanyId);
      builder.Append(';');
      builder.Append(data.EventType);
      builder.Append(';');
      builder.Append(data.EventAction);
      builder.Append(';');
      builder.Append(data.EventLongitude);
      builder.Append(';');
      builder.Append(data.EventLatitude);
      builder.Append(';');
      builder.Append(data.EventIdent);
      builder.Append(';');
      builder.Append(data.EventSpeed);
      builder.Append(';');
      builder.Append(data.EventDist);
      builder.Append(';');
      builder.Append(data.EventSensorBin);
      builder.Append(';');
      builder.Append(data.EventName);
      builder.Append(';');
      builder.Append(data.EventNote);
      builder.Append(';');
      return builder.ToString();
    }

    /// <summary>
    /// Gets all late zone events for specified object.
    /// </summary>
    /// <param name="recId">Id of database record. All records less or equal are not taken.</param>
    /// <param name="objId">Object id</param>
    /// <returns>Number of data in internal list of data to be proceeded.</returns>
    public int GetObjIdZoneEvents(long recId, long objId)
    {
      eventsList.Clear();
      try
      {
        dalmevio.ComboEventData[] data = keraService.GetObjIdZoneEvents(company, user,
          password, objId, recId);
        foreach (dalmevio.ComboEventData result in data)
        {
          eventsList.Add(ProcessEventData(result));
        }
        eventsListEnum = eventsList.GetEnumerator();
        eventsListEnum.Reset();
        return eventsList.Count;
      }
      catch (Exception ex)
      {
        SetLastError(ex.Message);
        return 0;
      }
    }
    
    /// <summary>
    /// Gets all late events of specified object. Regardless of type of event.
    /// </summary>
    /// <param name="recId">Database record id of the data. All records less or equal of this id
    ///are not taken.</param>
    /// <param name="objId">Object id</param>
    /// <returns>Number of data records to be proceed by enumerator</returns>
    public int GetObjIdEvents(long recId, long objId)
    {
      eventsList.Clear();
      try
      {
        dalmevio.ComboEventData[] data = keraService.GetObjIdEvents(company, user,
          password, objId, recId);
        foreach (dalmevio.ComboEventData result in data)
        {
          eventsList.Add(ProcessEventData(result));
        }
        eventsListEnum = eventsList.GetEnumerator();
        eventsListEnum.Reset();
        return eventsList.Count;
      }
      catch (Exception ex)
      {
        SetLastError(ex.Message);
        return 0;
      }
    }
    
    /// <summary>
    /// Go to next list element
    /// </summary>
    /// <returns>True if exists next data in list</returns>
    public bool IsNextEvent()
    {
      try
      {
        return eventsListEnum.MoveNext();
      }
      catch (Exception ex)
      {
        SetLastError(ex.Message);
        return false;
      }
    }

    /// <summary>
    /// Gets current event data row from list
    /// </summary>
    /// <returns>Respective event data row </returns>
    public string GetNextEvent()
    {
      try
      {
        return (string)eventsListEnum.Current;
      }
      catch (Exception ex)
      {
        SetLastError(ex.Message);
        return string.Empty;
      }
    }
    
    /// <summary>
    /// Gets all alarms of specified object
    /// </summary>
    /// <param name="recId">Database record id of the data. Must be still unext</param>
    /// <param name="objId">Object id</param>
    /// <returns>Number of alarms from list to be proceed in IsNextAlarm/GetNextAlarm</returns>
    public int GetObjIdAlarms(long recId, long objId)
    {
      alarmsList.Clear();
      try
      {
        dalmevio.ComboGpsPosData[] data = keraService.GetObjIdAlarms(company, user,
          password, objId, recId);
        foreach (dalmevio.ComboGpsPosData result in data)
        {
          alarmsList.Add(ProcessPosition(result, objId));
        }
        alarmsListEnum = alarmsList.GetEnumerator();
        alarmsListEnum.Reset();
        return alarmsList.Count;
      }
      catch (Exception ex)
      {
        SetLastError(ex.Message);
        return 0;
      }
    }
    
    /// <summary>
    /// Checks if next element exists
    /// </summary>
    /// <returns>True if exists</returns>
    public bool IsNextAlarm()
    {
      try
      {
        return alarmsListEnum.MoveNext();
      }
      catch (Exception ex)
      {
        SetLastError(ex.Message);
        return false;
      }
    }
    
    /// <summary>
    /// Gets next alarm data from list
    /// </summary>
    /// <returns>Alarm data</returns>
    public string GetNextAlarm()
    {
      try
      {
        return (string)alarmsListEnum.Current;
      }
      catch (Exception ex)
      {
        SetLastError(ex.Message);
        return string.Empty;
      }
    }
	}
}
