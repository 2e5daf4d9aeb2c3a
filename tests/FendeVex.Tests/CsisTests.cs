/*
 * Checks the CSIS service through the shared FendeVex servers: storing a quotation, the API key
 * checks on GetServiceVersion, and the logging of a refused store. Item builds one quote item with
 * a fixed attribute, a fixed document and optional nested items. Quotation builds a message with
 * two top-level items, one of which has a nested item, and two shared users.
 */
using MineVan;
using MineVan.CSIS;
using Xunit;

namespace FendeVexTests;

[Collection("servers")]
public class CsisTests(Servers servers)
{
    /// <summary>
    /// ProductId is derived from the model, and every item carries the same attribute and PDF
    /// document. Nested items go into ListOfQuoteItem, so items can form a tree.
    /// </summary>
    static QuoteItem Item(string model, int quantity, double price, params QuoteItem[] nested) => new()
    {
        Model = model, ProductId = model + "-1", Quantity = quantity, ListPrice = price, ListPriceCurrency = "EUR",
        ListOfQuoteItemXA = [new QuoteItemXa { Name = "Voltage", Value = "400" }],
        ListOfQuoteItemDocument = [new QuoteItemDocument { Extension = "pdf", Reference = "datasheet", BinaryData = [1, 2, 3] }],
        ListOfQuoteItem = [.. nested],
    };

    /// <summary>
    /// An empty project id makes the store fail, which the logging test relies on.
    /// </summary>
    static Message Quotation(string project) => new()
    {
        ConsumerAppName = "Shop", ConsumerProjId = "C-7", ProviderAppName = "Selector", ProviderProjId = project,
        ListOfQuoteItem = [Item("Pump", 2, 100.5, Item("Motor", 1, 40)), Item("Panel", 1, 9.5)],
        ListOfSharedUsers = [new SharedUser { Name = "Ann", Email = "ann@example.org" }, new SharedUser { Name = "Bo", Email = "bo@example.org" }],
    };

    [Fact]
    public async Task StoreSendsQuotationWithNestedItems()
    {
        using var client = await servers.Client("CSIS", p => new CSIS.Client(p));
        // Two top-level items (Pump, Panel) and three in all (Motor included). The list price
        // 250.5 equals 2 × 100.5 + 1 × 40 + 1 × 9.5, quantity times price over every item, nested
        // ones included.
        Assert.Equal("Stored P-42 of Selector for Shop C-7: 2 quote items, 3 in all, list price 250.5 EUR, shared with Ann, Bo",
            await client.StoreAsync("", Servers.Meta(), Quotation("P-42")));
    }

    [Fact]
    public async Task GetServiceVersionChecksApiKey()
    {
        using var client = await servers.Client("CSIS", p => new CSIS.Client(p));
        Assert.Equal("(call not supported by service)", await client.GetServiceVersionAsync("", Servers.Meta()));
        var refused = await Assert.ThrowsAsync<FendeVexException>(() => client.GetServiceVersionAsync("", Servers.Meta("wrong-secret")));
        Assert.Equal("Api key invalid", refused.Msg);
        // A MetaData without any key is reported as missing, not as invalid.
        refused = await Assert.ThrowsAsync<FendeVexException>(() => client.GetServiceVersionAsync("", new MetaData()));
        Assert.Equal("Api key missing", refused.Msg);
        refused = await Assert.ThrowsAsync<FendeVexException>(() => client.GetServiceVersionAsync("", new MetaData { ApiKey = "0|x|y|z" }));
        Assert.Equal("Api key invalid", refused.Msg);
        // The key is built with the same calculation as a valid one, but for a time one minute
        // past, so it is refused as expired rather than invalid.
        var expired = new MetaData { SessionId = "s", MessageId = "m", ApiKey = Ralvotix.Utils.ApiKey.CalculateApiKey("s", "m", "tester", "local-secret", DateTime.UtcNow.AddMinutes(-1)) };
        refused = await Assert.ThrowsAsync<FendeVexException>(() => client.GetServiceVersionAsync("", expired));
        Assert.Equal("Api key expired", refused.Msg);
    }

    [Fact]
    public async Task StoreFaultIsLoggedUnderCsisLogPath()
    {
        using var client = await servers.Client("CSIS", p => new CSIS.Client(p));
        // An empty ProviderProjId makes Store fail, and the fault text reaches the client in Msg.
        var error = await Assert.ThrowsAsync<FendeVexException>(() => client.StoreAsync("", Servers.Meta(), Quotation("")));
        Assert.Contains("ProviderProjId is missing", error.Msg);
        // FendeVex writes the request and the response of the failed call as XML files under the
        // work directory's log/CSIS folder.
        var files = Directory.GetFiles(Path.Combine(servers.WorkDir, "log", "CSIS"));
        Assert.Contains(files, f => f.EndsWith("_Request_Store.xml") && File.ReadAllText(f).Contains("Selector"));
        Assert.Contains(files, f => f.EndsWith("_Response_Store.xml") && File.ReadAllText(f).Contains("ProviderProjId is missing"));
    }
}
