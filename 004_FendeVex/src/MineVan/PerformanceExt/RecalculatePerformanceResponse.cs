/*
 * Carries the result of a performance recalculation across an Apache Thrift connection as ten
 * lists of doubles, one bool and one string, each with a matching flag in the public Isset struct.
 * Every property setter raises its flag. ReadAsync fills properties from a protocol stream by
 * field ID. WriteAsync emits, in ascending ID order, only fields whose flag is up and whose value
 * is non-null; the bool needs only its flag. Equals, GetHashCode and ToString consult the same
 * flags, so a field whose flag is down is ignored by serialization, comparison, hashing and
 * printing even when its backing value is populated.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Thrift;
using Thrift.Collections;
using System.ServiceModel;
using Thrift.Protocol;
using Thrift.Protocol.Entities;
using Thrift.Protocol.Utilities;
using Thrift.Transport;
using Thrift.Transport.Client;
using Thrift.Transport.Server;
using Thrift.Processor;


namespace MineVan.PerformanceExt
{
  /// <summary>
  /// Each of the twelve members is optional on the wire, and its presence is tracked in __isset
  /// separately from its value rather than by null alone.
  /// </summary>
  public class RecalculatePerformanceResponse : TBase, TUnionBase
  {
    /// <summary>
    /// Backing fields are assigned through the properties everywhere in this class, so each
    /// assignment also raises the matching __isset flag. Writing a backing field directly would
    /// leave its flag down, and the value would then not be sent.
    /// </summary>
    private List<double> _EfficiencyHydraulics;
    private List<double> _EfficiencyTotal;
    private List<double> _FlowValues;
    private List<double> _HeadValues;
    /// <summary>
    /// Defaults to false. A bool can't be null, so __isset.IsCalculationOk is the only way to tell
    /// a received false from a field that never arrived.
    /// </summary>
    private bool _IsCalculationOk;
    private List<double> _NpshFlowValues;
    private List<double> _NpshHeadValues;
    private List<double> _OriginalRpmValues;
    private List<double> _PInputValues;
    private List<double> _POutputValues;
    /// <summary>
    /// May be null even when flagged; WriteAsync and ToString then drop it.
    /// </summary>
    private string _ResponseMessage;
    private List<double> _RpmValues;

    /// <summary>
    /// Returns the stored list itself, so a caller that adds to it changes this response without
    /// touching the flag.
    /// </summary>
    public List<double> EfficiencyHydraulics
    {
      get
      {
        return _EfficiencyHydraulics;
      }
      // Assigning null still raises the flag. Equals and GetHashCode then treat the field as
      // present, while WriteAsync and ToString skip it because of their null check.
      set
      {
        __isset.EfficiencyHydraulics = true;
        this._EfficiencyHydraulics = value;
      }
    }

    public List<double> EfficiencyTotal
    {
      get
      {
        return _EfficiencyTotal;
      }
      set
      {
        __isset.EfficiencyTotal = true;
        this._EfficiencyTotal = value;
      }
    }

    public List<double> FlowValues
    {
      get
      {
        return _FlowValues;
      }
      set
      {
        __isset.FlowValues = true;
        this._FlowValues = value;
      }
    }

    public List<double> HeadValues
    {
      get
      {
        return _HeadValues;
      }
      set
      {
        __isset.HeadValues = true;
        this._HeadValues = value;
      }
    }

    public bool IsCalculationOk
    {
      get
      {
        return _IsCalculationOk;
      }
      // Any assignment, false included, raises the flag, so an explicit false is written while an
      // unassigned field writes nothing.
      set
      {
        __isset.IsCalculationOk = true;
        this._IsCalculationOk = value;
      }
    }

    public List<double> NpshFlowValues
    {
      get
      {
        return _NpshFlowValues;
      }
      set
      {
        __isset.NpshFlowValues = true;
        this._NpshFlowValues = value;
      }
    }

    public List<double> NpshHeadValues
    {
      get
      {
        return _NpshHeadValues;
      }
      set
      {
        __isset.NpshHeadValues = true;
        this._NpshHeadValues = value;
      }
    }

    public List<double> OriginalRpmValues
    {
      get
      {
        return _OriginalRpmValues;
      }
      set
      {
        __isset.OriginalRpmValues = true;
        this._OriginalRpmValues = value;
      }
    }

    public List<double> PInputValues
    {
      get
      {
        return _PInputValues;
      }
      set
      {
        __isset.PInputValues = true;
        this._PInputValues = value;
      }
    }

    public List<double> POutputValues
    {
      get
      {
        return _POutputValues;
      }
      set
      {
        __isset.POutputValues = true;
        this._POutputValues = value;
      }
    }

    public string ResponseMessage
    {
      get
      {
        return _ResponseMessage;
      }
      set
      {
        __isset.ResponseMessage = true;
        this._ResponseMessage = value;
      }
    }

    public List<double> RpmValues
    {
      get
      {
        return _RpmValues;
      }
      set
      {
        __isset.RpmValues = true;
        this._RpmValues = value;
      }
    }


    /// <summary>
    /// Public and mutable. Clearing a flag here hides the field from WriteAsync, Equals,
    /// GetHashCode and ToString without clearing its value. Raising a flag for a null list makes
    /// the field present to Equals but not to WriteAsync. A new instance starts with every flag
    /// false.
    /// </summary>
    public Isset __isset;
    /// <summary>
    /// Holds one flag per property under the same name, so a field added or removed needs a change
    /// in both places.
    /// </summary>
    public struct Isset
    {
      public bool EfficiencyHydraulics;
      public bool EfficiencyTotal;
      public bool FlowValues;
      public bool HeadValues;
      public bool IsCalculationOk;
      public bool NpshFlowValues;
      public bool NpshHeadValues;
      public bool OriginalRpmValues;
      public bool PInputValues;
      public bool POutputValues;
      public bool ResponseMessage;
      public bool RpmValues;
    }

    /// <summary>
    /// Leaves every value null or false and every flag down. WriteAsync on such an instance emits
    /// only the struct begin, stop and end markers.
    /// </summary>
    public RecalculatePerformanceResponse()
    {
    }

    /// <summary>
    /// Reads one struct from iprot, setting properties through their setters so each field received
    /// also raises its flag. Fields absent from the stream keep whatever value and flag this
    /// instance already had. Reusing an instance for a second read can therefore mix old and new
    /// data; a fresh instance avoids that.
    /// </summary>
    public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
    {
      // Paired with the decrement in the finally block, so the protocol's nesting count returns to
      // its prior value even when a read throws or is cancelled.
      iprot.IncrementRecursionDepth();
      try
      {
        // Declared outside the loop and reassigned for each field; its Type and ID drive both the
        // Stop test and the dispatch below.
        TField field;
        await iprot.ReadStructBeginAsync(cancellationToken);
        // Fields may arrive in any order. The loop ends only at a Stop field or when a protocol
        // call throws.
        while (true)
        {
          field = await iprot.ReadFieldBeginAsync(cancellationToken);
          if (field.Type == TType.Stop)
          { 
            break;
          }
          // Dispatch is by numeric ID, not by name, so these IDs must match those in WriteAsync
          // and in the peer's definition. A known ID arriving with a different wire type is
          // skipped rather than rejected, leaving that property and its flag untouched.
          switch (field.ID)
          {
            case 1:
              if (field.Type == TType.List)
              {
                {
                  // The list header gives the element count, and exactly that many doubles are
                  // read. A count of zero yields an empty list whose flag is still raised.
                  var _list0 = await iprot.ReadListBeginAsync(cancellationToken);
                  // A fresh list replaces any earlier one, so if ID 1 appears twice the later
                  // occurrence wins rather than being appended.
                  EfficiencyHydraulics = new List<double>(_list0.Count);
                  for(int _i1 = 0; _i1 < _list0.Count; ++_i1)
                  {
                    double _elem2 = await iprot.ReadDoubleAsync(cancellationToken);
                    EfficiencyHydraulics.Add(_elem2);
                  }
                  await iprot.ReadListEndAsync(cancellationToken);
                }
              } else { 
                // Skipping consumes the whole value of the unexpected type, so the next
                // ReadFieldBeginAsync starts at a field boundary.
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 2:
              if (field.Type == TType.List)
              {
                {
                  var _list3 = await iprot.ReadListBeginAsync(cancellationToken);
                  EfficiencyTotal = new List<double>(_list3.Count);
                  for(int _i4 = 0; _i4 < _list3.Count; ++_i4)
                  {
                    double _elem5 = await iprot.ReadDoubleAsync(cancellationToken);
                    EfficiencyTotal.Add(_elem5);
                  }
                  await iprot.ReadListEndAsync(cancellationToken);
                }
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 3:
              if (field.Type == TType.List)
              {
                {
                  var _list6 = await iprot.ReadListBeginAsync(cancellationToken);
                  FlowValues = new List<double>(_list6.Count);
                  for(int _i7 = 0; _i7 < _list6.Count; ++_i7)
                  {
                    double _elem8 = await iprot.ReadDoubleAsync(cancellationToken);
                    FlowValues.Add(_elem8);
                  }
                  await iprot.ReadListEndAsync(cancellationToken);
                }
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 4:
              if (field.Type == TType.List)
              {
                {
                  var _list9 = await iprot.ReadListBeginAsync(cancellationToken);
                  HeadValues = new List<double>(_list9.Count);
                  for(int _i10 = 0; _i10 < _list9.Count; ++_i10)
                  {
                    double _elem11 = await iprot.ReadDoubleAsync(cancellationToken);
                    HeadValues.Add(_elem11);
                  }
                  await iprot.ReadListEndAsync(cancellationToken);
                }
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 5:
              if (field.Type == TType.Bool)
              {
                // Setting through the property raises the flag even when the value read is false.
                IsCalculationOk = await iprot.ReadBoolAsync(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 6:
              if (field.Type == TType.List)
              {
                {
                  var _list12 = await iprot.ReadListBeginAsync(cancellationToken);
                  NpshFlowValues = new List<double>(_list12.Count);
                  for(int _i13 = 0; _i13 < _list12.Count; ++_i13)
                  {
                    double _elem14 = await iprot.ReadDoubleAsync(cancellationToken);
                    NpshFlowValues.Add(_elem14);
                  }
                  await iprot.ReadListEndAsync(cancellationToken);
                }
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 7:
              if (field.Type == TType.List)
              {
                {
                  var _list15 = await iprot.ReadListBeginAsync(cancellationToken);
                  NpshHeadValues = new List<double>(_list15.Count);
                  for(int _i16 = 0; _i16 < _list15.Count; ++_i16)
                  {
                    double _elem17 = await iprot.ReadDoubleAsync(cancellationToken);
                    NpshHeadValues.Add(_elem17);
                  }
                  await iprot.ReadListEndAsync(cancellationToken);
                }
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 8:
              if (field.Type == TType.List)
              {
                {
                  var _list18 = await iprot.ReadListBeginAsync(cancellationToken);
                  OriginalRpmValues = new List<double>(_list18.Count);
                  for(int _i19 = 0; _i19 < _list18.Count; ++_i19)
                  {
                    double _elem20 = await iprot.ReadDoubleAsync(cancellationToken);
                    OriginalRpmValues.Add(_elem20);
                  }
                  await iprot.ReadListEndAsync(cancellationToken);
                }
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 9:
              if (field.Type == TType.List)
              {
                {
                  var _list21 = await iprot.ReadListBeginAsync(cancellationToken);
                  PInputValues = new List<double>(_list21.Count);
                  for(int _i22 = 0; _i22 < _list21.Count; ++_i22)
                  {
                    double _elem23 = await iprot.ReadDoubleAsync(cancellationToken);
                    PInputValues.Add(_elem23);
                  }
                  await iprot.ReadListEndAsync(cancellationToken);
                }
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 10:
              if (field.Type == TType.List)
              {
                {
                  var _list24 = await iprot.ReadListBeginAsync(cancellationToken);
                  POutputValues = new List<double>(_list24.Count);
                  for(int _i25 = 0; _i25 < _list24.Count; ++_i25)
                  {
                    double _elem26 = await iprot.ReadDoubleAsync(cancellationToken);
                    POutputValues.Add(_elem26);
                  }
                  await iprot.ReadListEndAsync(cancellationToken);
                }
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 11:
              // The only string field; a wire type other than String is skipped like any mismatch.
              if (field.Type == TType.String)
              {
                ResponseMessage = await iprot.ReadStringAsync(cancellationToken);
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 12:
              if (field.Type == TType.List)
              {
                {
                  var _list27 = await iprot.ReadListBeginAsync(cancellationToken);
                  RpmValues = new List<double>(_list27.Count);
                  for(int _i28 = 0; _i28 < _list27.Count; ++_i28)
                  {
                    double _elem29 = await iprot.ReadDoubleAsync(cancellationToken);
                    RpmValues.Add(_elem29);
                  }
                  await iprot.ReadListEndAsync(cancellationToken);
                }
              } else { 
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            // IDs outside 1 to 12 are skipped so a message carrying extra fields still parses;
            // their data is discarded.
            default: 
              await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              break;
          }

          // Closes each field, whether it was read or skipped, before the next one is looked for.
          await iprot.ReadFieldEndAsync(cancellationToken);
        }

        // Consumes the struct end after Stop, so the caller's protocol is positioned at whatever
        // follows this struct.
        await iprot.ReadStructEndAsync(cancellationToken);
      }
      finally
      {
        iprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Writes fields in ascending ID order, 1 through 12. Each is written only when its flag is set
    /// and, except for the bool, its value is non-null. Nothing else is checked: lists of different
    /// lengths, or an IsCalculationOk of false alongside data, are written as they stand.
    /// </summary>
    public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
    {
      // Balanced by the finally block, as in ReadAsync.
      oprot.IncrementRecursionDepth();
      try
      {
        // The struct name is handed to the protocol, but ReadAsync on the other side is driven by
        // field IDs and types, not by this name.
        var struc = new TStruct("RecalculatePerformanceResponse");
        await oprot.WriteStructBeginAsync(struc, cancellationToken);
        // One TField is reused for every field. Name, Type and ID are all overwritten before each
        // WriteFieldBeginAsync, so nothing carries over from the previous field.
        var field = new TField();
        // Both the null check and the flag are required. A flagged null list is omitted, and the
        // receiver then sees that field as absent.
        if (EfficiencyHydraulics != null && __isset.EfficiencyHydraulics)
        {
          field.Name = "EfficiencyHydraulics";
          field.Type = TType.List;
          field.ID = 1;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          {
            // The header declares element type Double and takes its count from Count before the
            // loop. Other code should not modify the list while this method awaits, or the
            // enumeration fails partway through the field.
            await oprot.WriteListBeginAsync(new TList(TType.Double, EfficiencyHydraulics.Count), cancellationToken);
            foreach (double _iter30 in EfficiencyHydraulics)
            {
              await oprot.WriteDoubleAsync(_iter30, cancellationToken);
            }
            await oprot.WriteListEndAsync(cancellationToken);
          }
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (EfficiencyTotal != null && __isset.EfficiencyTotal)
        {
          field.Name = "EfficiencyTotal";
          field.Type = TType.List;
          field.ID = 2;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          {
            await oprot.WriteListBeginAsync(new TList(TType.Double, EfficiencyTotal.Count), cancellationToken);
            foreach (double _iter31 in EfficiencyTotal)
            {
              await oprot.WriteDoubleAsync(_iter31, cancellationToken);
            }
            await oprot.WriteListEndAsync(cancellationToken);
          }
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (FlowValues != null && __isset.FlowValues)
        {
          field.Name = "FlowValues";
          field.Type = TType.List;
          field.ID = 3;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          {
            await oprot.WriteListBeginAsync(new TList(TType.Double, FlowValues.Count), cancellationToken);
            foreach (double _iter32 in FlowValues)
            {
              await oprot.WriteDoubleAsync(_iter32, cancellationToken);
            }
            await oprot.WriteListEndAsync(cancellationToken);
          }
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (HeadValues != null && __isset.HeadValues)
        {
          field.Name = "HeadValues";
          field.Type = TType.List;
          field.ID = 4;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          {
            await oprot.WriteListBeginAsync(new TList(TType.Double, HeadValues.Count), cancellationToken);
            foreach (double _iter33 in HeadValues)
            {
              await oprot.WriteDoubleAsync(_iter33, cancellationToken);
            }
            await oprot.WriteListEndAsync(cancellationToken);
          }
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // Only the flag is tested, since a bool has no null. An unset flag omits the field even
        // though the property still reads false.
        if (__isset.IsCalculationOk)
        {
          field.Name = "IsCalculationOk";
          field.Type = TType.Bool;
          field.ID = 5;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteBoolAsync(IsCalculationOk, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (NpshFlowValues != null && __isset.NpshFlowValues)
        {
          field.Name = "NpshFlowValues";
          field.Type = TType.List;
          field.ID = 6;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          {
            await oprot.WriteListBeginAsync(new TList(TType.Double, NpshFlowValues.Count), cancellationToken);
            foreach (double _iter34 in NpshFlowValues)
            {
              await oprot.WriteDoubleAsync(_iter34, cancellationToken);
            }
            await oprot.WriteListEndAsync(cancellationToken);
          }
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (NpshHeadValues != null && __isset.NpshHeadValues)
        {
          field.Name = "NpshHeadValues";
          field.Type = TType.List;
          field.ID = 7;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          {
            await oprot.WriteListBeginAsync(new TList(TType.Double, NpshHeadValues.Count), cancellationToken);
            foreach (double _iter35 in NpshHeadValues)
            {
              await oprot.WriteDoubleAsync(_iter35, cancellationToken);
            }
            await oprot.WriteListEndAsync(cancellationToken);
          }
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (OriginalRpmValues != null && __isset.OriginalRpmValues)
        {
          field.Name = "OriginalRpmValues";
          field.Type = TType.List;
          field.ID = 8;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          {
            await oprot.WriteListBeginAsync(new TList(TType.Double, OriginalRpmValues.Count), cancellationToken);
            foreach (double _iter36 in OriginalRpmValues)
            {
              await oprot.WriteDoubleAsync(_iter36, cancellationToken);
            }
            await oprot.WriteListEndAsync(cancellationToken);
          }
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (PInputValues != null && __isset.PInputValues)
        {
          field.Name = "PInputValues";
          field.Type = TType.List;
          field.ID = 9;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          {
            await oprot.WriteListBeginAsync(new TList(TType.Double, PInputValues.Count), cancellationToken);
            foreach (double _iter37 in PInputValues)
            {
              await oprot.WriteDoubleAsync(_iter37, cancellationToken);
            }
            await oprot.WriteListEndAsync(cancellationToken);
          }
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (POutputValues != null && __isset.POutputValues)
        {
          field.Name = "POutputValues";
          field.Type = TType.List;
          field.ID = 10;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          {
            await oprot.WriteListBeginAsync(new TList(TType.Double, POutputValues.Count), cancellationToken);
            foreach (double _iter38 in POutputValues)
            {
              await oprot.WriteDoubleAsync(_iter38, cancellationToken);
            }
            await oprot.WriteListEndAsync(cancellationToken);
          }
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // A null ResponseMessage is omitted even when flagged, as with the lists.
        if (ResponseMessage != null && __isset.ResponseMessage)
        {
          field.Name = "ResponseMessage";
          field.Type = TType.String;
          field.ID = 11;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          await oprot.WriteStringAsync(ResponseMessage, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (RpmValues != null && __isset.RpmValues)
        {
          field.Name = "RpmValues";
          field.Type = TType.List;
          field.ID = 12;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          {
            await oprot.WriteListBeginAsync(new TList(TType.Double, RpmValues.Count), cancellationToken);
            foreach (double _iter39 in RpmValues)
            {
              await oprot.WriteDoubleAsync(_iter39, cancellationToken);
            }
            await oprot.WriteListEndAsync(cancellationToken);
          }
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // The Stop marker is what ends the reader's field loop. Without it, ReadAsync on the peer
        // would keep consuming bytes past this struct.
        await oprot.WriteFieldStopAsync(cancellationToken);
        await oprot.WriteStructEndAsync(cancellationToken);
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Two instances are equal when, for each of the twelve fields, both have the same flag and,
    /// where the flag is up, equal values; values behind a lowered flag are ignored. For example,
    /// two objects with different FlowValues compare equal when both FlowValues flags are false.
    /// One with the flag up and one with it down differ even if both lists are null.
    /// </summary>
    public override bool Equals(object that)
    {
      // The pattern match rejects null and other types before any field is examined.
      if (!(that is RecalculatePerformanceResponse other)) return false;
      if (ReferenceEquals(this, other)) return true;
      // Lists are compared with TCollections.Equals, and the bool and string with
      // System.Object.Equals. The && chain stops at the first field that differs.
      return ((__isset.EfficiencyHydraulics == other.__isset.EfficiencyHydraulics) && ((!__isset.EfficiencyHydraulics) || (Thrift.Collections.TCollections.Equals(EfficiencyHydraulics, other.EfficiencyHydraulics))))
        && ((__isset.EfficiencyTotal == other.__isset.EfficiencyTotal) && ((!__isset.EfficiencyTotal) || (Thrift.Collections.TCollections.Equals(EfficiencyTotal, other.EfficiencyTotal))))
        && ((__isset.FlowValues == other.__isset.FlowValues) && ((!__isset.FlowValues) || (Thrift.Collections.TCollections.Equals(FlowValues, other.FlowValues))))
        && ((__isset.HeadValues == other.__isset.HeadValues) && ((!__isset.HeadValues) || (Thrift.Collections.TCollections.Equals(HeadValues, other.HeadValues))))
        && ((__isset.IsCalculationOk == other.__isset.IsCalculationOk) && ((!__isset.IsCalculationOk) || (System.Object.Equals(IsCalculationOk, other.IsCalculationOk))))
        && ((__isset.NpshFlowValues == other.__isset.NpshFlowValues) && ((!__isset.NpshFlowValues) || (Thrift.Collections.TCollections.Equals(NpshFlowValues, other.NpshFlowValues))))
        && ((__isset.NpshHeadValues == other.__isset.NpshHeadValues) && ((!__isset.NpshHeadValues) || (Thrift.Collections.TCollections.Equals(NpshHeadValues, other.NpshHeadValues))))
        && ((__isset.OriginalRpmValues == other.__isset.OriginalRpmValues) && ((!__isset.OriginalRpmValues) || (Thrift.Collections.TCollections.Equals(OriginalRpmValues, other.OriginalRpmValues))))
        && ((__isset.PInputValues == other.__isset.PInputValues) && ((!__isset.PInputValues) || (Thrift.Collections.TCollections.Equals(PInputValues, other.PInputValues))))
        && ((__isset.POutputValues == other.__isset.POutputValues) && ((!__isset.POutputValues) || (Thrift.Collections.TCollections.Equals(POutputValues, other.POutputValues))))
        && ((__isset.ResponseMessage == other.__isset.ResponseMessage) && ((!__isset.ResponseMessage) || (System.Object.Equals(ResponseMessage, other.ResponseMessage))))
        && ((__isset.RpmValues == other.__isset.RpmValues) && ((!__isset.RpmValues) || (Thrift.Collections.TCollections.Equals(RpmValues, other.RpmValues))));
    }

    /// <summary>
    /// Combines only the fields whose flags are up, in ID order, following the same flag rule as
    /// Equals. Unlike WriteAsync and ToString, it applies no null check.
    /// </summary>
    public override int GetHashCode() {
      // Starts from a seed of 157. Each present field multiplies the running value by 397 before
      // adding its own hash, so the same value in a different field gives a different result. With
      // no flags up the result is 157. With only IsCalculationOk set to true it is 157 * 397 + 1 =
      // 62330, since true hashes to 1.
      int hashcode = 157;
      // unchecked lets the repeated multiplication wrap past int.MaxValue instead of throwing when
      // overflow checking is enabled for the project.
      unchecked {
        if (__isset.EfficiencyHydraulics)
        {
          hashcode = (hashcode * 397) + TCollections.GetHashCode(EfficiencyHydraulics);
        }
        if (__isset.EfficiencyTotal)
        {
          hashcode = (hashcode * 397) + TCollections.GetHashCode(EfficiencyTotal);
        }
        if (__isset.FlowValues)
        {
          hashcode = (hashcode * 397) + TCollections.GetHashCode(FlowValues);
        }
        if (__isset.HeadValues)
        {
          hashcode = (hashcode * 397) + TCollections.GetHashCode(HeadValues);
        }
        if (__isset.IsCalculationOk)
        {
          hashcode = (hashcode * 397) + IsCalculationOk.GetHashCode();
        }
        if (__isset.NpshFlowValues)
        {
          hashcode = (hashcode * 397) + TCollections.GetHashCode(NpshFlowValues);
        }
        if (__isset.NpshHeadValues)
        {
          hashcode = (hashcode * 397) + TCollections.GetHashCode(NpshHeadValues);
        }
        if (__isset.OriginalRpmValues)
        {
          hashcode = (hashcode * 397) + TCollections.GetHashCode(OriginalRpmValues);
        }
        if (__isset.PInputValues)
        {
          hashcode = (hashcode * 397) + TCollections.GetHashCode(PInputValues);
        }
        if (__isset.POutputValues)
        {
          hashcode = (hashcode * 397) + TCollections.GetHashCode(POutputValues);
        }
        if (__isset.ResponseMessage)
        {
          // A flagged but null ResponseMessage adds 0. The running value is still multiplied by
          // 397, so the result differs from the unflagged case.
          hashcode = (hashcode * 397) + (ResponseMessage != null ? ResponseMessage.GetHashCode() : 0);
        }
        if (__isset.RpmValues)
        {
          hashcode = (hashcode * 397) + TCollections.GetHashCode(RpmValues);
        }
      }
      return hashcode;
    }

    /// <summary>
    /// Prints present fields as "Name: value" pairs inside "RecalculatePerformanceResponse(" and
    /// ")", in ID order, skipping fields that are unflagged or null. With nothing present, the
    /// result is just the name followed by "()".
    /// </summary>
    public override string ToString()
    {
      var __sb = new StringBuilder("RecalculatePerformanceResponse(");
      // Suppresses the separator before the first printed field. With FlowValues and
      // ResponseMessage present, the text reads "RecalculatePerformanceResponse(FlowValues: …,
      // ResponseMessage: …)", with one comma between the two fields and none before the first.
      bool __first = true;
      if (EfficiencyHydraulics != null && __isset.EfficiencyHydraulics)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("EfficiencyHydraulics: ");
        // Passes the shared builder, so the list's text is appended in place rather than built as
        // a separate string.
        EfficiencyHydraulics.ToString(__sb);
      }
      if (EfficiencyTotal != null && __isset.EfficiencyTotal)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("EfficiencyTotal: ");
        EfficiencyTotal.ToString(__sb);
      }
      if (FlowValues != null && __isset.FlowValues)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("FlowValues: ");
        FlowValues.ToString(__sb);
      }
      if (HeadValues != null && __isset.HeadValues)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("HeadValues: ");
        HeadValues.ToString(__sb);
      }
      // Unlike the other fields this one has no null check, so a flagged false is still printed.
      if (__isset.IsCalculationOk)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("IsCalculationOk: ");
        IsCalculationOk.ToString(__sb);
      }
      if (NpshFlowValues != null && __isset.NpshFlowValues)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("NpshFlowValues: ");
        NpshFlowValues.ToString(__sb);
      }
      if (NpshHeadValues != null && __isset.NpshHeadValues)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("NpshHeadValues: ");
        NpshHeadValues.ToString(__sb);
      }
      if (OriginalRpmValues != null && __isset.OriginalRpmValues)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("OriginalRpmValues: ");
        OriginalRpmValues.ToString(__sb);
      }
      if (PInputValues != null && __isset.PInputValues)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("PInputValues: ");
        PInputValues.ToString(__sb);
      }
      if (POutputValues != null && __isset.POutputValues)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("POutputValues: ");
        POutputValues.ToString(__sb);
      }
      if (ResponseMessage != null && __isset.ResponseMessage)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("ResponseMessage: ");
        ResponseMessage.ToString(__sb);
      }
      if (RpmValues != null && __isset.RpmValues)
      {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("RpmValues: ");
        RpmValues.ToString(__sb);
      }
      // The closing parenthesis is appended even when no field was printed.
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
