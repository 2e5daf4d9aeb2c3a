namespace IntegratedAPI {
  public partial class RenmefenOnline {
    public partial interface IAsync {
      /// <summary>
      /// Returns a string containing the >version-num and version date.
      /// Returns: "[>client-version-num: "+prg-Version+"] for a version 1.0.123 from 2011-12-31 is: "1.0.123 20111231"
      /// Example: server returns "1.3.331 20140806". Main version 1.3 and revision 331 created 06.08.2014.
      /// </summary>
      System.Threading.Tasks.Task<string> GetServerVersionAsync(ApiClient client, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
      
      /// <summary>
      /// Get the capabilities of the given service
      /// </summary>
      System.Threading.Tasks.Task<Capabilities> GetServiceCapabilitiesAsync(ApiClient client, GetServiceCapabilities input, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
      
      /// <summary>
      /// Create a new session
      /// NOTES ****************
      /// Sessions are automatically, silently, and regularly destroyed. A client must
      /// detect a failure to communicate and recover by creating a new session.
      /// Sessions are considered an optimization, and as such they may be deleted at any time.
      /// A client must always recover and continue operating if its current session goes
      /// away. Failing to do so is a client error.
      /// *********************
      /// </summary>
      System.Threading.Tasks.Task<string> CreateSessionAsync(ApiClient client, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
      
      /// <summary>
      /// Close the session with the given SessionID
      /// </summary>
      System.Threading.Tasks.Task CloseSessionAsync(ApiClient client, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
      
      /// <summary>
      /// Configure this session in advance.
      /// This way the session is prepared when the first normal API call arrives.
      /// On direct connection the settings are applied to the CurentUserSession if there is no SessionID.
      /// </summary>
      System.Threading.Tasks.Task<Settings> ConfigureSettingsAsync(ApiClient client, Settings settings, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
      
      /// <summary>
      /// Authenticate user for the session with the given session-ID.
      /// This must be called before ANY other login relevant function can be called!!!
      /// C&C&ACC&,PW,DBPW is the MD5-string we need, salted with UserStr, UserStr ist the string we transmit to the user,
      /// to know with which Usernumber,Stufe,ClubID we log in.
      /// In the case CliserSer is 0, UserStr is in the form ###,username and C&CaccSer&PW&dbPW is a pure MD5 of the unsalted userpassword.
      /// </summary>
      System.Threading.Tasks.Task<string> GetLoginChallengeAsync(ApiClient client, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
      
      /// <summary>
      /// Can only be called if a session exists.  
      /// </summary>
      System.Threading.Tasks.Task<LoginResult> LoginUserAsync(ApiClient client, LoginUser data, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
      
      /// <summary>
      /// Returns the current section, read from the data- bases "reference tables".
      /// </summary>
      System.Threading.Tasks.Task<CurrentSection> GetCurrentSectionAsync(ApiClient client, GetCurrentSection input, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
      
      /// <summary>
      /// all "delta-tables" are checked for the requested table and lastdelta number.
      /// The highest delta number for each sent results is mentioned in the answer.
      /// </summary>
      System.Threading.Tasks.Task<TableCheckResult> TableCheckAsync(ApiClient client, TableCheck check, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
      
      /// <summary>
      /// Get the changed (new delta-nums) entries from any kind of table, no matter wether it is a "delta-table" or a "reference table".
      /// The highest delta number for each sent results is mentioned in the answer.
      /// </summary>
      System.Threading.Tasks.Task<TableDeltas> GetTableDeltasAsync(ApiClient client, GetTableDeltas PrimKeys, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
      
      /// <summary>
      /// Returns record-sets for a requested array of file-record-IDs.
      /// Each record has an additional field "image" when it is called for pictures !!
      /// </summary>
      System.Threading.Tasks.Task<DownloadInfo> DownloadPicsDocsAsync(ApiClient client, DownloadRequest input, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
      
      /// <summary>
      /// All uploads (Inserts, Deletes, Updates) have to be sent in one array of JSON- objects. (each object with its own command)
      /// Per object they can be be processed OK, or will fail if there is something wrong with the requested operation.
      /// An answer contains the individual report-numbers of each single upload, as well as an empty ResultList, if all uploads succeeded.
      /// </summary>
      System.Threading.Tasks.Task<UpdateResult> SendClientUpdatesAsync(ApiClient client, ClientUpdates input, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
      
      /// <summary>
      /// Get all existing records for a table as a record-set with a field-declaration. (Only "Living Rows".)
      /// The record-set holds next to the field-declaration, all existing records in its "data"-array.
      /// Under "Total_Number_Of_Rows" the number of rows is reported.
      /// </summary>
      System.Threading.Tasks.Task<FullTableData> GetFullTableDataAsync(ApiClient client, GetFullTableData input, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
      
      /// <summary>
      /// This call returns a "ColType_1_String_Value_4096"- error if PendingRQID has any quarantined characters.
      /// Sessions implicity harbor a RQID starting with 1, and counting up along the method-calls till end of session.
      /// So a longer running method-call e.g. ProcessWorkSheet with RQID 17, can be cancelled via a separate thread
      /// with the syntax of this API-method, using RQID 1017 which are thus the 17 normal sent methods and the 1000
      /// for the cancelling below. (17.07.2014)
      /// </summary>
      System.Threading.Tasks.Task CancelPendingRQIDAsync(ApiClient client, string PendingRQID, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
      
      /// <summary>
      /// When Datasync of tables begins, through client or also on server-side, this call can be made by all concerned apps
      /// </summary>
      System.Threading.Tasks.Task<DataSyncSession> BeginDataSyncSessionAsync(ApiClient client, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
      
      /// <summary>
      /// When Datasync of tables ends, through client or also on server-side, this call can be made by all concerned apps
      /// </summary>
      System.Threading.Tasks.Task<DataSyncSession> EndDataSyncSessionAsync(ApiClient client, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
      
      /// <summary>
      /// Get the values of a specific Range/Tree that is covering the specified MCQuad.
      /// Each Item of these Ranges/Trees has a uniqe ID, so that user actions in this area
      /// are specifying the range/tree that shall be applied to the user action. E.g.
      /// th ID is used when the TouchManager has specified a touch in the area of the brand
      /// navigation bar, each specific brand in the navigation bar will then have its specific
      /// ID, so that the touch can be bound to a specific brand, and an action can take place
      /// that can correctly handle the touch.
      /// </summary>
      System.Threading.Tasks.Task<AppRangesTree> GetAppRangesTreeAsync(ApiClient client, GetAppRangesTree input, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
      
      /// <summary>
      /// Apply a preselection to the user session.
      /// </summary>
      System.Threading.Tasks.Task<PreselectionApplied> ApplyPreselectionAsync(ApiClient client, Preselection input, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
      
      /// <summary>
      /// Get all supported translation languages.
      /// </summary>
      System.Threading.Tasks.Task<LanguageList> GetServerLanguagesAsync(ApiClient client, GetServerLanguages input, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
      
    }
  }
}
