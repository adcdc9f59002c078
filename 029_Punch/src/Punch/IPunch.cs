// The interface of Punch.Punch that its host programs against: every public instance method of the facade.
namespace Punch
{
    /// <summary>
    /// Every member takes and returns only strings, bools, ints, floats or nothing. The arrays,
    /// DateTime fields and nested request objects of the web-reference proxies therefore never
    /// appear in this contract. List results are exposed instead as a bool-returning fetch followed
    /// by IsNext/GetNext string members.
    /// </summary>
    public interface IPunch
    {
        void Initialize(string user, string password, string customer);
        /// <summary>
        /// Most members report success only as a bool, with no out parameter or error type in their
        /// signatures; this is the one member named for error text.
        /// </summary>
        string GetLastError();
        /// <summary>
        /// The parameters mirror the MessageData fields terminalId, subject, body, needreply and
        /// id. It takes a single terminal, while the sendMessage request carries a terminalIds
        /// array.
        /// </summary>
        bool SendMessage(string termId, string subject, string body, bool replyNeeded, string id);
        bool GetMessages();
        bool GetMessagesByMark(string timestamp);
        bool IsNextMessage();
        string GetNextMessage();
        bool IsMoreMessages();
        int GetMessagesCount();
        string GetLastMessageMark();
        /// <summary>
        /// Same shape as SendMessage plus type, which matches the extra messagetype field of
        /// StructuredMessageData.
        /// </summary>
        bool SendStructuredMessage(string termId, string subject, string body, bool replyNeeded, string id, string type);
        bool GetStructuredMessages();
        bool GetStructuredMessagesByMark(string timestamp);
        bool IsNextStructuredMessage();
        string GetNextStructuredMessage();
        bool IsMoreStructuredMessages();
        int GetStructuredMessagesCount();
        string GetLastStructuredMessageMark();
        bool GetMessagesStatuses();
        bool GetMessagesStatusesByMark(string mark);
        bool IsNextMessageStatus();
        string GetNextmessageStatus();
        string GetLastMessageStatusMark();
        bool PollTraces();
        bool PollTracesByMark(string mark);
        /// <summary>
        /// Unlike PollTracesByMark, this returns a string instead of a bool.
        /// </summary>
        string PollTracesByMarkSingleCall(string mark);
        bool IsNextTrace();
        string GetNextTrace();
        string GetLastPollTracesMark();
        bool PollFiles();
        bool PollFilesByMark(string mark);
        /// <summary>
        /// The files proxy delivers content as a byte[] decoded from base64Binary. The destination
        /// here is split into separate path and name strings.
        /// </summary>
        bool DownloadFileByName(string srcName, string dstPath, string dstName);
        bool DownloadLastFile(string dstPath, string dstName);
        bool IsNextFileData();
        string GetNextFileData();
        string GetLastFilesMark();
        string GetLastFileName();
        /// <summary>
        /// Takes a single xml string, while the createTasks request carries a TaskData array.
        /// </summary>
        bool CreateTask(string xml);
        bool UpdateTask(string xml, string terminalId);
        bool AssignTask(string taskId, string terminalId);
        bool DeployTasks(string taskId);
        /// <summary>
        /// The planning requests carry ids as a string[] taskIds, while this member and RemoveTasks
        /// take them as one string.
        /// </summary>
        bool UnassignTasks(string taksIds);
        bool RemoveTasks(string taskIds);
        /// <summary>
        /// Returns a string, although findTaskResponse carries a TaskData object.
        /// </summary>
        string FindTask(string taskId);
        bool OrderTasks(string taskIds, string terminalId);
        bool QueryTerminal(string terminalId);
        bool IsNextTaskStateData();
        string GetNextTaskStateData();
        bool CreateContact(string adres, string telefon);
        void SetTestMode(bool NewValue);
        void SetSpyFilePath(string path);
        /// <summary>
        /// Longitude comes first here, whereas CoordinateData declares latitude first and holds
        /// decimal rather than float.
        /// </summary>
        void AddToRevGeocode(float lon, float lat);
        void ClearPositionsToRevGeocode();
        string RevGeocodeAll();
        string RevGeoCode(float lon, float lat);
        bool GetInstructionSet();
        string GetNextInstruction();
        /// <summary>
        /// These three each return one string, while the customer proxy returns DriverData,
        /// UnitData and ExternalDeviceData arrays.
        /// </summary>
        string GetDrivers();
        string GetUnits();
        string GetExternalDevices();
    }
}
