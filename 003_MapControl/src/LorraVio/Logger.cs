/*
 * Appends log lines to a per-day file in a TEMP folder beside the executable's folder. Nothing is
 * written until init is called with enabled true. Every public method passes through AddToLog,
 * which holds one lock while it builds the line and reopens the file to append it. Comment entries
 * are written bare, while the others get a timestamp, a level and an optional context tag.
 */
using System.IO;
using System.Text;
using System;
using System.Windows.Forms;
namespace LorraVio
{
  public static class Logger
  {
    private enum LogType
    {
      Comment,
      Information,
      Warning,
      Error,
      Exception
    }

    internal static string m_rootPath = Path.GetDirectoryName(Application.ExecutablePath) + @"\";
    internal static bool m_enabled = false;
    internal static int m_userContext = 0;
    private static object lockAddToLog = new object();

    private static void AddToLog(LogType logType, string text, string context = null)
    {
      if (!m_enabled)
        return;
      // The lock keeps the folder check and the file append of concurrent callers from
      // interleaving.
      lock (lockAddToLog)
      {
        // m_rootPath ends in a backslash, so a root of C:\App\ gives C:\App\..\TEMP\, which
        // resolves to C:\TEMP\.
        string logDirPath = "{0}..\\TEMP\\".FormatArgs(m_rootPath);
        if (!Directory.Exists(logDirPath))
        Directory.CreateDirectory(logDirPath);

        DateTime dt = DateTime.Now;
        StringBuilder fullText = new StringBuilder();
        if (logType != LogType.Comment)
        {
          fullText.Append(@"[");
          fullText.Append(dt.ToString("yyyy-MM-dd HH:mm:ss"));
          fullText.Append(@"] [");
          fullText.Append(logType.ToString());
          fullText.Append(@"] ");
          if (!context.IsNullOrEmpty())
          {
            fullText.Append(@"[");
            fullText.Append(context);
          fullText.Append(@"] ");
          }
        }
        fullText.Append(text);
        // The name holds the day and m_userContext, so each user context gets its own file per
        // day.
        using (StreamWriter sw = new StreamWriter("{0}MapControl.{1}.{2}.log".FormatArgs(logDirPath, dt.ToString("yyyyMMdd"), m_userContext), true))
        {
          sw.WriteLine(fullText.ToString());
        }
      }
    }

    public static void init(bool enabled, int userContext = 0)
    {
      m_enabled = enabled;
      m_userContext = userContext;

      if (enabled)
        comment("-----------------------  {0} - Opening the log   -----------------------".FormatArgs(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")));
    }

    public static void comment(string text) =>
      AddToLog(LogType.Comment, text);

    public static void error(string text, string context = null) =>
      AddToLog(LogType.Error, text, context);

    /// <summary>
    /// Only the message is recorded, not the exception type or stack trace.
    /// </summary>
    public static void exception(Exception e, string context = null) =>
      AddToLog(LogType.Exception, e.Message, context);

    public static void information(string text, string context = null) =>
      AddToLog(LogType.Information, text, context);

    public static void warning(string text, string context = null) =>
      AddToLog(LogType.Warning, text, context);
  }
}
