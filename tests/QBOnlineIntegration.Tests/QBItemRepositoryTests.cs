/*
 * Checks that QBItemRepository.FindByAccountName escapes the name in its query and reads the item
 * that comes back. A one-shot HTTP listener on a free loopback port records the query string and
 * the Authorization header of the single request it gets, then returns an Item. The ServiceContext
 * points at that listener, so the repository's request never leaves the machine.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Intuit.Ipp.Core;
using Intuit.Ipp.Security;
using QBOnlineIntegration;
using Xunit;

public class QBItemRepositoryTests
{
    [Fact]
    public void ItemLookupEscapesTheNameAndReadsTheAnsweredItem()
    {
        // A QuickBooks Online query endpoint on this machine answers one Item.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        // Binding to port 0 lets the system pick a free port, and the probe is stopped at once so
        // that HttpListener can take that port.
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        var listener = new HttpListener();
        listener.Prefixes.Add($"http://127.0.0.1:{port}/");
        listener.Start();
        string query = null, auth = null;
        // The task answers exactly one request; a second request would get no reply.
        var served = Task.Run(() =>
        {
            var ctx = listener.GetContext();
            query = ctx.Request.QueryString["query"];
            auth = ctx.Request.Headers["Authorization"];
            var body = Encoding.UTF8.GetBytes("<IntuitResponse xmlns=\"http://schema.intuit.com/finance/v3\"><QueryResponse>"
                + "<Item><Id>42</Id><Name>O'Brien \\ Co</Name></Item></QueryResponse></IntuitResponse>");
            ctx.Response.ContentType = "application/xml";
            ctx.Response.OutputStream.Write(body, 0, body.Length);
            ctx.Response.Close();
        });

        var context = new ServiceContext("123", new Uri($"http://127.0.0.1:{port}/"), new OAuth2RequestValidator("token"));
        var item = new QBItemRepository(context).FindByAccountName("O'Brien \\ Co");
        served.Wait(10000);
        listener.Stop();

        // In the sent query the quote becomes \' and the backslash becomes \\, so O'Brien \ Co
        // arrives as O\'Brien \\ Co.
        Assert.Equal("Select * From Item where Name = 'O\\'Brien \\\\ Co'", query);
        Assert.Equal("Bearer token", auth);
        Assert.Equal("42", item.Id);
    }
}
