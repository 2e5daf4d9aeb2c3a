/*
 * Checks the Documents service against the stub PLM server: metadata filtering, category info, and
 * downloads using the PLM auth header from the DimDrawings tests. The first download must match
 * the stub file byte for byte, and the obsolete document must fail with a 404.
 */
using MineVan;
using MineVan.Documents;
using Xunit;

namespace FendeVexTests;

[Collection("servers")]
public class DocumentsTests(Servers servers)
{
    [Fact]
    public async Task DocumentMetaDataCategoriesAndDownload()
    {
        using var client = await servers.Client("Documents", p => new Documents.Client(p));
        Assert.Equal("(call not supported by service)", await client.GetServiceVersionAsync(Servers.Meta()));

        // Sales code 3085 in English yields two documents, the second of them obsolete.
        var documents = (await client.GetDocumentMetaDataAsync(Servers.Meta(), new GetDocumentMetaData { SalesCode = "3085", Language = "en" })).Documents.Document;
        Assert.Equal(["DOC-9001", "DOC-9003"], documents.Select(d => d.ID));
        Assert.Equal(DocumentsConstants.LIFECYCLESTATE_OBSOLETE, documents[1].LifecycleState);
        var url = $"http://127.0.0.1:{servers.StubPort}/PLM/Documents/";
        // Download URLs are built from the stub port plus the document ID.
        Assert.Equal([url + "DOC-9001", url + "DOC-9003"], documents.Select(d => d.DownloadURL));
        // The German filter with pressure characteristics HT narrows the list to one document.
        var german = await client.GetDocumentMetaDataAsync(Servers.Meta(), new GetDocumentMetaData { Language = "de", PressureCharacteristics = "HT" });
        Assert.Equal("3085_manual_de.pdf", Assert.Single(german.Documents.Document).FileName);

        var categories = (await client.GetCategoryInfoAsync(Servers.Meta(), new GetCategoryInfo())).Categories.Category;
        Assert.Equal(["Manual", "Datasheet", "Certificate"], categories.Select(c => c.ID));
        Assert.Equal("Data sheets", categories[1].Name);

        var target = Path.Combine(servers.WorkDir, "manual.pdf");
        // The first document's URL is downloaded to the work directory with the PLM user's
        // Authorization header.
        var done = await client.DownloadSingleFileAsync(Servers.Meta(), new DownloadSingleFile { SourceUrl = documents[0].DownloadURL, TargetFile = target, Headers = DimDrawingsTests.AuthHeader });
        Assert.True(done.Success);
        Assert.Equal(File.ReadAllBytes(DimDrawingsTests.PlmFile("3085_manual_en.pdf")), File.ReadAllBytes(target));
        // The obsolete data sheet has no file any more.
        var missing = await Assert.ThrowsAsync<FendeVexException>(() => client.DownloadSingleFileAsync(Servers.Meta(), new DownloadSingleFile { SourceUrl = documents[1].DownloadURL, TargetFile = target, Headers = DimDrawingsTests.AuthHeader }));
        Assert.Contains("404", missing.Msg);
    }
}
