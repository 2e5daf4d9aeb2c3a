/*
 * Translates responses from the performance service model types into the MineVan.IntegratedDrv
 * types, with one public static converter per response. Each public method builds a new target
 * object and hands nested parts to private helpers. The helpers copy field by field, turn arrays
 * into List objects and cast some numbers to double. They keep no state, so they can be called in
 * any order. Null handling differs by helper: array helpers return null for a null array,
 * CaptComparisonCurve returns an empty curve, and nullable scalars only overwrite the target when
 * they hold a value.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace FendeVex.IntegratedDrv
{
    /// <summary>
    /// Holds only static converters; it derives from BasicsWsdlToThrift, whose Convert is used for
    /// the call time in GetCaptInformationResponse.
    /// </summary>
    internal class IVANWsdlToThrift : BasicsWsdlToThrift
    {
        #region IVAN data lookup
        //
        // TemperatureDependedValue[] -> List<TemperatureDependedValue>
        //
        private static List<MineVan.IntegratedDrv.TemperatureDependedValue> TempDepValArrayToList(Jaltelio.Performance.PerformanceService.Model.TemperatureDependedValue[] arr)
        {
            // A null array gives a null list, not an empty one, so the target type must accept a
            // missing table; an empty array gives an empty list.
            if (arr == null) { return null; }

            List<MineVan.IntegratedDrv.TemperatureDependedValue> l =
                new List<MineVan.IntegratedDrv.TemperatureDependedValue>();
            // Each element becomes a new target object and order is kept: entries with ambient
            // temperatures 20 and 40 give a two-item list with 20 first and 40 second.
            for (int i = 0; i < arr.Length; i++) {
                MineVan.IntegratedDrv.TemperatureDependedValue o =
                    new MineVan.IntegratedDrv.TemperatureDependedValue();
                o.AmbientTemperature = arr[i].AmbientTemperature;
                // Value needs an explicit cast to double, while AmbientTemperature is assigned as
                // is.
                o.Value = (double)arr[i].Value;
                l.Add(o);
            }
            return l;
        }

        //
        // DataPlate
        //
        private static MineVan.IntegratedDrv.DataPlate DataPlate(Jaltelio.Performance.PerformanceService.Model.DataPlate dp)
        {
            // Copies the data plate field by field; numeric fields with an explicit cast become
            // double, and the three temperature-dependent power tables go through
            // TempDepValArrayToList.
            MineVan.IntegratedDrv.DataPlate dpl =
            new MineVan.IntegratedDrv.DataPlate();
            dpl.ApprovalAccordingTo = dp.ApprovalAccordingTo;
            dpl.ApprovalType = dp.ApprovalType;
            dpl.ApprovedDriveUnit = dp.ApprovedDriveUnit;
            dpl.AtexCode = dp.AtexCode;
            dpl.Brand = dp.Brand;
            dpl.CosPhi = (double)dp.CosPhi;
            dpl.CurrentRatedAtMaxVoltage = (double)dp.CurrentRatedAtMaxVoltage;
            dpl.CurrentRatedAtMinVoltage = (double)dp.CurrentRatedAtMinVoltage;
            dpl.DischargeDiameter = dp.DischargeDiameter;
            dpl.DutyClass = dp.DutyClass;
            dpl.Frequency = (double)dp.Frequency;
            dpl.GearBoxRatio = (double)dp.GearBoxRatio;
            dpl.HydraulicEndType = dp.HydraulicEndType;
            dpl.ImpellerDiameter = (double)dp.ImpellerDiameter;
            // A null InputPower array leaves InputPower null in the result, because
            // TempDepValArrayToList returns null for null.
            dpl.InputPower = TempDepValArrayToList(dp.InputPower);
            dpl.InstallationType = dp.InstallationType;
            dpl.InsulationClass = dp.InsulationClass;
            dpl.IsSetPowerProduct = dp.IsSetPowerProduct;
            dpl.MaxAmbientTempEX = (double)dp.MaxAmbientTempEX;
            dpl.MaxFlow = (double)dp.MaxFlow;
            dpl.MaxFrequency = (double)dp.MaxFrequency;
            dpl.MaxHead = (double)dp.MaxHead;
            dpl.MaxInputPowerEX = (double)dp.MaxInputPowerEX;
            dpl.MaxPower = (double)dp.MaxPower;
            dpl.MaxPropellerSpeed = (double)dp.MaxPropellerSpeed;
            dpl.MgType = dp.MgType;
            dpl.MinPower = (double)dp.MinPower;
            // Modules is only assigned when the source has a list, so a missing list keeps
            // whatever value the new target object starts with.
            if (dp.Modules != null) {
                dpl.Modules = dp.Modules.ToList<string>();
            }
            dpl.MotorDenomination = dp.MotorDenomination;
            dpl.NoLoadCurrent = (double)dp.NoLoadCurrent;
            dpl.NominalSpeed = dp.NominalSpeed;
            dpl.NominalTorque = (double)dp.NominalTorque;
            dpl.NotifiedBodies = dp.NotifiedBodies;
            dpl.Phases = dp.Phases;
            dpl.PressureCharacteristic = dp.PressureCharacteristic;
            dpl.ProductAppro = dp.ProductAppro;
            dpl.PropellerSpeed = dp.PropellerSpeed;
            dpl.RatedPowerHp = TempDepValArrayToList(dp.RatedPowerHp);
            dpl.RatedPowerKw = TempDepValArrayToList(dp.RatedPowerKw);
            dpl.RotationDirection = dp.RotationDirection;
            dpl.SalesDenomination = dp.SalesDenomination;
            dpl.StartCurrentAtMaxVoltage = (double)dp.StartCurrentAtMaxVoltage;
            dpl.StartCurrentAtMinVoltage = (double)dp.StartCurrentAtMinVoltage;
            dpl.SubmergenceDepth = (double)dp.SubmergenceDepth;
            dpl.TempClass = dp.TempClass;
            dpl.TestLabApprovalNoF = dp.TestLabApprovalNoF;
            dpl.TestingLabName = dp.TestingLabName;
            dpl.TypeOfEn = dp.TypeOfEn;
            dpl.VfdOutputFrequency = dp.VfdOutputFrequency;
            dpl.VoltageMaximum = dp.VoltageMaximum;
            dpl.VoltageMinimum = dp.VoltageMinimum;
            dpl.Weight = dp.Weight;
            return dpl;
        }

        //
        // GetDataPlateByModuleChainResponse
        //
        public static MineVan.IntegratedDrv.GetDataPlateByModuleChainResponse GetDataPlateByModuleChainResponse(Jaltelio.Performance.PerformanceService.Model.GetDataPlateByModuleChainResponse resp)
        {
            MineVan.IntegratedDrv.GetDataPlateByModuleChainResponse r =
                new MineVan.IntegratedDrv.GetDataPlateByModuleChainResponse();
            // The nested data plate is built by DataPlate, which reads the source plate's fields
            // directly.
            r.DataPlate = DataPlate(resp.DataPlate);
            r.Message = resp.Message;
            // The source's RequestedModuleChain lands in the target field named RequestedModule.
            r.RequestedModule = resp.RequestedModuleChain;
            return r;
        }

        //
        // PumpDataDTO
        //
        private static MineVan.IntegratedDrv.PumpDataDTO PumpDataDTO(Jaltelio.Performance.PerformanceService.Model.PumpDataDTO pd)
        {
            // Plain fields are copied directly; each nullable source value is written only when it
            // has a value, so an absent value leaves the target field as constructed instead of
            // forcing a value in.
            MineVan.IntegratedDrv.PumpDataDTO p = new MineVan.IntegratedDrv.PumpDataDTO();
            p.AmbientTemperature = pd.AmbientTemperature;
            p.ConfigIssue = pd.ConfigIssue;
            p.CoolingType = pd.CoolingType;
            if (pd.DesignVoltage.HasValue) { p.DesignVoltage = pd.DesignVoltage.Value; }
            if (pd.DischargeDiameter.HasValue) { p.DischargeDiameter = pd.DischargeDiameter.Value; }
            p.DriveUnitComponentId = pd.DriveUnitComponentId;
            p.DriveUnitGeometryId = pd.DriveUnitGeometryId;
            p.DriveUnitType = pd.DriveUnitType;
            p.DutyClass = pd.DutyClass;
            p.HydraulicComponentId = pd.HydraulicComponentId;
            p.HydraulicEndType = pd.HydraulicEndType;
            p.HydraulicGeometryId = pd.HydraulicGeometryId;
            if (pd.HydraulicMaxSpeed.HasValue) { p.HydraulicMaxSpeed = pd.HydraulicMaxSpeed.Value; }
            if (pd.HydraulicMinSpeed.HasValue) { p.HydraulicMinSpeed = pd.HydraulicMinSpeed.Value; }
            p.HydraulicModuleIssue = pd.HydraulicModuleIssue;
            p.HydraulicModules = pd.HydraulicModules;
            if (pd.ImpellerDiameter.HasValue) { p.ImpellerDiameter = pd.ImpellerDiameter.Value; }
            p.ImpellerInertia = pd.ImpellerInertia;
            p.ImpellerModule = pd.ImpellerModule;
            p.ImpellerMtrlStdNo = pd.ImpellerMtrlStdNo;
            p.ImpellerMtrlText = pd.ImpellerMtrlText;
            if (pd.InletDiameter.HasValue) { p.InletDiameter = pd.InletDiameter.Value; }
            p.InstallationType = pd.InstallationType;
            p.InsulationClass = pd.InsulationClass;
            p.IsBaseRating = pd.IsBaseRating;
            p.LimitId = pd.LimitId;
            if (pd.MaxSpeed.HasValue) { p.MaxSpeed = pd.MaxSpeed.Value; }
            // MaxTorque and MinTorque are the only nullable values here that also need a cast to
            // double; the other nullable values are assigned as they are.
            if (pd.MaxTorque.HasValue) { p.MaxTorque = (double)pd.MaxTorque.Value; }
            if (pd.MaxVoltage.HasValue) { p.MaxVoltage = pd.MaxVoltage.Value; }
            if (pd.MinSpeed.HasValue) { p.MinSpeed = pd.MinSpeed.Value; }
            if (pd.MinTorque.HasValue) { p.MinTorque = (double)pd.MinTorque.Value; }
            if (pd.MinVoltage.HasValue) { p.MinVoltage = pd.MinVoltage.Value; }
            // MomentOfInertia, both rated powers and SealTorque are read without a HasValue check
            // and cast to double every time.
            p.MomentOfInertia = (double)pd.MomentOfInertia;
            p.MotorDenomEdit = pd.MotorDenomEdit;
            p.MotorIssue = pd.MotorIssue;
            p.MotorModule = pd.MotorModule;
            p.MotorModuleIssue = pd.MotorModuleIssue;
            if (pd.MotorWeight.HasValue) { p.MotorWeight = pd.MotorWeight.Value; }
            if (pd.NoOfBlades.HasValue) { p.NoOfBlades = pd.NoOfBlades.Value; }
            if (pd.NominalSpeed.HasValue) { p.NominalSpeed = pd.NominalSpeed.Value; }
            if (pd.NominalTorque.HasValue) { p.NominalTorque = pd.NominalTorque.Value; }
            p.Phases = pd.Phases;
            p.Poles = pd.Poles;
            p.PressureCharacteristic = pd.PressureCharacteristic;
            p.ProductConfigurationId = pd.ProductConfigurationId;
            p.RatedDuId = pd.RatedDuId;
            p.RatedPowerHp = (double)pd.RatedPowerHp;
            p.RatedPowerKw = (double)pd.RatedPowerKw;
            if (pd.Replacing.HasValue) { p.Replacing = pd.Replacing.Value; }
            p.SalesCode = pd.SalesCode;
            p.SealMaxSpeed = pd.SealMaxSpeed;
            p.SealTorque = (double)pd.SealTorque;
            p.Stator = pd.Stator;
            p.Status = pd.Status;
            if (pd.ThroughletDiameter.HasValue) { p.ThroughletDiameter = pd.ThroughletDiameter.Value; }
            p.VersionCode = pd.VersionCode;
            p.VoluteModule = pd.VoluteModule;
            p.VoluteMtrlStdNo = pd.VoluteMtrlStdNo;
            p.VoluteMtrlText = pd.VoluteMtrlText;
            return p;
        }
        private static List<MineVan.IntegratedDrv.PumpDataDTO> PumpArrayToList(Jaltelio.Performance.PerformanceService.Model.PumpDataDTO[] arr)
        {
            // A null array gives a null list; otherwise there is one converted pump per element,
            // in the same order.
            if (arr == null) { return null; }

            List<MineVan.IntegratedDrv.PumpDataDTO> l =
                new List<MineVan.IntegratedDrv.PumpDataDTO>();
            for (int i = 0; i < arr.Length; i++) {
                l.Add(PumpDataDTO(arr[i]));
            }
            return l;
        }

        //
        // GetAllPumpsResponse
        //
        public static MineVan.IntegratedDrv.GetAllPumpsResponse GetAllPumpsResponse(Jaltelio.Performance.PerformanceService.Model.GetAllPumpsResponse resp)
        {
            MineVan.IntegratedDrv.GetAllPumpsResponse r =
                new MineVan.IntegratedDrv.GetAllPumpsResponse();
            // Pumps is null in the result when the service returned no pump array.
            r.Pumps = PumpArrayToList(resp.Pumps);
            return r;
        }

        //
        // GetApprovalsByModuleChainResponse
        //
        public static MineVan.IntegratedDrv.GetApprovalsByModuleChainResponse GetApprovalsByModuleChainResponse(
            Jaltelio.Performance.PerformanceService.Model.GetApprovalsByModuleChainResponse resp)
        {
            MineVan.IntegratedDrv.GetApprovalsByModuleChainResponse r =
                new MineVan.IntegratedDrv.GetApprovalsByModuleChainResponse();
            // Approvals is assigned as it is, with no per-element conversion.
            r.Approvals = resp.Approvals;
            r.Message = resp.Message;
            r.RequestedModuleChain = resp.RequestedModuleChain;
            return r;
        }

        //
        // GetCaptInformationResponse
        //
        private static MineVan.IntegratedDrv.CaptComparisonCurve CaptComparisonCurve(
            Jaltelio.Performance.PerformanceService.Model.CaptComparisonCurve cv)
        {
            // A null curve yields a new empty curve, never null, so GetCaptInformationResponse
            // always gets a CaptComparisonCurve object.
            MineVan.IntegratedDrv.CaptComparisonCurve r =
                new MineVan.IntegratedDrv.CaptComparisonCurve();
            if (cv == null) { return r; }
            // Each of the ten series is copied only when present; a missing one keeps the value
            // the target starts with, so one series can exist while another does not.
            if (cv.Flow != null) {
                r.Flow = cv.Flow.ToList<double>();
            }
            if (cv.FlowMax != null) {
                r.FlowMax = cv.FlowMax.ToList<double>();
            }
            if (cv.FlowMin != null) {
                r.FlowMin = cv.FlowMin.ToList<double>();
            }
            if (cv.Head != null) {
                r.Head = cv.Head.ToList<double>();
            }
            if (cv.HeadMax != null) {
                r.HeadMax = cv.HeadMax.ToList<double>();
            }
            if (cv.HeadMin != null) {
                r.HeadMin = cv.HeadMin.ToList<double>();
            }
            if (cv.InputPower != null) {
                r.InputPower = cv.InputPower.ToList<double>();
            }
            if (cv.InputPowerMax != null) {
                r.InputPowerMax = cv.InputPowerMax.ToList<double>();
            }
            if (cv.InputPowerMin != null) {
                r.InputPowerMin = cv.InputPowerMin.ToList<double>();
            }
            if (cv.ShaftPower != null) {
                r.ShaftPower = cv.ShaftPower.ToList<double>();
            }
            return r;
        }
        private static MineVan.IntegratedDrv.CaptProductData CaptProductData(
            Jaltelio.Performance.PerformanceService.Model.CaptProductData pd)
        {
            // ImpellerDiameter is the only value in this helper read through HasValue; the others
            // are copied directly.
            MineVan.IntegratedDrv.CaptProductData p =
                new MineVan.IntegratedDrv.CaptProductData();
            p.BladeAngle = pd.BladeAngle;
            p.DischargeDiameter = pd.DischargeDiameter;
            if (pd.ImpellerDiameter.HasValue) { p.ImpellerDiameter = pd.ImpellerDiameter.Value; }
            p.ImpellerDrawingNumber = pd.ImpellerDrawingNumber;
            p.InstallationType = pd.InstallationType;
            p.MaxVoltage = pd.MaxVoltage;
            p.MinVoltage = pd.MinVoltage;
            p.MotorDenomination = pd.MotorDenomination;
            p.NoOfPhases = pd.NoOfPhases;
            p.NoOfPoles = pd.NoOfPoles;
            p.ProductConfigurationId = pd.ProductConfigurationId;
            p.RatedCurrentAtMaxVoltage = pd.RatedCurrentAtMaxVoltage;
            p.RatedCurrentAtMinVoltage = pd.RatedCurrentAtMinVoltage;
            p.RatedInputPower = pd.RatedInputPower;
            p.RatedPower = pd.RatedPower;
            p.SealTorque = pd.SealTorque;
            return p;
        }
        private static MineVan.IntegratedDrv.CaptTestSetting CaptTestSetting(
            Jaltelio.Performance.PerformanceService.Model.CaptTestSetting ts)
        {
            // The four test settings are copied one to one.
            MineVan.IntegratedDrv.CaptTestSetting r =
                new MineVan.IntegratedDrv.CaptTestSetting();
            r.TestFrequency = ts.TestFrequency;
            r.TestInputVoltage = ts.TestInputVoltage;
            r.TestSpeed = ts.TestSpeed;
            r.TestVfdOutputFrequency = ts.TestVfdOutputFrequency;
            return r;
        }
        public static MineVan.IntegratedDrv.GetCaptInformationResponse GetCaptInformationResponse(
            Jaltelio.Performance.PerformanceService.Model.GetCaptInformationResponse resp)
        {
            MineVan.IntegratedDrv.GetCaptInformationResponse r =
                new MineVan.IntegratedDrv.GetCaptInformationResponse();
            // The source's ComparisonCurve feeds the target's CaptComparisonCurve, which is never
            // null because of the helper's null handling.
            r.CaptComparisonCurve = CaptComparisonCurve(resp.ComparisonCurve);
            r.Message = resp.Message;
            r.ProductData = CaptProductData(resp.ProductData);
            r.TestSetting = CaptTestSetting(resp.TestSetting);
            // WebServiceCallTime goes through the inherited Convert, the one place in this file
            // where the base class is used.
            r.WebServiceCallTime = Convert(resp.WebServiceCallTime);
            return r;
        }

        //
        // DutyPointSearchResponse
        //
        private static MineVan.IntegratedDrv.SpecificEnergyResult SpecificEnergyResult(
            Jaltelio.Performance.PerformanceService.Model.DutyPointSearchModel.SpecificEnergyResult er)
        {
            // The five scalar results are copied one to one.
            MineVan.IntegratedDrv.SpecificEnergyResult r =
                new MineVan.IntegratedDrv.SpecificEnergyResult();
            r.Flow = er.Flow;
            r.Head = er.Head;
            r.SpecificEnergy = er.SpecificEnergy;
            r.Speed = er.Speed;
            r.Torque = er.Torque;
            return r;
        }
        private static MineVan.IntegratedDrv.SystemCurve SystemCurve(
            Jaltelio.Performance.PerformanceService.Model.DutyPointSearchModel.SystemCurve sc)
        {
            // A null system curve stays null here, unlike CaptComparisonCurve, which returns an
            // empty object.
            if (sc == null) { return null; }

            MineVan.IntegratedDrv.SystemCurve r =
                new MineVan.IntegratedDrv.SystemCurve();
            // Coefficients, Flow and Head are each copied only when present.
            if (sc.Coefficients != null) {
                r.Coefficients = sc.Coefficients.ToList<double>();
            }
            if (sc.Flow != null) {
                r.Flow = sc.Flow.ToList<double>();
            }
            if (sc.Head != null) {
                r.Head = sc.Head.ToList<double>();
            }
            return r;
        }
        private static MineVan.IntegratedDrv.ExtendedCurveData ExtendedCurveData(
            Jaltelio.Performance.PerformanceService.Model.DutyPointSearchModel.ExtendedCurveData cd)
        {
            // A missing extended block gives a null ExtendedData on the converted curve.
            if (cd == null) { return null; }

            MineVan.IntegratedDrv.ExtendedCurveData r =
                new MineVan.IntegratedDrv.ExtendedCurveData();
            // Both specific-energy results go through the same helper; SystemCurve can come back
            // null.
            r.MinimumSpecificEnergy = SpecificEnergyResult(cd.MinimumSpecificEnergy);
            r.SpecificEnergyAtDutyPoint = SpecificEnergyResult(cd.SpecificEnergyAtDutyPoint);
            r.SystemCurve = SystemCurve(cd.SystemCurve);
            return r;
        }
        private static List<MineVan.IntegratedDrv.DutyPointSearchCurve> DPSCArrayToList(
            Jaltelio.Performance.PerformanceService.Model.DutyPointSearchModel.DutyPointSearchCurve[] arr)
        {
            // A null curve array gives a null Curves list on the configuration.
            if (arr == null) { return null; }

            List<MineVan.IntegratedDrv.DutyPointSearchCurve> l =
                new List<MineVan.IntegratedDrv.DutyPointSearchCurve>();
            for (int i = 0; i < arr.Length; i++) {
                MineVan.IntegratedDrv.DutyPointSearchCurve o =
                    new MineVan.IntegratedDrv.DutyPointSearchCurve();
                o.CurveIndex = arr[i].CurveIndex;
                // The explicit cast carries the numeric value across, so the source curve-type
                // numbering and IvanCurveType must match value for value.
                o.CurveType = (MineVan.IntegratedDrv.IvanCurveType)arr[i].CurveType;
                o.ErrorMessage = arr[i].ErrorMessage;
                // ExtendedCurveData returns null when the curve has no extended block.
                o.ExtendedData = ExtendedCurveData(arr[i].ExtendedData);
                // Each point series is copied only when present; the others keep the target's
                // starting value.
                if (arr[i].Flow != null) {
                    o.Flow = arr[i].Flow.ToList<double>();
                }
                if (arr[i].Head != null) {
                    o.Head = arr[i].Head.ToList<double>();
                }
                if (arr[i].InputPower != null) {
                    o.InputPower = arr[i].InputPower.ToList<double>();
                }
                o.IsValid = arr[i].IsValid;
                if (arr[i].Npsh3PercFlow != null) {
                    o.Npsh3PercFlow = arr[i].Npsh3PercFlow.ToList<double>();
                }
                if (arr[i].Npsh3PercHead != null) {
                    o.Npsh3PercHead = arr[i].Npsh3PercHead.ToList<double>();
                }
                if (arr[i].NpshFlow != null) {
                    o.NpshFlow = arr[i].NpshFlow.ToList<double>();
                }
                if (arr[i].NpshHead != null) {
                    o.NpshHead = arr[i].NpshHead.ToList<double>();
                }
                if (arr[i].OutputPower != null) {
                    o.OutputPower = arr[i].OutputPower.ToList<double>();
                }
                // The scalar power values and SetPower are copied directly without conversion.
                o.P1 = arr[i].P1;
                o.P2 = arr[i].P2;
                o.P2Hp = arr[i].P2Hp;
                o.SetPower = arr[i].SetPower;
                if (arr[i].Speed != null) {
                    o.Speed = arr[i].Speed.ToList<double>();
                }
                l.Add(o);
            }
            return l;
        }
        private static List<MineVan.IntegratedDrv.ConfigurationWithCurves> ConfigWCArrayToList(
            Jaltelio.Performance.PerformanceService.Model.DutyPointSearchModel.ConfigurationWithCurves[] wc)
        {
            // A null configuration array gives a null Configurations list on the answer.
            if (wc == null) { return null; }

            List<MineVan.IntegratedDrv.ConfigurationWithCurves> l =
                new List<MineVan.IntegratedDrv.ConfigurationWithCurves>();
            for (int i = 0; i < wc.Length; i++) {
                MineVan.IntegratedDrv.ConfigurationWithCurves o =
                    new MineVan.IntegratedDrv.ConfigurationWithCurves();
                o.Curves = DPSCArrayToList(wc[i].Curves);
                // The nested _base Configuration has to be created here before Installation and
                // ProductConfigurationId can be written into it.
                o._base = new MineVan.IntegratedDrv.Configuration();
                // Installation is stored as its string form.
                o._base.Installation = wc[i].Installation.ToString() ?? "";
                o._base.ProductConfigurationId = wc[i].ProductConfigurationId;
                l.Add(o);
            }
            return l;
        }
        private static List<MineVan.IntegratedDrv.Answer> AnswerArrayToList(
            Jaltelio.Performance.PerformanceService.Model.DutyPointSearchModel.Answer[] aw)
        {
            // A null answers array gives a null Answers list; each answer carries only its
            // converted configurations.
            if (aw == null) { return null; }

            List<MineVan.IntegratedDrv.Answer> l =
                new List<MineVan.IntegratedDrv.Answer>();
            for (int i = 0; i < aw.Length; i++) {
                MineVan.IntegratedDrv.Answer o =
                    new MineVan.IntegratedDrv.Answer();
                o.Configurations = ConfigWCArrayToList(aw[i].Configurations);
                l.Add(o);
            }
            return l;
        }
        /// <summary>
        /// Converts the tree top down: Answer, then ConfigurationWithCurves, then
        /// DutyPointSearchCurve, then ExtendedCurveData. Validation errors go into a newly created
        /// BaseResponse.
        /// </summary>
        public static MineVan.IntegratedDrv.DutyPointSearchResponse DutyPointSearchResponse(
            Jaltelio.Performance.PerformanceService.Model.DutyPointSearchResponse resp)
        {
            MineVan.IntegratedDrv.DutyPointSearchResponse r =
                new MineVan.IntegratedDrv.DutyPointSearchResponse();
            r.Answers = AnswerArrayToList(resp.Answers);
            // _base has to exist before ValidationErrors can be assigned on it.
            r._base = new MineVan.IntegratedDrv.BaseResponse();
            r._base.ValidationErrors = resp.ValidationErrors.ToList<string>();
            return r;
        }
        #endregion
        #region Performance data lookup
        //
        // SaleCodesResponse
        //
        public static  MineVan.IntegratedDrv.SaleCodesResponse SaleCodesResponse(string[] resp)
        {
            MineVan.IntegratedDrv.SaleCodesResponse r =
                new MineVan.IntegratedDrv.SaleCodesResponse();
            // The sale codes keep their order in the returned list.
            r.Values = resp.ToList<string>();
            return r;
        }
        //
        // VersionCodesResponse
        //
        public static MineVan.IntegratedDrv.VersionCodesResponse VersionCodesResponse(string[] resp)
        {
            MineVan.IntegratedDrv.VersionCodesResponse r =
                new MineVan.IntegratedDrv.VersionCodesResponse();
            // Has the same shape as SaleCodesResponse but holds version codes.
            r.Values = resp.ToList<string>();
            return r;
        }
        //
        // ConfigurationsResponse
        //
        private static List<MineVan.IntegratedDrv.RatingData> RatingDataArrayToList(Jaltelio.Performance.PerformanceService.Model.UtilityModels.RatingData[] arr)
        {
            // A null Ratings array gives a null Ratings list on the configuration.
            if (arr == null) { return null; }

            List<MineVan.IntegratedDrv.RatingData> l =
                new List<MineVan.IntegratedDrv.RatingData>();
            for (int i = 0; i < arr.Length; i++) {
                MineVan.IntegratedDrv.RatingData o =
                    new MineVan.IntegratedDrv.RatingData();
                o.AmbientTemperature = arr[i].AmbientTemperature;
                // Installations is turned into a list of strings; the rated powers are copied as
                // they are.
                o.Installations = arr[i].Installations.ToList<string>();
                o.RatedPowerHp = arr[i].RatedPowerHp;
                o.RatedPowerKw = arr[i].RatedPowerKw;
                l.Add(o);
            }
            return l;
        }
        public static MineVan.IntegratedDrv.ConfigurationsResponse ConfigurationsResponse(Jaltelio.Performance.PerformanceService.Model.UtilityModels.ConfigurationInfo[] resp)
        {
            MineVan.IntegratedDrv.ConfigurationsResponse r =
                new MineVan.IntegratedDrv.ConfigurationsResponse();
            // Values starts as an empty list, so an empty input array yields an empty Values
            // rather than null.
            r.Values = new List<MineVan.IntegratedDrv.ConfigurationInfo>();
            for (int i = 0; i < resp.Length; i++) {
                MineVan.IntegratedDrv.ConfigurationInfo o =
                    new MineVan.IntegratedDrv.ConfigurationInfo();
                o.ConfigurationId = resp[i].ConfigurationId;
                // Modules becomes a list of strings, and Ratings go through RatingDataArrayToList.
                o.Modules = resp[i].Modules.ToList<string>();
                o.Ratings = RatingDataArrayToList(resp[i].Ratings);
                r.Values.Add(o);
            }
            return r;
        }
        #endregion
    }
}
