/*
 * Reads settings from one JSON file, parses it once on first use and caches it in a static field
 * until SetConfigFile points at another file. Global values are read by dotted path, while
 * per-call values go through a lookup by config name, section and key that falls back to the
 * "default" config. Every getter turns a missing value into 0, false, an empty string or a
 * credential with empty user and password instead of null.
 */
using System;
using System.IO;
using System.Net;
using Newtonsoft.Json.Linq;

namespace Ralvotix.Utils
{
  /// <summary>
  /// Settings of the server, read from one JSON file: FendeVex.config.json beside the program,
  /// or the file that SetConfigFile names. Per-call values (URLs, credentials, log folders) are
  /// looked up under "Configs" by the call's config name, then under "Configs.default".
  /// </summary>
  public static class Config
  {
    /// <summary>
    /// Resolved against the program's base folder, so the file is found whatever the working
    /// directory is.
    /// </summary>
    private static string ConfigFile = Path.Combine( AppContext.BaseDirectory, "FendeVex.config.json" );
    /// <summary>
    /// Null means not yet read; Load fills it on first use.
    /// </summary>
    private static JObject Settings;

    public static void SetConfigFile( string path )
    {
      ConfigFile = path;
      // Clearing the cache makes the next Load read the new file; without this, values from the
      // old file would still be served.
      Settings = null;
    }

    private static JObject Load()
    {
      // A missing file or invalid JSON throws out of every getter, and because the assignment
      // never happens, the next call tries to read the file again.
      return Settings ??= JObject.Parse( File.ReadAllText( ConfigFile ) );
    }

    private static JToken Get( string path )
    {
      // SelectToken follows a dotted path, so "RPC.SocketPort" reads
      // Settings["RPC"]["SocketPort"]; a missing level gives null.
      return Load().SelectToken( path );
    }

    private static JToken Get( string configName, string section, string key )
    {
      // A null or empty configName skips the named lookup and goes straight to "default".
      var named = string.IsNullOrEmpty( configName ) ? null : Load()[ "Configs" ]?[ configName ]?[ section ]?[ key ];
      // For configName "eu", section "ApiURL" and key "CSIS", this reads Configs.eu.ApiURL.CSIS,
      // else Configs.default.ApiURL.CSIS, else null. A JSON null under the named config is still a
      // token, so it does not fall back to default.
      return named ?? Load()[ "Configs" ]?[ "default" ]?[ section ]?[ key ];
    }

    public static class RPC
    {
      /// <summary>0 turns the socket server off.</summary>
      public static int UseSocketPort() => (int?) Get( "RPC.SocketPort" ) ?? 0;

      /// <summary>
      /// An absent setting gives false; a value that is not a boolean makes the cast throw.
      /// </summary>
      public static bool UseNamedPipes() => (bool?) Get( "RPC.NamedPipes" ) ?? false;
    }

    public static class ApiKeys
    {
      public static string Secret() => (string) Get( "ApiKey.Secret" ) ?? string.Empty;

      public static bool AllowOldClients() => (bool?) Get( "ApiKey.AllowOldClients" ) ?? false;
    }

    public static class ApiURL
    {
      /// <summary>
      /// The key is the accessor's name via nameof, so renaming an accessor changes the JSON key it
      /// reads.
      /// </summary>
      private static string Url( string configName, string key ) => (string) Get( configName, "ApiURL", key ) ?? string.Empty;

      public static string CSIS( string configName ) => Url( configName, nameof( CSIS ) );
      public static string DPGuarantee( string configName ) => Url( configName, nameof( DPGuarantee ) );
      public static string DRATEZO( string configName ) => Url( configName, nameof( DRATEZO ) );
      public static string DimDrawings( string configName ) => Url( configName, nameof( DimDrawings ) );
      public static string Documents( string configName ) => Url( configName, nameof( Documents ) );
      public static string EnergyAnalysis( string configName ) => Url( configName, nameof( EnergyAnalysis ) );
      public static string IVAN( string configName ) => Url( configName, nameof( IVAN ) );
      public static string PerformanceExt( string configName ) => Url( configName, nameof( PerformanceExt ) );
      public static string SludgeHandling( string configName ) => Url( configName, nameof( SludgeHandling ) );
      public static string TeldaviaRest( string configName ) => Url( configName, nameof( TeldaviaRest ) );
      public static string TordaraCadCenter( string configName ) => Url( configName, nameof( TordaraCadCenter ) );
    }

    public static class ApiCredentials
    {
      private static NetworkCredential Credential( string configName, string key )
      {
        var entry = Get( configName, "ApiCredentials", key );
        // The entry is an object with User and Password fields; a missing entry or field gives an
        // empty string.
        return new NetworkCredential( (string) entry?[ "User" ] ?? string.Empty, (string) entry?[ "Password" ] ?? string.Empty );
      }

      public static NetworkCredential DimDrawings( string configName ) => Credential( configName, nameof( DimDrawings ) );
      public static NetworkCredential Documents( string configName ) => Credential( configName, nameof( Documents ) );
      public static NetworkCredential TordaraCadCenter( string configName ) => Credential( configName, nameof( TordaraCadCenter ) );
    }

    /// <summary>Folders for the request and reply files of faulted calls; empty turns it off.</summary>
    public static class LogPath
    {
      /// <summary>
      /// Keys match case-sensitively and differ from ApiURL's, so the JSON must spell them
      /// TeldaviaREST, DutyPointGuarantee and Sludge rather than TeldaviaRest, DPGuarantee and
      /// SludgeHandling.
      /// </summary>
      private static string Folder( string configName, string key ) => (string) Get( configName, "LogPath", key ) ?? string.Empty;

      public static string CSIS( string configName ) => Folder( configName, nameof( CSIS ) );
      public static string TeldaviaREST( string configName ) => Folder( configName, nameof( TeldaviaREST ) );
      public static string EnergyAnalysis( string configName ) => Folder( configName, nameof( EnergyAnalysis ) );
      public static string IVAN( string configName ) => Folder( configName, nameof( IVAN ) );
      public static string DutyPointGuarantee( string configName ) => Folder( configName, nameof( DutyPointGuarantee ) );
      public static string DimDrawings( string configName ) => Folder( configName, nameof( DimDrawings ) );
      public static string Sludge( string configName ) => Folder( configName, nameof( Sludge ) );
      public static string DRATEZO( string configName ) => Folder( configName, nameof( DRATEZO ) );
      public static string PerformanceExt( string configName ) => Folder( configName, nameof( PerformanceExt ) );
    }
  }
}
