/*
 * Exercises the TeldaviaREST service through FendeVex in the order a client uses it. That order
 * is: list catalogs, store a custom fluid to get a FluidStateID, then search pumps for a design
 * point with that id. Graphs and speed or diameter changes then address a pump by the search's
 * ListID and Pump_state_id. Numeric pump fields come back as strings in the requested unit system.
 * Refusals from unit checks, from the service's own errors or from a wrong api key reach the
 * client as FendeVexException, with the text in Msg.
 */
using MineVan;
using MineVan.TeldaviaREST;
using Xunit;

namespace FendeVexTests;

[Collection("servers")]
public class TeldaviaRestTests(Servers servers)
{
    /// <summary>
    /// Opens a new connection per call, multiplexed to TeldaviaREST.
    /// </summary>
    Task<TeldaviaREST.Client> Client() => servers.Client("TeldaviaREST", p => new TeldaviaREST.Client(p));

    /// <summary>
    /// Glycol at 20 °C, 3 cP, 2 bar and specific gravity 1.05; each test stores its own copy to get
    /// a fresh FluidStateID.
    /// </summary>
    static SetCustomTableFluid Glycol() => new()
    {
        FluidName = "glycol",
        Temperature = new TemperatureValue { UnitCode = TemperatureUnits.degC, Value = 20 },
        Viscosity = new ViscosityValue { UnitCode = ViscosityUnits.CP, Value = 3 },
        Pressure = new PressureValue { UnitCode = PressureUnits.BARS, Value = 2 },
        Density = new DensityValue { UnitCode = DensityUnits.SG, Value = 1.05 },
    };

    /// <summary>
    /// 45 m³/h at 15 m of head with 5 m static head, in catalogs 1 and 2, answered in the US unit
    /// system.
    /// </summary>
    static GetPumps DesignPoint(int fluid) => new()
    {
        DesignFlow = new FlowValue { UnitCode = FlowUnits.M3HR, Value = 45 },
        DesignHead = new LengthValue { UnitCode = LengthUnits.METER, Value = 15 },
        StaticHead = new LengthValue { UnitCode = LengthUnits.METER, Value = 5 },
        FluidStateID = fluid,
        CatalogIDs = [1, 2],
        UnitSystem = UnitSystem.US,
    };

    [Fact]
    public async Task CatalogsAndCustomFluid()
    {
        using var client = await Client();
        var catalogs = (await client.GetPumpCatalogsAsync("", Servers.Meta(), new GetPumpCatalogs())).Catalogs;
        Assert.Equal(["End suction 60 Hz", "Inline 60 Hz", "Split case 60 Hz"], catalogs.Select(c => c.Name));
        Assert.Equal(["1750", "3500"], catalogs[0].Speeds);
        Assert.Equal(int.MaxValue, catalogs[2].Sort_order);

        var first = await client.SetCustomTableFluidAsync("", Servers.Meta(), Glycol());
        // A fluid with only a name is accepted too, and each call gets its own id.
        var second = await client.SetCustomTableFluidAsync("", Servers.Meta(), new SetCustomTableFluid { FluidName = "water" });
        Assert.True(first.FluidStateID > 0);
        Assert.NotEqual(first.FluidStateID, second.FluidStateID);
    }

    [Fact]
    public async Task PumpsGraphAndChanges()
    {
        using var client = await Client();
        var fluid = await client.SetCustomTableFluidAsync("", Servers.Meta(), Glycol());
        var list = await client.GetPumpsAsync("", Servers.Meta(), DesignPoint(fluid.FluidStateID));
        // 45 m3/h at 15 m fits the trimmable impellers of pumps 102, 104 and 202 only
        Assert.Equal(["102", "104", "202"], list.Pumps.Select(p => p.Pump_id));
        var pump = list.Pumps[0];
        // Flow and head are the design point in US units: 45 m³/h × 4.4029 = 198.13 gpm and 15 m /
        // 0.3048 = 49.21 ft.
        Assert.Equal(("1750", "8.64", "198.13", "49.21", "3.52", "ES-2"), (pump.Speed, pump.Diameter, pump.Flow, pump.Head, pump.Power, pump.Static_data[0].Series));

        // Pump_state_id arrives as a string and is parsed for the graph and change requests.
        var graph = await client.GetGraphAsync("", Servers.Meta(), new GetGraph { ListID = list.ListID, Pump_state_id = int.Parse(pump.Pump_state_id), Width = 320, Height = 200 });
        Assert.Equal("image/png", graph.MimeType);
        // Checks the leading bytes and bytes 16 to 24 of the returned image data.
        Assert.Equal(new byte[] { 137, 80, 78, 71 }, graph.DataBytes[..4]);
        Assert.Equal(new byte[] { 0, 0, 1, 64, 0, 0, 0, 200 }, graph.DataBytes[16..24]);

        // The change applies to this pump in the stored list, and flow and head are recalculated
        // at 1500 rpm.
        var slower = await client.ChangePumpSpeedAsync("", Servers.Meta(), new ChangePumpSpeed { ListID = list.ListID, Pump_state_id = int.Parse(pump.Pump_state_id), Speed = 1500 });
        Assert.Equal(("1500", "158.4", "37.37"), (slower.Speed, slower.Flow, slower.Head));
        var larger = await client.ChangePumpDiameterAsync("", Servers.Meta(), new ChangePumpDiameter { ListID = list.ListID, Pump_state_id = int.Parse(pump.Pump_state_id), Diameter = new LengthValue { UnitCode = LengthUnits.MMETER, Value = 230 } });
        // The diameter goes in as 230 mm and comes back in inches, 230 / 25.4 = 9.06, while the
        // speed keeps the earlier change to 1500.
        Assert.Equal(("1500", "9.06", "170.28"), (larger.Speed, larger.Diameter, larger.Flow));
    }

    [Fact]
    public async Task UnknownUnitIsRefused()
    {
        using var client = await Client();
        // Sends whichever request is given and expects that exact Msg.
        async Task Refused(string message, SetCustomTableFluid fluid = null, GetPumps pumps = null)
        {
            var error = await Assert.ThrowsAsync<FendeVexException>(async () =>
            {
                if (fluid != null) await client.SetCustomTableFluidAsync("", Servers.Meta(), fluid);
                else await client.GetPumpsAsync("", Servers.Meta(), pumps);
            });
            Assert.Equal(message, error.Msg);
        }
        // Unit codes are cast from numbers outside the enums; each check sets one field, so the
        // message names that unit.
        await Refused("Unknown temperature unit", new SetCustomTableFluid { Temperature = new TemperatureValue { UnitCode = (TemperatureUnits)9 } });
        await Refused("Unknown viscosity unit", new SetCustomTableFluid { Viscosity = new ViscosityValue { UnitCode = (ViscosityUnits)9 } });
        await Refused("Unknown pressure unit", new SetCustomTableFluid { Pressure = new PressureValue { UnitCode = (PressureUnits)99 } });
        await Refused("Unknown density unit", new SetCustomTableFluid { Density = new DensityValue { UnitCode = (DensityUnits)9 } });
        // Each check starts from a fresh design point, so only one unit is wrong at a time.
        var pumps = DesignPoint(1);
        pumps.DesignFlow.UnitCode = (FlowUnits)99;
        await Refused("Unknown flow unit", pumps: pumps);
        pumps = DesignPoint(1);
        pumps.StaticHead.UnitCode = (LengthUnits)9;
        await Refused("Unknown head unit", pumps: pumps);
        pumps = DesignPoint(1);
        pumps.UnitSystem = (UnitSystem)1;
        await Refused("Unknown unit system", pumps: pumps);
    }

    [Fact]
    public async Task ServiceErrorBodyReachesClient()
    {
        using var client = await Client();
        // An unknown fluid id yields the service's error body as Msg, and Info ends with the
        // client method and the TeldaviaRestException type.
        var error = await Assert.ThrowsAsync<FendeVexException>(() => client.GetPumpsAsync("", Servers.Meta(), DesignPoint(987654)));
        Assert.Equal("Unknown fluid_state_id 987654", error.Msg);
        Assert.EndsWith("GetPumpsAsync: TeldaviaRestException", error.Info);

        var list = await client.GetPumpsAsync("", Servers.Meta(), DesignPoint((await client.SetCustomTableFluidAsync("", Servers.Meta(), Glycol())).FluidStateID));
        // 5000 rpm is outside the 800 to 1800 rpm the service accepts for this pump.
        var speed = new ChangePumpSpeed { ListID = list.ListID, Pump_state_id = int.Parse(list.Pumps[0].Pump_state_id), Speed = 5000 };
        error = await Assert.ThrowsAsync<FendeVexException>(() => client.ChangePumpSpeedAsync("", Servers.Meta(), speed));
        Assert.Equal("Speed 5000 RPM is outside 800 to 1800 RPM", error.Msg);
    }

    [Fact]
    public async Task GetServiceVersionChecksApiKey()
    {
        using var client = await Client();
        Assert.Equal("v1", await client.GetServiceVersionAsync("", Servers.Meta()));
        // A key computed with another secret is refused with 'Api key invalid'.
        var error = await Assert.ThrowsAsync<FendeVexException>(() => client.GetServiceVersionAsync("", Servers.Meta("wrong-secret")));
        Assert.Equal("Api key invalid", error.Msg);
    }
}
