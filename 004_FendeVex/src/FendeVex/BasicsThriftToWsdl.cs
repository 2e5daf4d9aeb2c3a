/*
 * Turns an OLE Automation date value into a DateTime, or into null when its isset flag is false.
 */
using System;
using System.ServiceModel;
using Ralvotix.Utils;
using Renmefen.Basics;
using MineVan;

namespace FendeVex
{
    class BasicsThriftToWsdl
    {
        static internal DateTime? Convert(OleAutomationDateTime args,bool isset)
        {
            if (isset)
                return DateTime.FromOADate(args.Value);
            else
                return null;
        }
    }
}
