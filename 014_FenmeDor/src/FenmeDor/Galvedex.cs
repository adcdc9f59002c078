/*
 * Models a report definition as questions that belong to a report and own their options, with each
 * option pointing back at its question. It also flattens a question into a lookup record. On
 * options and questions, the next-question and next-report getters return null when the value
 * equals the parent's, so only overrides show through. Reading those getters needs the parent
 * report or question to be set. ReportQuestionInfo copies a question's keys and maps each option's
 * orgId to its id.
 */
using System.Collections.Generic;

namespace FenmeDor
{
  #region: ReportDefQuestion
  public class ReportDefQuestion
  {
    public ReportDefinition report { get; internal set; }

    public string id { get; set; }
    public string text { get; set; }
    public string contentType { get; set; }

    private ReportDefSelectionModel _selectionModel = ReportDefSelectionModel.none;
    public ReportDefSelectionModel selectionModel
    {
      // A question with more than one option and no model assigned reports single selection;
      // otherwise the assigned value applies.
      get { return ((options.Count > 1 && _selectionModel == ReportDefSelectionModel.none) ? ReportDefSelectionModel.single : _selectionModel); }
      set { _selectionModel = value; }
    }
    
    public string nextQuestionId { get; set; }

    private string _nextReportId = null;
    /// <summary>
    /// Example: if report.nextReportId is "R2", a stored "R2" reads back as null and "R3" reads as
    /// "R3"; two nulls also read as null. The getter reads report, so report must not be null here.
    /// </summary>
    public string nextReportId { get { return ((_nextReportId == report.nextReportId) ? null : _nextReportId); } set { _nextReportId = value; } }

    public string orgId { get; set; }

    public List<ReportDefOption> options { get; internal set; }    

    public ReportDefQuestion(ReportDefinition _report, string _id = null, string _text = null, ReportDefSelectionModel? _selectionModel = null, string _nextQuestionId = null, string _nextReportId = null, string _orgId = null)
    {
      // Created first so the selectionModel getter, which counts options, never meets a null list.
      options = new List<ReportDefOption>();

      report = _report; 
      
      id = _id; 
      text = _text;
      
      selectionModel = (_selectionModel ?? ReportDefSelectionModel.none);

      nextQuestionId = _nextQuestionId;
      nextReportId = _nextReportId;
      
      orgId = _orgId;
    }

    public ReportDefOption option(string optionId)
    {
      // Returns the first option whose id matches, or null when none does.
      return options.Find(o => o.id == optionId);
    }

  }
  #endregion

  #region: ReportDefOption
  public class ReportDefOption
  {
    public ReportDefinition report { get { return ((question != null) ? question.report : null); } }
    
    public ReportDefQuestion question { get; private set; }

    public string id { get; set; }
    public string text { get; set; }

    private string _nextQuestionId = null;
    /// <summary>
    /// Returns null when the stored id equals the question's own nextQuestionId, so only an
    /// option-level override is visible; question must not be null when this is read.
    /// </summary>
    public string nextQuestionId { get { return ((_nextQuestionId == question.nextQuestionId) ? null : _nextQuestionId); } set { _nextQuestionId = value; } }
    
    private string _nextReportId = null;
    public string nextReportId { get { return ((_nextReportId == question.nextReportId) ? null : _nextReportId); } set { _nextReportId = value; } }
    
    public string orgId { get; set; }
    
    public ReportDefOption(ReportDefQuestion _question, string _id = null, string _text = null, string _nextQuestionId = null, string _nextReportId = null, string _orgId = null)
    {
      question = _question;
      id = _id; 
      text = _text;
      nextQuestionId = _nextQuestionId;
      nextReportId = _nextReportId;
      orgId = _orgId;
    }
  }
  #endregion

  #region: ReportQuestionInfo
  public class ReportQuestionInfo
  {
    public string id { get; internal set;  }
    public string key { get; internal set;  }
    public string contentType { get; internal set; }
    public ReportDefSelectionModel selectionModel { get; internal set;  }

    #region: optionKeys
    private Dictionary<string, string> m_optionKeys = new Dictionary<string, string>();
    public Dictionary<string, string> optionKeys { get { return m_optionKeys; } }
    #endregion

    #region: ReportQuestionInfo()
    public ReportQuestionInfo(ReportDefQuestion question)
    {
      // A null question gives an info record with null keys, selectionModel none and an empty
      // option map.
      if (question == null)
      {
        id = null; 
        key = null; 
        contentType = null; 
        selectionModel = ReportDefSelectionModel.none;
        return;
      }

      id = question.orgId;
      key = question.id;
      contentType = question.contentType;
      selectionModel = question.selectionModel;

      foreach (var opt in question.options)
      {
        // Options without an orgId are left out of the map; a repeated orgId keeps the id of the
        // last such option.
        if (opt.orgId.IsNullOrEmpty())
          continue;

        m_optionKeys[opt.orgId] = opt.id;
      }
    }
    #endregion
  }
  #endregion
}
