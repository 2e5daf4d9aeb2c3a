namespace FendeVex.Basics
{
    using System;
    using Ralvotix.Utils;
    using MineVan;

    public class ExceptionPrinter
    {
        // This function ties itself into the ExceptionInner delegate function in Ralvotix.Tools.
        // The goal is to ensure that interesting parts of exceptions are printed during exception
        // handling. To that end, the Ralvotix.Tools ExceptionInner function has a default behaviour
        // that will print base exceptions. We here enhance that function so that the thrift
        // and SOAP exceptions are also printed to give valuable information for debugging.
        //
        public static void RegisterExceptionPrinters()
        {
            Tools.ExceptionPrinterProc ExceptionPrinter = delegate(Exception e)
            {
                if (e is FendeVexException x)
                {
                    Console.WriteLine("Msg: {0}", x.Msg);
                    Console.WriteLine("Info: {0}", x.Info);
                    if (0 != x.HttpStatusCode) Console.WriteLine("HTTP status: {0}", x.HttpStatusCode);

                    if (null != x.ErrorCollection)
                    {
                        foreach (var s in x.ErrorCollection)
                        {
                            Console.WriteLine(s);
                        }
                    }
                }
            };
            Tools.RegisterExceptionPrinter(ExceptionPrinter);
        }
    }
}
