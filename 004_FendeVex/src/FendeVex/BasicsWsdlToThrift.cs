using System;
using Ralvotix.Utils;
using Renmefen;
using Renmefen.Basics;
using Renmefen.Daten;
using MineVan;
using ThriftApi = Renmefen.Basics.MineVan;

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
