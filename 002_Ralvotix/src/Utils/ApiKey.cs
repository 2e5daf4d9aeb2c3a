/*
 * Builds and reads time-limited API keys of the form algorithm|expires|user|hex-hash. The hash is
 * SHA-256 over the key prefix, the session and message IDs, and a shared secret. CalculateApiKey
 * renders the expiry with RenderExpiresTimestamp; ExtractExpirationTimestamp and
 * ParseExpiresTimestamp turn that field back into a UTC DateTime.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace Ralvotix.Utils
{
  public static class ApiKey
  {
    public static DateTime DefaultExpiresTimestamp
    {
      get
      {
        // "unzeitgemäß kurz!" ... per Konvention nur 30 Minuten gültig.
        return DateTime.UtcNow.AddMinutes( 30 );
      }
    }

    public static string RenderExpiresTimestamp( DateTime expires )
    {
      // Fourteen digits with no separators, e.g. 2014-04-28 16:55:37 becomes 20140428165537, the
      // fixed layout that ParseExpiresTimestamp slices apart.
      return expires.ToString( "yyyyMMddHHmmss" );
    }

    public static DateTime ParseExpiresTimestamp( string expires )
    {
      // Needs at least 14 characters at fixed offsets: shorter input throws from Substring, and
      // non-digits throw from int.Parse.
      var year = int.Parse( expires.Substring( 0,  4 ) );
      var mons = int.Parse( expires.Substring( 4,  2 ) );
      var days = int.Parse( expires.Substring( 6,  2 ) );
      var hors = int.Parse( expires.Substring( 8,  2 ) );
      var mins = int.Parse( expires.Substring( 10, 2 ) );
      var secs = int.Parse( expires.Substring( 12, 2 ) );
      return new DateTime( year, mons, days, hors, mins, secs, DateTimeKind.Utc );
    }

    public enum HashAlgorithmus
    {
      hash_SHA256 = 0,
      hash_SHA512 = 1,
    }

    public static string ExtractExpirationTimestamp( string sApiKey )
    {
      // ApiKey format: <hashAlgorithm>|<expires>|<user>|<hash>
      var parts = sApiKey.Split( '|' );
      // Returns the raw 14-digit text, not a DateTime; input without '|' throws
      // IndexOutOfRangeException.
      return parts[ 1 ];
    }

    public static string CalculateApiKey( string sessID, string msgID, string apiUser, string secret, DateTime expires )
    {
      var api_in_z = string.Format( "{0}|{1}|{2}|", (int) HashAlgorithmus.hash_SHA256, RenderExpiresTimestamp( expires ), apiUser );
      var w_sess_z = string.Format( "{0}|{1}|", sessID, msgID  ); // no user here, user is already in api_in_z
      // The hashed text looks like 0|20140428165537|bob|s1|m1|secret, but only
      // 0|20140428165537|bob| plus 64 uppercase hex digits is returned, so recomputing the hash
      // needs the IDs and the secret.
      var hashByte = Encoding.UTF8.GetBytes( api_in_z + w_sess_z + secret );
      using ( SHA256Managed sha256 = new SHA256Managed() )
      {
        byte[] bytSha256 = sha256.ComputeHash( hashByte );
        string bytSha256_hex = "";
        foreach ( byte b in bytSha256 )
        {
          bytSha256_hex += b.ToString("X2"); // (host URLs cannot cope with unicode) => convert SHA-256 bytes into "plain HEX" string
        }
        var apiKey = api_in_z + bytSha256_hex;
        return apiKey;
      }
    }

    public static string CalculateApiKey( string sessID, string msgID, string apiUser, string secret )
    {
      return CalculateApiKey( sessID, msgID, apiUser, secret, DefaultExpiresTimestamp );
    }

    public static void TestApiKeyCalculation()
    {
      var expireTime = new DateTime( 2014, 4, 28, 16, 55, 37 );
      var sApiKey = CalculateApiKey( "08154711äöü", "怎么办呢", "колбаса", "ภาษาราชการ", expireTime );
    }

  }

}
