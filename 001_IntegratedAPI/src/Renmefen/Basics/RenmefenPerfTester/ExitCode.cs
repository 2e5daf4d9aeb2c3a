/*
 * Exit codes for the performance tester: 0 for success, low values for test outcomes, the 100s for
 * argument and input errors, and the 200s for exceptions.
 */
using System;
using System.Net;
using Thrift;
using Thrift.Transport;

namespace Renmefen.Basics.RenmefenPerfTester
{
    public enum ExitCode
    {
        Success                 = 0,
        TooSlow                 = 1,
        RequestTimedOut         = 3,
        UnexpectedNumberOfPumps = 4,
        InvalidArgs             = 100,
        GenericTestError        = 101,
        InputFileSyntaxError    = 102,
        WebException            = 200,
        Exception               = 201,
        TTransportException     = 202,
        /// <summary>
        /// The literal exceeds int.MaxValue, so unchecked lets the cast wrap it to a negative int.
        /// </summary>
        WindowsPageFileOOM      = unchecked((int)0x800705AF)
    }
}
