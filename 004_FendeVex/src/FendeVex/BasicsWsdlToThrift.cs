/*
 * Wraps a DateTime as an OleAutomationDateTime by storing its OLE Automation double form.
 */
using System;
using Ralvotix.Utils;
using Renmefen;
using Renmefen.Basics;
using MineVan;

namespace FendeVex
{
    class BasicsWsdlToThrift
    {
        static internal OleAutomationDateTime Convert(DateTime args)
        {
            return new OleAutomationDateTime() { Value = args.ToOADate() };
        }

    }
}
