/*
 * Holds a request made of twelve optional lists of doubles and one optional nested RequestBase,
 * and moves it to and from a Thrift TProtocol. Every property setter raises a matching flag in the
 * public __isset struct, and that flag decides what the rest of the class treats as present.
 * WriteAsync emits only fields whose flag is set and whose value is non-null, in field-ID order,
 * and ReadAsync fills fields through the same setters, so read values come back flagged. Equals,
 * GetHashCode and ToString also look only at flagged fields, so two instances holding different
 * values in unflagged fields still compare equal.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Protocol.Entities;
using Thrift.Protocol.Utilities;
using Thrift.Transport;
using Thrift.Transport.Client;
using Thrift.Transport.Server;


namespace MineVan.EnergyAnalysisV2
{

  /// <summary>
  /// A message type read and written through TProtocol. A new instance has every list and BaseVars
  /// null and every __isset flag false. Instances are mutable and the getters return the stored
  /// references, so no copies are made on the way in or out.
  /// </summary>
  public class ConcertorRequest : TBase, TUnionBase
  {
    /// <summary>
    /// Backing fields stay null until assigned. On the wire the twelve lists take field IDs 1 to 12
    /// in the order declared here, and _baseVars takes ID 13.
    /// </summary>
    private List<double> _dutyPointFlow;
    private List<double> _dutyPointHead;
    private List<double> _dutyPointInputPower;
    private List<double> _dutyPointSpeed;
    private List<double> _maxFlow;
    private List<double> _maxHead;
    private List<double> _maxInputPower;
    private List<double> _maxSpeed;
    private List<double> _minFlow;
    private List<double> _minHead;
    private List<double> _minInputPower;
    private List<double> _minSpeed;
    /// <summary>
    /// Nested struct that reads and writes itself through its own ReadAsync and WriteAsync, called
    /// from this class's methods.
    /// </summary>
    private RequestBase _baseVars;

    /// <summary>
    /// Field ID 1. Assigning null still sets __isset.dutyPointFlow; WriteAsync and ToString then
    /// leave the field out because they also test for null, while Equals still counts it as
    /// present.
    /// </summary>
    public List<double> DutyPointFlow
    {
      get
      {
        // Returns the stored list itself, so adding to it after assignment changes what WriteAsync
        // later sends.
        return _dutyPointFlow;
      }
      set
      {
        // The flag is set before the value is stored; the two are never cleared here, so the only
        // way back to "absent" is to write false into __isset directly.
        __isset.dutyPointFlow = true;
        this._dutyPointFlow = value;
      }
    }

    /// <summary>
    /// Field ID 2; setter raises __isset.dutyPointHead.
    /// </summary>
    public List<double> DutyPointHead
    {
      get
      {
        return _dutyPointHead;
      }
      set
      {
        __isset.dutyPointHead = true;
        this._dutyPointHead = value;
      }
    }

    /// <summary>
    /// Field ID 3; setter raises __isset.dutyPointInputPower.
    /// </summary>
    public List<double> DutyPointInputPower
    {
      get
      {
        return _dutyPointInputPower;
      }
      set
      {
        __isset.dutyPointInputPower = true;
        this._dutyPointInputPower = value;
      }
    }

    /// <summary>
    /// Field ID 4; setter raises __isset.dutyPointSpeed.
    /// </summary>
    public List<double> DutyPointSpeed
    {
      get
      {
        return _dutyPointSpeed;
      }
      set
      {
        __isset.dutyPointSpeed = true;
        this._dutyPointSpeed = value;
      }
    }

    /// <summary>
    /// Field ID 5; setter raises __isset.maxFlow.
    /// </summary>
    public List<double> MaxFlow
    {
      get
      {
        return _maxFlow;
      }
      set
      {
        __isset.maxFlow = true;
        this._maxFlow = value;
      }
    }

    /// <summary>
    /// Field ID 6; setter raises __isset.maxHead.
    /// </summary>
    public List<double> MaxHead
    {
      get
      {
        return _maxHead;
      }
      set
      {
        __isset.maxHead = true;
        this._maxHead = value;
      }
    }

    /// <summary>
    /// Field ID 7; setter raises __isset.maxInputPower.
    /// </summary>
    public List<double> MaxInputPower
    {
      get
      {
        return _maxInputPower;
      }
      set
      {
        __isset.maxInputPower = true;
        this._maxInputPower = value;
      }
    }

    /// <summary>
    /// Field ID 8; setter raises __isset.maxSpeed.
    /// </summary>
    public List<double> MaxSpeed
    {
      get
      {
        return _maxSpeed;
      }
      set
      {
        __isset.maxSpeed = true;
        this._maxSpeed = value;
      }
    }

    /// <summary>
    /// Field ID 9; setter raises __isset.minFlow.
    /// </summary>
    public List<double> MinFlow
    {
      get
      {
        return _minFlow;
      }
      set
      {
        __isset.minFlow = true;
        this._minFlow = value;
      }
    }

    /// <summary>
    /// Field ID 10; setter raises __isset.minHead.
    /// </summary>
    public List<double> MinHead
    {
      get
      {
        return _minHead;
      }
      set
      {
        __isset.minHead = true;
        this._minHead = value;
      }
    }

    /// <summary>
    /// Field ID 11; setter raises __isset.minInputPower.
    /// </summary>
    public List<double> MinInputPower
    {
      get
      {
        return _minInputPower;
      }
      set
      {
        __isset.minInputPower = true;
        this._minInputPower = value;
      }
    }

    /// <summary>
    /// Field ID 12; setter raises __isset.minSpeed.
    /// </summary>
    public List<double> MinSpeed
    {
      get
      {
        return _minSpeed;
      }
      set
      {
        __isset.minSpeed = true;
        this._minSpeed = value;
      }
    }

    /// <summary>
    /// Field ID 13, the only struct-typed field; setter raises __isset.baseVars.
    /// </summary>
    public RequestBase BaseVars
    {
      get
      {
        return _baseVars;
      }
      set
      {
        __isset.baseVars = true;
        this._baseVars = value;
      }
    }


    /// <summary>
    /// Public and mutable: writing false into a flag keeps the stored value but hides it from
    /// WriteAsync, Equals, GetHashCode and ToString. Because Isset is a struct, reading __isset
    /// into a local gives a copy, and changing that copy has no effect on this instance.
    /// </summary>
    public Isset __isset;
    /// <summary>
    /// One bool per field, all false by default, so a fresh instance reports nothing as set.
    /// </summary>
    public struct Isset
    {
      public bool dutyPointFlow;
      public bool dutyPointHead;
      public bool dutyPointInputPower;
      public bool dutyPointSpeed;
      public bool maxFlow;
      public bool maxHead;
      public bool maxInputPower;
      public bool maxSpeed;
      public bool minFlow;
      public bool minHead;
      public bool minInputPower;
      public bool minSpeed;
      public bool baseVars;
    }

    /// <summary>
    /// Leaves all fields null and all flags false; writing such an instance produces only the
    /// struct begin, the stop marker and the struct end.
    /// </summary>
    public ConcertorRequest()
    {
    }

    /// <summary>
    /// Fills this instance from the protocol by reading fields until the Stop marker. Fields may
    /// arrive in any order. Fields missing from the input keep whatever value and flag the instance
    /// already had, so reading into a reused instance can leave earlier values in place.
    /// </summary>
    public async Task ReadAsync(TProtocol iprot, CancellationToken cancellationToken)
    {
      // Counts one more level of struct nesting on the protocol; the matching decrement sits in
      // the finally block so the count is restored even when a read throws or is cancelled.
      iprot.IncrementRecursionDepth();
      try
      {
        TField field;
        await iprot.ReadStructBeginAsync(cancellationToken);
        // Each pass handles one field header; only a Stop-typed header ends the loop.
        while (true)
        {
          field = await iprot.ReadFieldBeginAsync(cancellationToken);
          if (field.Type == TType.Stop)
          {
            break;
          }

          // Dispatches on the numeric field ID, not the name, so the names written by WriteAsync
          // play no part in reading.
          switch (field.ID)
          {
            case 1:
              // A field with a known ID but an unexpected wire type is skipped rather than
              // rejected, and its flag is left as it was.
              if (field.Type == TType.List)
              {
                {
                  TList _list20 = await iprot.ReadListBeginAsync(cancellationToken);
                  // Assigning through the property sets the flag and replaces any earlier list
                  // before elements are read; the wire count only sizes the capacity. A count of 0
                  // yields an empty list that is still flagged. If a later element read throws,
                  // the property keeps the partly filled list.
                  DutyPointFlow = new List<double>(_list20.Count);
                  for (int _i21 = 0; _i21 < _list20.Count; ++_i21)
                  {
                    double _elem22;
                    _elem22 = await iprot.ReadDoubleAsync(cancellationToken);
                    DutyPointFlow.Add(_elem22);
                  }
                  // Closes the list so the protocol is positioned at the next field header.
                  await iprot.ReadListEndAsync(cancellationToken);
                }
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 2:
              if (field.Type == TType.List)
              {
                {
                  TList _list23 = await iprot.ReadListBeginAsync(cancellationToken);
                  // Same pattern as field 1; a repeated field ID in one message replaces the
                  // earlier list rather than appending to it.
                  DutyPointHead = new List<double>(_list23.Count);
                  for (int _i24 = 0; _i24 < _list23.Count; ++_i24)
                  {
                    double _elem25;
                    _elem25 = await iprot.ReadDoubleAsync(cancellationToken);
                    DutyPointHead.Add(_elem25);
                  }
                  await iprot.ReadListEndAsync(cancellationToken);
                }
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 3:
              if (field.Type == TType.List)
              {
                {
                  TList _list26 = await iprot.ReadListBeginAsync(cancellationToken);
                  // Same list pattern for field 3.
                  DutyPointInputPower = new List<double>(_list26.Count);
                  for (int _i27 = 0; _i27 < _list26.Count; ++_i27)
                  {
                    double _elem28;
                    _elem28 = await iprot.ReadDoubleAsync(cancellationToken);
                    DutyPointInputPower.Add(_elem28);
                  }
                  await iprot.ReadListEndAsync(cancellationToken);
                }
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 4:
              if (field.Type == TType.List)
              {
                {
                  TList _list29 = await iprot.ReadListBeginAsync(cancellationToken);
                  // Same list pattern for field 4.
                  DutyPointSpeed = new List<double>(_list29.Count);
                  for (int _i30 = 0; _i30 < _list29.Count; ++_i30)
                  {
                    double _elem31;
                    _elem31 = await iprot.ReadDoubleAsync(cancellationToken);
                    DutyPointSpeed.Add(_elem31);
                  }
                  await iprot.ReadListEndAsync(cancellationToken);
                }
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 5:
              if (field.Type == TType.List)
              {
                {
                  TList _list32 = await iprot.ReadListBeginAsync(cancellationToken);
                  // Same list pattern for field 5.
                  MaxFlow = new List<double>(_list32.Count);
                  for (int _i33 = 0; _i33 < _list32.Count; ++_i33)
                  {
                    double _elem34;
                    _elem34 = await iprot.ReadDoubleAsync(cancellationToken);
                    MaxFlow.Add(_elem34);
                  }
                  await iprot.ReadListEndAsync(cancellationToken);
                }
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 6:
              if (field.Type == TType.List)
              {
                {
                  TList _list35 = await iprot.ReadListBeginAsync(cancellationToken);
                  // Same list pattern for field 6.
                  MaxHead = new List<double>(_list35.Count);
                  for (int _i36 = 0; _i36 < _list35.Count; ++_i36)
                  {
                    double _elem37;
                    _elem37 = await iprot.ReadDoubleAsync(cancellationToken);
                    MaxHead.Add(_elem37);
                  }
                  await iprot.ReadListEndAsync(cancellationToken);
                }
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 7:
              if (field.Type == TType.List)
              {
                {
                  TList _list38 = await iprot.ReadListBeginAsync(cancellationToken);
                  // Same list pattern for field 7.
                  MaxInputPower = new List<double>(_list38.Count);
                  for (int _i39 = 0; _i39 < _list38.Count; ++_i39)
                  {
                    double _elem40;
                    _elem40 = await iprot.ReadDoubleAsync(cancellationToken);
                    MaxInputPower.Add(_elem40);
                  }
                  await iprot.ReadListEndAsync(cancellationToken);
                }
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 8:
              if (field.Type == TType.List)
              {
                {
                  TList _list41 = await iprot.ReadListBeginAsync(cancellationToken);
                  // Same list pattern for field 8.
                  MaxSpeed = new List<double>(_list41.Count);
                  for (int _i42 = 0; _i42 < _list41.Count; ++_i42)
                  {
                    double _elem43;
                    _elem43 = await iprot.ReadDoubleAsync(cancellationToken);
                    MaxSpeed.Add(_elem43);
                  }
                  await iprot.ReadListEndAsync(cancellationToken);
                }
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 9:
              if (field.Type == TType.List)
              {
                {
                  TList _list44 = await iprot.ReadListBeginAsync(cancellationToken);
                  // Same list pattern for field 9.
                  MinFlow = new List<double>(_list44.Count);
                  for (int _i45 = 0; _i45 < _list44.Count; ++_i45)
                  {
                    double _elem46;
                    _elem46 = await iprot.ReadDoubleAsync(cancellationToken);
                    MinFlow.Add(_elem46);
                  }
                  await iprot.ReadListEndAsync(cancellationToken);
                }
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 10:
              if (field.Type == TType.List)
              {
                {
                  TList _list47 = await iprot.ReadListBeginAsync(cancellationToken);
                  // Same list pattern for field 10.
                  MinHead = new List<double>(_list47.Count);
                  for (int _i48 = 0; _i48 < _list47.Count; ++_i48)
                  {
                    double _elem49;
                    _elem49 = await iprot.ReadDoubleAsync(cancellationToken);
                    MinHead.Add(_elem49);
                  }
                  await iprot.ReadListEndAsync(cancellationToken);
                }
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 11:
              if (field.Type == TType.List)
              {
                {
                  TList _list50 = await iprot.ReadListBeginAsync(cancellationToken);
                  // Same list pattern for field 11.
                  MinInputPower = new List<double>(_list50.Count);
                  for (int _i51 = 0; _i51 < _list50.Count; ++_i51)
                  {
                    double _elem52;
                    _elem52 = await iprot.ReadDoubleAsync(cancellationToken);
                    MinInputPower.Add(_elem52);
                  }
                  await iprot.ReadListEndAsync(cancellationToken);
                }
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 12:
              if (field.Type == TType.List)
              {
                {
                  TList _list53 = await iprot.ReadListBeginAsync(cancellationToken);
                  // Same list pattern for field 12.
                  MinSpeed = new List<double>(_list53.Count);
                  for (int _i54 = 0; _i54 < _list53.Count; ++_i54)
                  {
                    double _elem55;
                    _elem55 = await iprot.ReadDoubleAsync(cancellationToken);
                    MinSpeed.Add(_elem55);
                  }
                  await iprot.ReadListEndAsync(cancellationToken);
                }
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            case 13:
              // Field 13 must arrive as a struct; any other wire type is skipped and BaseVars
              // keeps its previous value.
              if (field.Type == TType.Struct)
              {
                // A fresh RequestBase is created each time, so a previous BaseVars object is not
                // reused. The nested ReadAsync adds its own level to the protocol's recursion
                // count.
                BaseVars = new RequestBase();
                await BaseVars.ReadAsync(iprot, cancellationToken);
              }
              else
              {
                await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              }
              break;
            // Unknown field IDs are consumed and discarded, so input carrying extra fields still
            // reads cleanly as long as the known IDs keep their types.
            default: 
              await TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
              break;
          }

          // Ends every field, including skipped ones, keeping the protocol's per-field bookkeeping
          // balanced.
          await iprot.ReadFieldEndAsync(cancellationToken);
        }

        // Reached only after the Stop marker; the struct end pairs with ReadStructBeginAsync
        // above.
        await iprot.ReadStructEndAsync(cancellationToken);
      }
      finally
      {
        iprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Writes the flagged, non-null fields in ascending ID order, 1 to 13, then the Stop marker.
    /// The output is what ReadAsync expects, so writing and then reading back restores every
    /// emitted field with its flag set.
    /// </summary>
    public async Task WriteAsync(TProtocol oprot, CancellationToken cancellationToken)
    {
      // Same nesting count as in ReadAsync, released in the finally block.
      oprot.IncrementRecursionDepth();
      try
      {
        TStruct struc = new TStruct("ConcertorRequest");
        await oprot.WriteStructBeginAsync(struc, cancellationToken);
        // One TField is reused for every field; each block overwrites Name, Type and ID before
        // writing the header, so all three must be set in every block.
        TField field = new TField();
        // Both the flag and a non-null value are required. A list set to null is silently left out
        // instead of failing on .Count.
        if (DutyPointFlow != null && __isset.dutyPointFlow)
        {
          field.Name = "dutyPointFlow";
          field.Type = TType.List;
          field.ID = 1;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          {
            // The list header carries the element type and the count, then the elements follow.
            // For example, DutyPointFlow = [1.5, 2.0] writes a field header (ID 1, List), a list
            // header (Double, 2), the two doubles, the list end, then the field end.
            await oprot.WriteListBeginAsync(new TList(TType.Double, DutyPointFlow.Count), cancellationToken);
            foreach (double _iter56 in DutyPointFlow)
            {
              await oprot.WriteDoubleAsync(_iter56, cancellationToken);
            }
            await oprot.WriteListEndAsync(cancellationToken);
          }
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (DutyPointHead != null && __isset.dutyPointHead)
        {
          field.Name = "dutyPointHead";
          field.Type = TType.List;
          field.ID = 2;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          {
            // Same layout for field 2; the header count always matches the number of doubles the
            // loop writes, because both come from the same list.
            await oprot.WriteListBeginAsync(new TList(TType.Double, DutyPointHead.Count), cancellationToken);
            foreach (double _iter57 in DutyPointHead)
            {
              await oprot.WriteDoubleAsync(_iter57, cancellationToken);
            }
            await oprot.WriteListEndAsync(cancellationToken);
          }
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (DutyPointInputPower != null && __isset.dutyPointInputPower)
        {
          field.Name = "dutyPointInputPower";
          field.Type = TType.List;
          field.ID = 3;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          {
            // Same layout for field 3.
            await oprot.WriteListBeginAsync(new TList(TType.Double, DutyPointInputPower.Count), cancellationToken);
            foreach (double _iter58 in DutyPointInputPower)
            {
              await oprot.WriteDoubleAsync(_iter58, cancellationToken);
            }
            await oprot.WriteListEndAsync(cancellationToken);
          }
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (DutyPointSpeed != null && __isset.dutyPointSpeed)
        {
          field.Name = "dutyPointSpeed";
          field.Type = TType.List;
          field.ID = 4;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          {
            // Same layout for field 4.
            await oprot.WriteListBeginAsync(new TList(TType.Double, DutyPointSpeed.Count), cancellationToken);
            foreach (double _iter59 in DutyPointSpeed)
            {
              await oprot.WriteDoubleAsync(_iter59, cancellationToken);
            }
            await oprot.WriteListEndAsync(cancellationToken);
          }
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (MaxFlow != null && __isset.maxFlow)
        {
          field.Name = "maxFlow";
          field.Type = TType.List;
          field.ID = 5;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          {
            // Same layout for field 5.
            await oprot.WriteListBeginAsync(new TList(TType.Double, MaxFlow.Count), cancellationToken);
            foreach (double _iter60 in MaxFlow)
            {
              await oprot.WriteDoubleAsync(_iter60, cancellationToken);
            }
            await oprot.WriteListEndAsync(cancellationToken);
          }
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (MaxHead != null && __isset.maxHead)
        {
          field.Name = "maxHead";
          field.Type = TType.List;
          field.ID = 6;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          {
            // Same layout for field 6.
            await oprot.WriteListBeginAsync(new TList(TType.Double, MaxHead.Count), cancellationToken);
            foreach (double _iter61 in MaxHead)
            {
              await oprot.WriteDoubleAsync(_iter61, cancellationToken);
            }
            await oprot.WriteListEndAsync(cancellationToken);
          }
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (MaxInputPower != null && __isset.maxInputPower)
        {
          field.Name = "maxInputPower";
          field.Type = TType.List;
          field.ID = 7;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          {
            // Same layout for field 7.
            await oprot.WriteListBeginAsync(new TList(TType.Double, MaxInputPower.Count), cancellationToken);
            foreach (double _iter62 in MaxInputPower)
            {
              await oprot.WriteDoubleAsync(_iter62, cancellationToken);
            }
            await oprot.WriteListEndAsync(cancellationToken);
          }
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (MaxSpeed != null && __isset.maxSpeed)
        {
          field.Name = "maxSpeed";
          field.Type = TType.List;
          field.ID = 8;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          {
            // Same layout for field 8.
            await oprot.WriteListBeginAsync(new TList(TType.Double, MaxSpeed.Count), cancellationToken);
            foreach (double _iter63 in MaxSpeed)
            {
              await oprot.WriteDoubleAsync(_iter63, cancellationToken);
            }
            await oprot.WriteListEndAsync(cancellationToken);
          }
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (MinFlow != null && __isset.minFlow)
        {
          field.Name = "minFlow";
          field.Type = TType.List;
          field.ID = 9;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          {
            // Same layout for field 9.
            await oprot.WriteListBeginAsync(new TList(TType.Double, MinFlow.Count), cancellationToken);
            foreach (double _iter64 in MinFlow)
            {
              await oprot.WriteDoubleAsync(_iter64, cancellationToken);
            }
            await oprot.WriteListEndAsync(cancellationToken);
          }
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (MinHead != null && __isset.minHead)
        {
          field.Name = "minHead";
          field.Type = TType.List;
          field.ID = 10;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          {
            // Same layout for field 10.
            await oprot.WriteListBeginAsync(new TList(TType.Double, MinHead.Count), cancellationToken);
            foreach (double _iter65 in MinHead)
            {
              await oprot.WriteDoubleAsync(_iter65, cancellationToken);
            }
            await oprot.WriteListEndAsync(cancellationToken);
          }
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (MinInputPower != null && __isset.minInputPower)
        {
          field.Name = "minInputPower";
          field.Type = TType.List;
          field.ID = 11;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          {
            // Same layout for field 11.
            await oprot.WriteListBeginAsync(new TList(TType.Double, MinInputPower.Count), cancellationToken);
            foreach (double _iter66 in MinInputPower)
            {
              await oprot.WriteDoubleAsync(_iter66, cancellationToken);
            }
            await oprot.WriteListEndAsync(cancellationToken);
          }
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (MinSpeed != null && __isset.minSpeed)
        {
          field.Name = "minSpeed";
          field.Type = TType.List;
          field.ID = 12;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          {
            // Same layout for field 12.
            await oprot.WriteListBeginAsync(new TList(TType.Double, MinSpeed.Count), cancellationToken);
            foreach (double _iter67 in MinSpeed)
            {
              await oprot.WriteDoubleAsync(_iter67, cancellationToken);
            }
            await oprot.WriteListEndAsync(cancellationToken);
          }
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        if (BaseVars != null && __isset.baseVars)
        {
          field.Name = "baseVars";
          field.Type = TType.Struct;
          field.ID = 13;
          await oprot.WriteFieldBeginAsync(field, cancellationToken);
          // The nested struct writes its own begin, fields, stop and end inside this field's
          // header and end.
          await BaseVars.WriteAsync(oprot, cancellationToken);
          await oprot.WriteFieldEndAsync(cancellationToken);
        }
        // The Stop marker is what ends the read loop in ReadAsync; without it a reader would take
        // the bytes that follow as further fields.
        await oprot.WriteFieldStopAsync(cancellationToken);
        await oprot.WriteStructEndAsync(cancellationToken);
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Value equality over flagged fields only. For each field the flags must match, and if set,
    /// the contents must match; an unflagged field's stored value is ignored.
    /// </summary>
    public override bool Equals(object that)
    {
      // A null or a different type yields false; the pattern also binds the cast result for the
      // comparisons below.
      if (!(that is ConcertorRequest other)) return false;
      // Shortcut for the same reference, which skips the field-by-field walk.
      if (ReferenceEquals(this, other)) return true;
      // Lists go through TCollections.Equals instead of reference comparison, and BaseVars through
      // object.Equals, which handles nulls on either side. For example, if a has MaxFlow set to
      // [1.0] and b has MaxFlow unset, the flag mismatch makes the result false before any
      // contents are compared.
      return ((__isset.dutyPointFlow == other.__isset.dutyPointFlow) && ((!__isset.dutyPointFlow) || (Thrift.Collections.TCollections.Equals((IEnumerable)(DutyPointFlow), (IEnumerable)(other.DutyPointFlow)))))
        && ((__isset.dutyPointHead == other.__isset.dutyPointHead) && ((!__isset.dutyPointHead) || (Thrift.Collections.TCollections.Equals((IEnumerable)(DutyPointHead), (IEnumerable)(other.DutyPointHead)))))
        && ((__isset.dutyPointInputPower == other.__isset.dutyPointInputPower) && ((!__isset.dutyPointInputPower) || (Thrift.Collections.TCollections.Equals((IEnumerable)(DutyPointInputPower), (IEnumerable)(other.DutyPointInputPower)))))
        && ((__isset.dutyPointSpeed == other.__isset.dutyPointSpeed) && ((!__isset.dutyPointSpeed) || (Thrift.Collections.TCollections.Equals((IEnumerable)(DutyPointSpeed), (IEnumerable)(other.DutyPointSpeed)))))
        && ((__isset.maxFlow == other.__isset.maxFlow) && ((!__isset.maxFlow) || (Thrift.Collections.TCollections.Equals((IEnumerable)(MaxFlow), (IEnumerable)(other.MaxFlow)))))
        && ((__isset.maxHead == other.__isset.maxHead) && ((!__isset.maxHead) || (Thrift.Collections.TCollections.Equals((IEnumerable)(MaxHead), (IEnumerable)(other.MaxHead)))))
        && ((__isset.maxInputPower == other.__isset.maxInputPower) && ((!__isset.maxInputPower) || (Thrift.Collections.TCollections.Equals((IEnumerable)(MaxInputPower), (IEnumerable)(other.MaxInputPower)))))
        && ((__isset.maxSpeed == other.__isset.maxSpeed) && ((!__isset.maxSpeed) || (Thrift.Collections.TCollections.Equals((IEnumerable)(MaxSpeed), (IEnumerable)(other.MaxSpeed)))))
        && ((__isset.minFlow == other.__isset.minFlow) && ((!__isset.minFlow) || (Thrift.Collections.TCollections.Equals((IEnumerable)(MinFlow), (IEnumerable)(other.MinFlow)))))
        && ((__isset.minHead == other.__isset.minHead) && ((!__isset.minHead) || (Thrift.Collections.TCollections.Equals((IEnumerable)(MinHead), (IEnumerable)(other.MinHead)))))
        && ((__isset.minInputPower == other.__isset.minInputPower) && ((!__isset.minInputPower) || (Thrift.Collections.TCollections.Equals((IEnumerable)(MinInputPower), (IEnumerable)(other.MinInputPower)))))
        && ((__isset.minSpeed == other.__isset.minSpeed) && ((!__isset.minSpeed) || (Thrift.Collections.TCollections.Equals((IEnumerable)(MinSpeed), (IEnumerable)(other.MinSpeed)))))
        && ((__isset.baseVars == other.__isset.baseVars) && ((!__isset.baseVars) || (System.Object.Equals(BaseVars, other.BaseVars))));
    }

    /// <summary>
    /// Mixes in only flagged fields, in the same order as Equals, so instances that Equals treats
    /// as equal get the same hash.
    /// </summary>
    public override int GetHashCode() {
      // Seed value; each flagged field multiplies the running value by 397 and adds that field's
      // hash.
      int hashcode = 157;
      // Overflow wraps instead of throwing, which matters because repeated multiplication by 397
      // leaves the int range after a few fields.
      unchecked {
        if((__isset.dutyPointFlow))
        {
          // List hashes come from TCollections.GetHashCode, matching the TCollections.Equals used
          // for these lists.
          hashcode = (hashcode * 397) + Thrift.Collections.TCollections.GetHashCode((IEnumerable)(DutyPointFlow));
        }
        if((__isset.dutyPointHead))
        {
          hashcode = (hashcode * 397) + Thrift.Collections.TCollections.GetHashCode((IEnumerable)(DutyPointHead));
        }
        if((__isset.dutyPointInputPower))
        {
          hashcode = (hashcode * 397) + Thrift.Collections.TCollections.GetHashCode((IEnumerable)(DutyPointInputPower));
        }
        if((__isset.dutyPointSpeed))
        {
          hashcode = (hashcode * 397) + Thrift.Collections.TCollections.GetHashCode((IEnumerable)(DutyPointSpeed));
        }
        if((__isset.maxFlow))
        {
          hashcode = (hashcode * 397) + Thrift.Collections.TCollections.GetHashCode((IEnumerable)(MaxFlow));
        }
        if((__isset.maxHead))
        {
          hashcode = (hashcode * 397) + Thrift.Collections.TCollections.GetHashCode((IEnumerable)(MaxHead));
        }
        if((__isset.maxInputPower))
        {
          hashcode = (hashcode * 397) + Thrift.Collections.TCollections.GetHashCode((IEnumerable)(MaxInputPower));
        }
        if((__isset.maxSpeed))
        {
          hashcode = (hashcode * 397) + Thrift.Collections.TCollections.GetHashCode((IEnumerable)(MaxSpeed));
        }
        if((__isset.minFlow))
        {
          hashcode = (hashcode * 397) + Thrift.Collections.TCollections.GetHashCode((IEnumerable)(MinFlow));
        }
        if((__isset.minHead))
        {
          hashcode = (hashcode * 397) + Thrift.Collections.TCollections.GetHashCode((IEnumerable)(MinHead));
        }
        if((__isset.minInputPower))
        {
          hashcode = (hashcode * 397) + Thrift.Collections.TCollections.GetHashCode((IEnumerable)(MinInputPower));
        }
        if((__isset.minSpeed))
        {
          hashcode = (hashcode * 397) + Thrift.Collections.TCollections.GetHashCode((IEnumerable)(MinSpeed));
        }
        if((__isset.baseVars))
        {
          // A flagged but null BaseVars contributes 0. If it is the only flagged field, the result
          // is 157 * 397 + 0 = 62329.
          hashcode = (hashcode * 397) + (BaseVars?.GetHashCode() ?? 0);
        }
      }
      return hashcode;
    }

    /// <summary>
    /// Builds "ConcertorRequest(" plus "Name: value" pairs for flagged, non-null fields in ID
    /// order, then ")". With nothing set the result is "ConcertorRequest()".
    /// </summary>
    public override string ToString()
    {
      var tmp210 = new StringBuilder("ConcertorRequest(");
      // Counts fields appended so far; the post-increment test puts ", " before every field except
      // the first. For example, with only DutyPointFlow and MinSpeed set:
      // "ConcertorRequest(DutyPointFlow: ..., MinSpeed: ...)".
      int tmp211 = 0;
      if (DutyPointFlow != null && __isset.dutyPointFlow)
      {
        if(0 < tmp211++) { tmp210.Append(", "); }
        tmp210.Append("DutyPointFlow: ");
        // The list appends its own text into the same builder instead of returning a separate
        // string.
        DutyPointFlow.ToString(tmp210);
      }
      if (DutyPointHead != null && __isset.dutyPointHead)
      {
        if(0 < tmp211++) { tmp210.Append(", "); }
        tmp210.Append("DutyPointHead: ");
        DutyPointHead.ToString(tmp210);
      }
      if (DutyPointInputPower != null && __isset.dutyPointInputPower)
      {
        if(0 < tmp211++) { tmp210.Append(", "); }
        tmp210.Append("DutyPointInputPower: ");
        DutyPointInputPower.ToString(tmp210);
      }
      if (DutyPointSpeed != null && __isset.dutyPointSpeed)
      {
        if(0 < tmp211++) { tmp210.Append(", "); }
        tmp210.Append("DutyPointSpeed: ");
        DutyPointSpeed.ToString(tmp210);
      }
      if (MaxFlow != null && __isset.maxFlow)
      {
        if(0 < tmp211++) { tmp210.Append(", "); }
        tmp210.Append("MaxFlow: ");
        MaxFlow.ToString(tmp210);
      }
      if (MaxHead != null && __isset.maxHead)
      {
        if(0 < tmp211++) { tmp210.Append(", "); }
        tmp210.Append("MaxHead: ");
        MaxHead.ToString(tmp210);
      }
      if (MaxInputPower != null && __isset.maxInputPower)
      {
        if(0 < tmp211++) { tmp210.Append(", "); }
        tmp210.Append("MaxInputPower: ");
        MaxInputPower.ToString(tmp210);
      }
      if (MaxSpeed != null && __isset.maxSpeed)
      {
        if(0 < tmp211++) { tmp210.Append(", "); }
        tmp210.Append("MaxSpeed: ");
        MaxSpeed.ToString(tmp210);
      }
      if (MinFlow != null && __isset.minFlow)
      {
        if(0 < tmp211++) { tmp210.Append(", "); }
        tmp210.Append("MinFlow: ");
        MinFlow.ToString(tmp210);
      }
      if (MinHead != null && __isset.minHead)
      {
        if(0 < tmp211++) { tmp210.Append(", "); }
        tmp210.Append("MinHead: ");
        MinHead.ToString(tmp210);
      }
      if (MinInputPower != null && __isset.minInputPower)
      {
        if(0 < tmp211++) { tmp210.Append(", "); }
        tmp210.Append("MinInputPower: ");
        MinInputPower.ToString(tmp210);
      }
      if (MinSpeed != null && __isset.minSpeed)
      {
        if(0 < tmp211++) { tmp210.Append(", "); }
        tmp210.Append("MinSpeed: ");
        MinSpeed.ToString(tmp210);
      }
      if (BaseVars != null && __isset.baseVars)
      {
        if(0 < tmp211++) { tmp210.Append(", "); }
        tmp210.Append("BaseVars: ");
        // The nested struct also appends into the shared builder, so its text sits inline inside
        // this one.
        BaseVars.ToString(tmp210);
      }
      // Closing parenthesis appended unconditionally, matching the opening one in the builder's
      // initial text.
      tmp210.Append(')');
      return tmp210.ToString();
    }
  }

}
