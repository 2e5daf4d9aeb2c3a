/*
 * Copies one named property of a request object into a string dictionary for REST use, and skips
 * it when the object's __isset flags mark it unset.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using Ralvotix.Utils;
using Renmefen;
using Renmefen.Basics;
using MineVan;

namespace FendeVex
{
    class GenericThriftToREST
    {
        static protected void Append<T>(Dictionary<string, string> retval, T request, string destName) where T : class
        {
            PropertyInfo[] properties = typeof(T).GetProperties();
            foreach (var prop in properties)
            {
                // The match ignores case, but the entry is stored under destName as passed, not
                // under prop.Name.
                if (String.Compare(destName, prop.Name, true) != 0) continue;

                bool isset = true;
                // Objects with a public __isset field carry one bool per property; a property with
                // no matching flag counts as set.
                FieldInfo isset_field = typeof(T).GetField("__isset");
                if (isset_field != null)
                {
                    object isset_struct = isset_field.GetValue(request);
                    FieldInfo get_issetflag = isset_struct.GetType().GetField(prop.Name);
                    if (get_issetflag != null)
                    {
                        var issetflag = (bool)get_issetflag.GetValue(isset_struct);
                        if (!issetflag) isset = false;
                    }
                }
                if (isset)
                {
                    var value = prop.GetValue(request);
                    // Formats by runtime type. Signed integers widen to Int64 and unsigned ones to
                    // UInt64, and floats go through Double, all in invariant culture, so 3.5f
                    // becomes "3.5" and true becomes "True". Other types use Convert.ToString, and
                    // Add throws if destName is already present.
                    switch (value.GetType().Name)
                    {
                        case "SByte":
                        case "Int16":
                        case "Int32":
                        case "Int64":
                            retval.Add(destName, Convert.ToInt64(value).ToString(CultureInfo.InvariantCulture));
                            break;
                        case "Byte":
                        case "UInt16":
                        case "UInt32":
                        case "UInt64":
                            retval.Add(destName, Convert.ToUInt64(value).ToString(CultureInfo.InvariantCulture));
                            break;
                        case "Single":
                        case "Double":
                            retval.Add(destName, Convert.ToDouble(value).ToString(CultureInfo.InvariantCulture));
                            break;
                        case "Boolean":
                            retval.Add(destName, Convert.ToBoolean(value).ToString(CultureInfo.InvariantCulture));
                            break;
                        default:
                            retval.Add(destName, Convert.ToString(value));
                            break;
                    }
                }
                // Stops after the first matching property.
                break;
            }
        }
    }
}
