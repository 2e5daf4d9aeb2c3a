/*
 * Process-level helpers locate the entry executable and its version, clean file names, read the
 * machine ID, and handle exceptions. The exception helpers share IterateExceptions, which walks an
 * exception's inner chain and the members of an AggregateException. Logging, console printing and
 * timeout detection each pass it a callback. Console printing also invokes the registered
 * ExceptionPrinterProc handlers, and the static constructor registers one for ApiException before
 * any member of Tools is used.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Microsoft.Win32;
using System.Linq;
using System.Net;
using Ralvotix.ZPages;
using Thrift.Collections;

namespace Ralvotix.Utils
{
  public static class Tools
  {
    public static string GetExeName()
    {
      return Path.ChangeExtension(Assembly.GetEntryAssembly().Location, ".exe");
    }

    public static Version GetExeVersion()
    {
      return Assembly.GetEntryAssembly().GetName().Version;
    }

    public static string SanitizeFileName(string name)
    {
      // Walks backwards so that removing a character never shifts an index still to be visited.
      // Characters below 32 are dropped and six path characters become '_', so "a:b\n" gives
      // "a_b".
      for (var index = name.Length - 1; index >= 0; --index)
      {
        if (name.ElementAt(index) < 32) name = name.Remove(index, 1);
      }

      return name.Replace(":", "_").Replace("\\", "_").Replace("/", "_").Replace("|", "_").Replace("<", "_").Replace(">", "_");
    }

    public static string ReadMachineGuid()
    {
      // Outside Windows, /etc/machine-id is read and trimmed. On Windows the 64-bit registry view
      // is opened so a 32-bit process reads the same key, and "(unknown)" comes back when the
      // value is absent.
      if (!OperatingSystem.IsWindows())
        return File.ReadAllText("/etc/machine-id").Trim();
      using (var hLocalMachine = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64))
      using (var hMachineGuid = hLocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Cryptography", false))
      {
        return (string)hMachineGuid.GetValue("MachineGuid", "(unknown)");
      }
    }

    public delegate void ExceptionPrinterProc(Exception e);

    private static event ExceptionPrinterProc ExceptionPrinters;

    static Tools()
    {
      Register_ZPages_ApiExceptionPrinterProc();
    }

    private static bool IterateExceptions(Exception exception, Func<Exception, bool> action)
    {
      // Visits the exception and each InnerException in turn; then, if the top exception is an
      // AggregateException, recurses into each of its members. A callback returning false stops
      // the whole walk and makes the result false.
      for (var e = exception; e != null; e = e.InnerException)
      {
        if (!action(e))
          return false;
      }

      var aggregateException = exception as AggregateException;
      if (aggregateException?.InnerExceptions != null)
      {
        foreach (var e in aggregateException.InnerExceptions)
        {
          if (!IterateExceptions(e, action))
            return false;
        }
      }

      return true;
    }

    public static void LogException(Exception exception, string logdir)
    {
      try
      {
        if (exception == null || string.IsNullOrEmpty(logdir)) return;
        // FileMode.Create overwrites any earlier exception.log, so it holds only the latest
        // exception; each entry is type name, message, stack trace and a blank line. Any failure
        // while writing is swallowed.
        using (var stream = new FileStream(Path.Combine(logdir, "exception.log"), FileMode.Create))
          using (var writer = new StreamWriter(stream))
            IterateExceptions(exception, e =>
            {
              writer.WriteLine(e.GetType().Name);
              writer.WriteLine(e.Message);
              writer.WriteLine(e.StackTrace);
              writer.WriteLine();
              return true;
            });
      }
      catch (Exception)
      {
        // ignore
      }
    }

    public static void PrintToConsole(this Exception exception, bool includeStackTrace)
    {
      try
      {
        IterateExceptions(exception, e =>
        {
          Console.WriteLine("{0}: {1}", e.GetType().Name, e.Message);
          // Registered printers run for every exception in the walk, right after its type and
          // message line.
          ExceptionPrinters?.Invoke(e);
          if (includeStackTrace) Console.WriteLine(e.StackTrace);
          return true;
        });
      }
      catch (Exception)
      {
        // ignore
      }
    }

    public static bool IsTimeout(Exception exception)
    {
      var timeoutDetected = false;

      try
      {
        IterateExceptions(exception, e =>
        {
          var exceptionEx = e as WebException;
          if (exceptionEx != null && exceptionEx.Status == WebExceptionStatus.Timeout)
            timeoutDetected = true;

          if (e is TimeoutException)
            timeoutDetected = true;

          // Returning false ends the walk at the first WebException with Timeout status or the
          // first TimeoutException.
          return ! timeoutDetected;
        });
      }
      catch (Exception)
      {
        // ignore
      }

      return timeoutDetected;
    }

    private static void Register_ZPages_ApiExceptionPrinterProc()
    {
      RegisterExceptionPrinter(e =>
      {
        var apiException = e as ApiException;
        if (apiException != null)
        {
          Console.WriteLine("{0}: {1}", apiException.Error, apiException.Msg);
          if (apiException.Data != null)
          {
            foreach (DictionaryEntry entry in apiException.Data)
            {
              Console.WriteLine("{0} {1}", entry.Key, entry.Value);
            }
          }
        }
      });
    }

    /// <summary>
    /// Wraps an exception of a service handler into the FendeVexException that its clients get,
    /// naming the handler and method in Info.
    /// </summary>
    public static MineVan.FendeVexException RepackageException(Exception exception, object instance, [System.Runtime.CompilerServices.CallerMemberName] string method = "")
    {
      // Info reads like "Ralvotix.Svc.Handler.GetData: InvalidOperationException"; method defaults
      // to the caller's member name.
      return new MineVan.FendeVexException
      {
        Msg = exception.Message,
        Info = string.Format("{0}.{1}: {2}", instance.GetType().FullName, method, exception.GetType().Name),
      };
    }

    public static void RegisterExceptionPrinter(ExceptionPrinterProc proc)
    {
      ExceptionPrinters += proc;
    }

  }
}
