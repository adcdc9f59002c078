/*
 * Holds a report response's header fields and answers, and renders them as an XML document. Each
 * read of xml builds a new document from the current values, so changes made after one read show
 * up in the next. The constructor sets the three dates to DateTime.MinValue, which getXML treats
 * as unset. Only answers that have options reach the XML.
 */
using System;

using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Collections.Generic;
using System.Xml;
using System.Security.Authentication;

using Galvedex;

namespace FenmeDor
{
  #region: ReportResponse
  public class ReportResponse
  {

    #region: idXxx
    /// <summary>
    /// placeId has no field of its own and reads and writes the id of this object.
    /// </summary>
    private OrderTaskCargoId m_PlaceId = new OrderTaskCargoId(0, 0, 0, 0);

    public string id { get; set; }
    public string version { get; set; }
    public string description { get; set; }
    
    public string recId { get; set; }
    public string rec_id_ext { get; set; }

    public string placeId { get { return m_PlaceId.id; } set { m_PlaceId.id = value; } }

    public string extOrderId { get; set; } 
    public string extTaskId { get; set; }
    public string extCargoId { get; set; }
    public string vehId { get; set; }
    public string traId { get; set; }
    public string drvId { get; set; }
    public string codrvId { get; set; }
    public string lkm1 { get; set; }
    public string lkm2 { get; set; } 
    public DateTime dt1 { get;  set; }
    public DateTime dt2 { get; set; }
    public DateTime dtModify { get; set; }
    public string lat { get; set; }
    public string lon { get; set; }
    public string fla { get; set; } 
    public string tfu { get; set; }
    public string fuel { get; set; }
    public string tacho { get; set; }  
    public string speed { get; set; }
    public string driver { get; set; }
    public string codriver { get; set; }
    public string pos_country { get; set; }
    public string trailer { get; set; }
    public string trailer_ext { get; set; }
    #endregion

    public List<ReportAnswer> answers { get; private set; }

    /// <summary>
    /// Not cached: each access calls getXML and returns a fresh XmlDocument.
    /// </summary>
    public XmlDocument xml { get { return getXML();  } }

    public ReportResponse(string _recId = null, string _id = null, string _version = null, string _description = null)
    {
      answers = new List<ReportAnswer>();

      recId = _recId;

      id = _id; 
      version = _version; 
      description = _description;
      
      dt1 = DateTime.MinValue;
      dt2 = DateTime.MinValue;
      dtModify = DateTime.MinValue;
    }

    private XmlDocument getXML()
    {
      XmlDocument reportXML = new XmlDocument();
      // Parsing a fixed text gives the document its declaration and an empty Report root element
      // to fill with attributes.
      reportXML.LoadXml(@"<?xml version=""1.0"" encoding=""utf-16""?>
<Report />");
      XmlNode rep = reportXML.DocumentElement
        .SetAttrValue("id", id, true)
        .SetAttrValue("version", version, true)
        .SetAttrValue("description", description, true)
        .SetAttrValue("rec_id", recId, true)
        .SetAttrValue("rec_id_ext", rec_id_ext, true)
        .SetAttrValue("place_id", placeId, true)
        .SetAttrValue("veh_id", vehId, true)
        .SetAttrValue("tra_id", traId, true)
        .SetAttrValue("drv_id", drvId, true)
        .SetAttrValue("codrv_id", codrvId, true)
        .SetAttrValue("lkm1", lkm1, true)
        .SetAttrValue("lkm2", lkm2, true)
        .SetAttrValue("lat", lat, true)
        .SetAttrValue("lon", lon, true)
        .SetAttrValue("fla", fla, true)
        .SetAttrValue("tfu", tfu, true)
        .SetAttrValue("fuel", fuel, true)
        .SetAttrValue("tacho", tacho, true)
        .SetAttrValue("speed", speed, true)
        .SetAttrValue("driver", driver, true)
        .SetAttrValue("codriver", codriver, true)
        .SetAttrValue("pos_country", pos_country, true)
        .SetAttrValue("trailer", trailer, true)
        .SetAttrValue("trailer_ext", trailer_ext, true)
        .SetAttrValue("ext_order_id", extOrderId, true)
        .SetAttrValue("ext_task_id", extTaskId, true)
        .SetAttrValue("ext_cargo_id", extCargoId, true)
        ;

      // Dates left at MinValue are skipped, so an unset dt1, dt2 or dtModify produces no attribute
      // at all.
      if (dt1 > DateTime.MinValue)
        rep.SetAttrValue("dt1", dt1.ToStdString(true), true);

      if (dt2 > DateTime.MinValue)
        rep.SetAttrValue("dt2", dt2.ToStdString(true), true);

      if (dtModify > DateTime.MinValue)
        rep.SetAttrValue("dtModify", dtModify.ToStdString(true), true);
      
      for (int i = 0; i < answers.Count; i++)
      {
        ReportAnswer ans = answers[i];
        
        // An answer with no options produces no Answer element.
        if (ans.options.Count < 1)
          continue;

        XmlNode ansXML = rep.AppendChild(reportXML.CreateElement("Answer"));
        
        ansXML.SetAttrValue("question", ans.questionId, true);
        
        for (int n=0; n<ans.options.Count; n++)
        {
          ReportOption opt = ans.options[n];
          // Each option becomes one Value child. Example: an answer to question q1 with option o1
          // and text "yes" renders as an Answer with question="q1" holding a Value with
          // option="o1" and value="yes".
          ansXML.AppendChild(reportXML.CreateElement("Value")).SetAttrValue("option", opt.id, true).SetAttrValue("value", opt.text, true);        
        }
      }

      return reportXML;
    }

  }
  #endregion

  #region: ReportAnswer
  public class ReportAnswer
  {
    public string questionId { get; set; }

    /// <summary>
    /// ordinal is kept on the answer, but getXML does not write it; answers are emitted in list
    /// order.
    /// </summary>
    public int ordinal { get; set; }
    
    public List<ReportOption> options { get; private set; }

    public ReportAnswer(string _questionId = null, int _ordinal = 0)
    {
      options = new List<ReportOption>();
      
      questionId = _questionId;
      
      ordinal = _ordinal;
    }
  }
  #endregion

  #region: ReportOption
  public class ReportOption
  {
    public string id { get; set; }
    public string text { get; set; }
    
    public ReportOption(string _id = null, string _text = null)
    {
      id = _id;
      text = _text;
    }
  }
  #endregion

}//namespace FenmeDor
