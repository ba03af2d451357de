/*
 * Checks the JSON and XML shapes used with the proxy. A serialized QueryRequest must expose its
 * SQL and entity name as Sql and Entity. Envelope.GetEntity turns a QueryResponse payload into a
 * list of entities and a single element into one entity, and it throws when the envelope reports
 * failure or when its payload is blank.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using MitaNo;
using QBPIntegration;
using Xunit;

public class ProxyEnvelopeTests
{
    [Fact]
    public void QueryGoesOutAsItsRecordAndTheAnswerComesBackAsEntities()
    {
        var sent = JsonDocument.Parse(JsonSerializer.Serialize(new QueryRequest("SELECT * FROM Customer", "Customer"))).RootElement;
        Assert.Equal("SELECT * FROM Customer", sent.GetProperty("Sql").GetString());
        Assert.Equal("Customer", sent.GetProperty("Entity").GetString());

        var answer = new Envelope(true, "<QueryResponse xmlns=\"http://schema.intuit.com/finance/v3\">"
            + "<Customer><Id>1</Id><DisplayName>Acme-12</DisplayName></Customer>"
            + "<Customer><Id>2</Id><DisplayName>Birch-7</DisplayName><Active>true</Active></Customer></QueryResponse>", new Meta());
        // Each repeated Customer element becomes one list entry, in document order, and Active is
        // read from its child element.
        var customers = answer.GetEntity<List<Intuit.Ipp.Data.Customer>>();
        Assert.Equal(new[] { "Acme-12", "Birch-7" }, customers.ConvertAll(c => c.DisplayName));
        Assert.True(customers[1].Active);

        var single = new Envelope(true, "<Invoice xmlns=\"http://schema.intuit.com/finance/v3\"><Id>9</Id><DocNumber>INV-9</DocNumber></Invoice>", new Meta())
            .GetEntity<Intuit.Ipp.Data.Invoice>();
        Assert.Equal("INV-9", single.DocNumber);

        // A failed envelope with an ApiError and no payload throws a plain Exception instead of
        // returning null.
        Assert.Throws<Exception>(() => new Envelope(false, null, new Meta(), new ApiError("401", "expired")).GetEntity<Intuit.Ipp.Data.Invoice>());
        // A payload of only whitespace also throws, so a blank body is never read as an empty
        // entity.
        Assert.Throws<Exception>(() => new Envelope(true, " ", new Meta()).GetEntity<Intuit.Ipp.Data.Invoice>());
    }
}
