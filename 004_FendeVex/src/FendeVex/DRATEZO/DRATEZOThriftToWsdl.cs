/*
 * Maps the Thrift-side dry pit parameters (alias x) onto the SOAP service types (alias w) that
 * DRATEZO.GenerateFiles and ValidateParameters send. The top Convert walks the whole tree, and
 * overload resolution on the argument type picks a Convert for each nested record, list and enum.
 * Optional Thrift fields are read together with their __isset flag and become null when unset;
 * plain fields are copied as they stand. Lists become arrays or ArrayOfDouble in their original
 * order, and enums are cast by numeric value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using FendeVex.Basics;
using w = www.jaltelio.net;
using x = MineVan.DRATEZO;

namespace FendeVex.DRATEZO
{
    class DRATEZOThriftToWsdl : BasicsThriftToWsdl
    {
        /// <summary>
        /// Entry point for the request conversion. Every nested record and list must be non-null,
        /// because the overloads read their members directly and foreach throws on a null list.
        /// </summary>
        internal static w.DryPitParameters Convert(x.DryPitParameters args)
        {
            w.DryPitParameters ret = new w.DryPitParameters();
            ret.DesignInflow = args.DesignInflow;
            ret.DrawingHeadUnits = Convert(args.DrawingHeadUnits);
            ret.ElevationsAndLevels = Convert(args.ElevationsAndLevels);
            ret.InletDiameter = args.InletDiameter;
            // The __isset flag, not the field's value, decides whether the service gets a layout
            // value or null; an unset field's default value is never sent.
            ret.InletPosition = Convert(args.InletPosition, args.__isset.InletPosition);
            ret.ProjectInformation = Convert(args.ProjectInformation);
            ret.PumpOrder = args.PumpOrder;
            ret.PumpTypes = Convert(args.PumpTypes);
            ret.StartLevels = Convert(args.StartLevels);
            ret.StationLayout = Convert(args.StationLayout, args.__isset.StationLayout);
            return ret;
        }
        /// <summary>
        /// Example: a set StationLayout with underlying value 1 becomes (w.DryPitLayout)1, while
        /// isset false returns null and ignores args. The other nullable enum overloads follow the
        /// same rule.
        /// </summary>
        static w.DryPitLayout? Convert(x.DryPitLayout args, bool isset)
        {
            if (isset)
                return (w.DryPitLayout)args;
            else
                return null;
        }
        static w.StartLevels Convert(x.StartLevels args)
        {
            w.StartLevels ret = new w.StartLevels();
            // On the Thrift side these members end in Field (DutyPointsField, StartOrderField)
            // while the service names do not. The list is handled by the
            // List<x.StartLevelDutyPoint> overload.
            ret.DutyPoints = Convert(args.DutyPointsField);
            ret.IncludeInDrawing = args.IncludeInDrawing;
            ret.MinLevelDiff = args.MinLevelDiff;
            ret.OperationalSequence = Convert(args.OperationalSequence, args.__isset.OperationalSequence);
            ret.StartOrder = args.StartOrderField;
            return ret;
        }
        static w.OperationalSequenceEnum? Convert(x.OperationalSequenceEnum args, bool isset)
        {
            if (isset)
                return (w.OperationalSequenceEnum)args;
            else
                return null;
        }
        /// <summary>
        /// Keeps count and order; an empty list yields an empty array.
        /// </summary>
        static w.StartLevelDutyPoint[] Convert(List<x.StartLevelDutyPoint> args)
        {
            List<w.StartLevelDutyPoint> ret = new List<w.StartLevelDutyPoint>();
            foreach (x.StartLevelDutyPoint item in args)
                ret.Add(Convert(item));
            return ret.ToArray();
        }
        static w.StartLevelDutyPoint Convert(x.StartLevelDutyPoint args)
        {
            w.StartLevelDutyPoint ret = new w.StartLevelDutyPoint();
            ret.FlowsPerPumpType = Convert(args.FlowsPerPumpType);
            return ret;
        }
        /// <summary>
        /// Adds each flow value in order to the service's own collection type instead of producing
        /// a plain array.
        /// </summary>
        static w.ArrayOfDouble Convert(List<double> args)
        {
            w.ArrayOfDouble ret = new w.ArrayOfDouble();
            foreach (double item in args)
                ret.Add(item);
            return ret;
        }
        static w.DryPitPumpType[] Convert(List<x.DryPitPumpType> args)
        {
            List<w.DryPitPumpType> ret = new List<w.DryPitPumpType>();
            foreach (x.DryPitPumpType item in args)
                ret.Add(Convert(item));
            return ret.ToArray();
        }
        static w.DryPitPumpType Convert(x.DryPitPumpType args)
        {
            w.DryPitPumpType ret = new w.DryPitPumpType();
            ret.Alternating = args.Alternating;
            // CheckValve and SuctionValve both go through the OptionalPart overload, which copies
            // only Include and PartNo.
            ret.CheckValve = Convert(args.CheckValve);
            ret.DesignFlow = args.DesignFlow;
            ret.Discharge = Convert(args.Discharge);
            ret.DrawingNo = args.DrawingNo;
            ret.Issue = args.Issue;
            ret.MaxStartsPerHour = args.MaxStartsPerHour;
            ret.NpshrMax = args.NpshrMax;
            ret.SalesId1 = args.SalesId1;
            ret.SuctionValve = Convert(args.SuctionValve);
            return ret;
        }
        static w.OptionalPart Convert(x.OptionalPart args)
        {
            w.OptionalPart ret = new w.OptionalPart();
            ret.Include = args.Include;
            ret.PartNo = args.PartNo;
            return ret;
        }
        static w.ProjectInformation Convert(x.ProjectInformation args)
        {
            w.ProjectInformation ret = new w.ProjectInformation();
            ret.ApplicableTo = args.ApplicableTo;
            ret.CheckedBy = args.CheckedBy;
            ret.Comments = args.Comments;
            ret.Consultant = args.Consultant;
            ret.CreatedBy = args.CreatedBy;
            ret.Denomination2 = args.Denomination2;
            ret.Denomination3 = args.Denomination3;
            ret.DesignedBy = args.DesignedBy;
            ret.Draft = args.Draft;
            ret.DrawnBy = args.DrawnBy;
            ret.EndUser = args.EndUser;
            // The date goes through the inherited BasicsThriftToWsdl overload together with its
            // isset flag, the same pattern as the optional enums.
            ret.ProjectDate = BasicsThriftToWsdl.Convert(args.ProjectDate, args.__isset.ProjectDate);
            ret.ProjectName = args.ProjectName;
            ret.Rev = args.Rev;
            return ret;
        }
        static w.InletPosition? Convert(x.InletPosition args, bool isset)
        {
            if (isset)
                return (w.InletPosition)args;
            else
                return null;
        }
        static w.ElevationsAndLevels Convert(x.ElevationsAndLevels args)
        {
            w.ElevationsAndLevels ret = new w.ElevationsAndLevels();
            ret.StationTopLevel = args.StationTopLevel;
            ret.InletInvertLevel = args.InletInvertLevel;
            ret.HighWaterLevelAlarmLevel = args.HighWaterLevelAlarmLevel;
            ret.LowWaterLevelAlarmLevel = args.LowWaterLevelAlarmLevel;
            ret.InletInvertElevation = args.InletInvertElevation;
            return ret;
        }
        static w.DrawingHeadUnits Convert(x.DrawingHeadUnits args)
        {
            w.DrawingHeadUnits ret = new w.DrawingHeadUnits();
            ret.FlowUnit = Convert(args.FlowUnitField);
            ret.HeadUnit = Convert(args.HeadUnitField);
            ret.DimensionUnit = Convert(args.DimensionUnitField);
            // Frame is the only optional field among the drawing units; the other three are always
            // cast.
            ret.Frame = Convert(args.FrameField, args.__isset.FrameField);
            return ret;
        }
        static w.FrameEnum? Convert(x.FrameEnum args, bool isset)
        {
            if (isset)
                return (w.FrameEnum)args;
            else
                return null;
        }
        /// <summary>
        /// The cast keeps the underlying integer, so both enums must number their members alike. A
        /// value with no matching member is carried through unnamed instead of failing; the same
        /// holds for the other enum casts.
        /// </summary>
        static w.DimensionEnum Convert(x.DimensionEnum args)
        {
            return (w.DimensionEnum)args;
        }
        static w.HeadUnitEnum Convert(x.HeadUnitEnum args)
        {
            return (w.HeadUnitEnum)args;
        }
        static w.FlowUnitEnum Convert(x.FlowUnitEnum args)
        {
            return (w.FlowUnitEnum)args;
        }
    }
}
