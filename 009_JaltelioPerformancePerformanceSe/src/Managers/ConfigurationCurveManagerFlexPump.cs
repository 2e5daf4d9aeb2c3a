/*
 * Builds the performance curves for one variable-speed pump configuration. Both
 * GetConfigurationWithCurves overloads load the stored JSON for the configuration id and
 * installation, read the pump from data item 0 and the application from data item 1, apply the
 * caller's fluid through ApplyFluidData, run PumpCalculator and turn the result into a
 * ProductField. For fluids other than clean water, a second calculation with the stored
 * application gives a water field held in UnderlyingFieldForWater. An invalid field yields only a
 * zero min and max curve. Otherwise the min and max curves are followed by interval and duty-point
 * curves, or by shaft-power curves, and the power values are then rounded and converted.
 */
using Jaltelio.Performance.PerformanceService.Model.DutyPointSearchModel;
using System;
using System.Collections.Generic;
using System.Linq;
using Jaltelio.Performance.PerformanceService.Extensions;
using Jaltelio.Performance.PerformanceService.Interfaces;
using Jaltelio.Models.DutyPointSearch;
using Newtonsoft.Json;
using Jaltelio.Performance.PerformanceService.Models;
using Jaltelio.Performance.FlexSpeedPump.Calculations;
using Jaltelio.Performance.FlexSpeedPump.Calculations.Model;
using DutyPoint = Jaltelio.Performance.PerformanceService.Model.DutyPointSearchModel.DutyPoint;

namespace Jaltelio.Performance.PerformanceService.Managers
{
    public class ConfigurationCurveManagerFlexPump : IConfigurationCurveManager
    {
        /// <summary>
        /// Supplies the interval curves placed between min and max and the duty-point curves; only
        /// the duty-point overload uses it.
        /// </summary>
        private readonly ICurveCalculationHelper calculationHelper;
        /// <summary>
        /// Returns the stored configuration JSON for an id and installation text; a null or empty
        /// reply counts as a missing configuration.
        /// </summary>
        private readonly IProductionConfigurationManager productionConfigurationManager;

        public ConfigurationCurveManagerFlexPump(
            ICurveCalculationHelper calculationHelper,
            IProductionConfigurationManager productionConfigurationManager)
        {
            this.calculationHelper = calculationHelper;
            this.productionConfigurationManager = productionConfigurationManager;
        }

        /// <summary>
        /// Duty-point overload: Curves keeps the order built here, which is min curve, interval
        /// curves, max curve, then duty-point curves when dutyPoints is not null.
        /// </summary>
        public ConfigurationWithCurves GetConfigurationWithCurves(
            Configuration configuration,
            Fluid fluid,
            IEnumerable<DutyPoint> dutyPoints,
            int numberOfPumps,
            string pumpCoupling)
        {
            bool underlyingFieldAvailable = false;
            var configurationWithCurves = new ConfigurationWithCurves(configuration);

            //List of curves to return, nb. order is important
            var lCurves = new List<DutyPointSearchCurve>();

            var productConfiguration =
                productionConfigurationManager.GetProductConfigurationJson(configuration.ProductConfigurationId,
                    configuration.Installation.ToString());

            // A null or empty reply ends the call with a plain Exception naming both the id and
            // the installation.
            if (string.IsNullOrEmpty(productConfiguration))
                throw new Exception(
                    string.Format(
                        "Configuration with id={0} and installation={1} does not exist in the database",
                        configuration.ProductConfigurationId,
                        configuration.Installation));

            var productConfigurationObj =
                JsonConvert.DeserializeObject<ProductConfigurationCalculationItem>(productConfiguration);

            // The JSON is read by position, with item 0 as the pump and item 1 as the application;
            // fewer than two items makes the List indexer throw ArgumentOutOfRangeException.
            var extPump = productConfigurationObj.DataItems[0].ToObject<Pump>();
            // ApplyFluidData changes this deserialized object in place, so extApplication carries
            // the caller's viscosity and density.
            var extApplication = ApplyFluidData(productConfigurationObj.DataItems[1].ToObject<Application>(), fluid);
            var extCalculator = new PumpCalculator();
            var extPumpResult = extCalculator.Calculate(extPump, extApplication);
            // These are the largest Vfd-position power on the max curve and the smallest on the
            // min curve; both are passed to the min and max curves below.
            var maxInputPower = extPumpResult.MaxCurve.PowerAtPosition[PowerPosition.Vfd].Max();
            var minInputPower = extPumpResult.MinCurve.PowerAtPosition[PowerPosition.Vfd].Min();
            var productCombinationsProductField = extPumpResult.ToProductField();

            // ToObject builds a fresh Application from the JObject, so appWater has the stored
            // values without the fluid changes and gives the water reference field.
            if (extApplication.FluidType != FluidType.CleanWater)
            {
                var appWater = productConfigurationObj.DataItems[1].ToObject<Application>();
                var pumpResultWater = extCalculator.Calculate(extPump, appWater);
                productCombinationsProductField.UnderlyingFieldForWater = pumpResultWater.ToProductField();
            }

            underlyingFieldAvailable = productCombinationsProductField.UnderlyingFieldForWater != null;

            // An invalid field returns only zero-power min and max curves. Their last argument is
            // 2 when a water field exists, else 1, matching the value used for the fluid curves
            // below.
            if (!productCombinationsProductField.isValid)
            {
                configurationWithCurves.Curves =
                    new[]
                    {
                        productCombinationsProductField.ToMinCurve(0, 0, underlyingFieldAvailable? 2 : 1),
                        productCombinationsProductField.ToMaxCurve(0, 0, underlyingFieldAvailable? 2 : 1)
                    };

                return configurationWithCurves;
            }

            // The helper gets a clone rather than extApplication, which is used again for the
            // duty-point curves.
            var padding = calculationHelper.GetIntervalCurves(extPump, extApplication.Clone(), extPumpResult);

            // Clean water adds the min curve, the interval curves, then the max curve, whose last
            // argument is padding.Count + 1, e.g. 4 after three interval curves. Input power is
            // rounded to one decimal, e.g. 12.34 becomes 12.3.
            if (extApplication.FluidType == FluidType.CleanWater)
            {
                lCurves.Add(productCombinationsProductField.ToMinCurve(productCombinationsProductField.MinPower.Min(), Math.Round(productCombinationsProductField.MinInputPower.Min(), 1), minInputPower, 1));
                lCurves.AddRange(padding);
                lCurves.Add(productCombinationsProductField.ToMaxCurve(productCombinationsProductField.MaxPower.Max(), Math.Round(productCombinationsProductField.MaxInputPower.Max(), 1), maxInputPower, 1, padding.Count+1));
            }
            else
            {
                // Other fluids add the water field's min and max curves first, with value 1, then
                // the fluid field's min, interval and max curves, with value 2.
                lCurves.Add(productCombinationsProductField.UnderlyingFieldForWater.ToMinCurve(productCombinationsProductField.UnderlyingFieldForWater.MinPower.Min(), Math.Round(productCombinationsProductField.UnderlyingFieldForWater.MinInputPower.Min(), 1), minInputPower, 1));
                lCurves.Add(productCombinationsProductField.UnderlyingFieldForWater.ToMaxCurve(productCombinationsProductField.UnderlyingFieldForWater.MaxPower.Max(), Math.Round(productCombinationsProductField.UnderlyingFieldForWater.MaxInputPower.Max(), 1), maxInputPower, 1, 1));

                lCurves.Add(productCombinationsProductField.ToMinCurve(productCombinationsProductField.MinPower.Min(), Math.Round(productCombinationsProductField.MinInputPower.Min(), 1), minInputPower, 2));
                lCurves.AddRange(padding);
                lCurves.Add(productCombinationsProductField.ToMaxCurve(productCombinationsProductField.MaxPower.Max(), Math.Round(productCombinationsProductField.MaxInputPower.Max(), 1), maxInputPower, 2, padding.Count + 1));
            }

            // A null dutyPoints adds no duty-point curves; any non-null sequence, even an empty
            // one, is handed to the helper.
            if (dutyPoints != null)
            {
                var dpCurves = calculationHelper.GetDutyPointCurves(dutyPoints, extPump, extApplication);
                lCurves.AddRange(dpCurves);
            }

            // Convert and round the power values
            Extensions.Curves.RoundInputPowerToNear50W(lCurves);
            Extensions.Curves.RoundOutputPower(lCurves);
            Extensions.Curves.ToKwFromWatt(lCurves);

            configurationWithCurves.Curves = lCurves;

            return configurationWithCurves;
        }

        /// <summary>
        /// Shaft-power overload: each operatingShaftPowers value is multiplied by 1000 before use,
        /// and the result is sorted by CurveType then CurveIndex, so build order doesn't fix output
        /// order.
        /// </summary>
        public ConfigurationWithCurves GetConfigurationWithCurves(Configuration configuration, Fluid fluid,
            IEnumerable<double> operatingShaftPowers)
        {
            var configurationWithCurves = new ConfigurationWithCurves(configuration);

            //List of curves to return, nb. order is important
            var lCurves = new List<DutyPointSearchCurve>();

            var productConfiguration =
                productionConfigurationManager.GetProductConfigurationJson(configuration.ProductConfigurationId,
                    configuration.Installation.ToString());

            if (string.IsNullOrEmpty(productConfiguration))
                throw new Exception(
                    string.Format(
                        "Configuration with id={0} and installation={1} does not exist in the database",
                        configuration.ProductConfigurationId,
                        configuration.Installation));

            var productConfigurationObj =
                JsonConvert.DeserializeObject<ProductConfigurationCalculationItem>(productConfiguration);

            var extPump = productConfigurationObj.DataItems[0].ToObject<Pump>();
            var extApplication = ApplyFluidData(productConfigurationObj.DataItems[1].ToObject<Application>(), fluid);
            var useUnderlyingField = extApplication.FluidType != FluidType.CleanWater;
            var extCalculator = new PumpCalculator();
            var extPumpResult = extCalculator.Calculate(extPump, extApplication);
            var productCombinationsProductField = extPumpResult.ToProductField();

            // This keeps only values whose product with 1000 lies strictly between the largest
            // hydraulic power on the min curve and the smallest on the max curve. For example, 5.5
            // is kept only when that maximum < 5500 < that minimum. Other values are dropped
            // without notice.
            var operatingShaftPowersInW = operatingShaftPowers.Where(
                p => p * 1000 < extPumpResult.MaxCurve.PowerAtPosition[PowerPosition.Hydraulic].Min() &&
                     p * 1000 > extPumpResult.MinCurve.PowerAtPosition[PowerPosition.Hydraulic].Max())
                .ToArray();

            if (extApplication.FluidType != FluidType.CleanWater)
            {
                var appWater = productConfigurationObj.DataItems[1].ToObject<Application>();
                var pumpResultWater = extCalculator.Calculate(extPump, appWater);
                productCombinationsProductField.UnderlyingFieldForWater = pumpResultWater.ToProductField();
            }

            useUnderlyingField = productCombinationsProductField.UnderlyingFieldForWater != null;

            if (!productCombinationsProductField.isValid)
            {
                configurationWithCurves.Curves =
                    new[]
                    {
                        productCombinationsProductField.ToMinCurve(0, 0, useUnderlyingField? 2 : 1),
                        productCombinationsProductField.ToMaxCurve(0, 0, useUnderlyingField? 2 : 1)
                    };

                return configurationWithCurves;
            }

            // Unlike the duty-point overload, these calls pass no Vfd power, and the max curves
            // get 1 and null as their last two arguments.
            if (extApplication.FluidType == FluidType.CleanWater)
            {
                lCurves.Add(productCombinationsProductField.ToMinCurve(productCombinationsProductField.MinPower.Min(),
                    Math.Round(productCombinationsProductField.MinInputPower.Min(), 1), 1));
                lCurves.Add(productCombinationsProductField.ToMaxCurve(productCombinationsProductField.MaxPower.Max(),
                    Math.Round(productCombinationsProductField.MaxInputPower.Max(), 1), 1, 1, null));
            }
            else
            {
                lCurves.Add(
                    productCombinationsProductField.UnderlyingFieldForWater.ToMinCurve(
                        productCombinationsProductField.UnderlyingFieldForWater.MinPower.Min(),
                        Math.Round(productCombinationsProductField.UnderlyingFieldForWater.MinInputPower.Min(), 1), 1));
                lCurves.Add(
                    productCombinationsProductField.UnderlyingFieldForWater.ToMaxCurve(
                        productCombinationsProductField.UnderlyingFieldForWater.MaxPower.Max(),
                        Math.Round(productCombinationsProductField.UnderlyingFieldForWater.MaxInputPower.Max(), 1), 1,
                        1, null));
                lCurves.Add(productCombinationsProductField.ToMinCurve(productCombinationsProductField.MinPower.Min(),
                    Math.Round(productCombinationsProductField.MinInputPower.Min(), 1), 2));
                lCurves.Add(productCombinationsProductField.ToMaxCurve(productCombinationsProductField.MaxPower.Max(),
                    Math.Round(productCombinationsProductField.MaxInputPower.Max(), 1), 2, 1, null));
            }

            // Each pass reuses extApplication, setting shaft-power regulation at the hydraulic
            // position with that power as maximum, then recalculates. All three properties are set
            // on every pass, so nothing carries over.
            for (var i = 0; i < operatingShaftPowersInW.Length; i++)
            {
                var operatingShaftPowerInW = operatingShaftPowersInW[i] * 1000;

                extApplication.RegulationType = RegulationType.ShaftPower;
                extApplication.Position = PowerPosition.Hydraulic;
                extApplication.MaxPowerAtPosition = operatingShaftPowerInW;

                var res = extCalculator.Calculate(extPump, extApplication);
                var field = res.ToProductField();

                // Each curve is built from its own result: the shaft power, the largest
                // motor-position power, 4 with a water field else 3, the index i, and the largest
                // Vfd-position power.
                lCurves.Add(field.ToMaxCurve(operatingShaftPowerInW,
                    res.MaxCurve.PowerAtPosition[PowerPosition.Motor].Max(), useUnderlyingField? 4 : 3, i,
                    res.MaxCurve.PowerAtPosition[PowerPosition.Vfd].Max()));
            }

            Extensions.Curves.ToKwFromWatt(lCurves);
            Extensions.Curves.RoundInputPowerToNear50W(lCurves);
            Extensions.Curves.RoundOutputPower(lCurves);

            // OrderBy is deferred and stable: Curves holds a query that sorts on each enumeration,
            // and ties keep their build order.
            configurationWithCurves.Curves =
                lCurves.OrderBy(c => c.CurveType).ThenBy(c => c.CurveIndex);

            return configurationWithCurves;
        }

        /// <summary>
        /// Returns the same Application after changing it, and a null fluid leaves it untouched.
        /// Viscosity above 4.2 sets ViscosityHi, while 4.2 or less keeps the stored type. Density
        /// is divided by 1000, so 998 gives 0.998.
        /// </summary>
        private Application ApplyFluidData(Application application, Fluid fluid)
        {
            if (fluid != null)
            {
                if (fluid.Viscosity > 4.2)
                    application.FluidType = FluidType.ViscosityHi;

                application.RelativeViscosity = fluid.Viscosity;
                application.RelativeDensity = fluid.Density / 1000;
            }

            return application;
        }
    }
}
