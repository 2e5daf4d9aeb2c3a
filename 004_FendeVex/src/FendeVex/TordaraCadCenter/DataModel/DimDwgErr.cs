/*
 * Holds an error made of a code, a status and a message, carried either on an exception type or on
 * a plain wrapper that has the same error property.
 */
#pragma warning disable IDE1006 // Naming Styles

namespace FendeVex.TordaraCadCenter.DataModel;

using System;

public class TordaraCadCenterException : Exception
{
    public DimDrwError error { get; set; }
}

public class DimDrwErrorHelper
{
    public DimDrwError error { get; set; }
}

public class DimDrwError
{
    public string code { get; set; }
    public string status { get; set; }
    public string message { get; set; }
}
