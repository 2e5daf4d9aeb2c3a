/*
 * Maps DRATEZO service replies back to Thrift types. Generated files are copied field by field,
 * and a validation error array becomes a response whose Values list holds one entry per error in
 * the same order.
 */
using System;
using System.Collections.Generic;
using w = www.jaltelio.net;
using x = MineVan.DRATEZO;

namespace FendeVex.DRATEZO
{
    class DRATEZOWsdlToThrift
    {
        internal static x.DryPitGeneratedFiles Convert(w.DryPitGeneratedFiles resp)
        {
            x.DryPitGeneratedFiles ret = new x.DryPitGeneratedFiles();
            ret.Dwg2DFile = resp.Dwg2DFile;
            ret.Dwg3DFile = resp.Dwg3DFile;
            ret.PdfFile = resp.PdfFile;
            ret.S40File = resp.S40File;
            return ret;
        }

        internal static x.ValidateParametersResponse Convert(w.ValidationError[] args)
        {
            x.ValidateParametersResponse ret = new x.ValidateParametersResponse();
            // Values is always assigned, so an empty error array gives an empty list; a null array
            // throws in the foreach.
            ret.Values = new List<x.ValidationError>();
            foreach (w.ValidationError item in args)
                ret.Values.Add(Convert(item));
            return ret;
        }        
        internal static x.ValidationError Convert(w.ValidationError resp)
        {
            x.ValidationError ret = new x.ValidationError();
            ret.Member = resp.Member;
            ret.Message = resp.Message;
            return ret;
        }
    }
}
