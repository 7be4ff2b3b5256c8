using System.Net;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace Evnelia.Tests
{
    public class BelmeTorTests
    {
        [Fact]
        public void Download_ReturnsBody_AndErrorElementWhenUnreachable()
        {
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:18191/");
            listener.Start();
            // Serves exactly one request and echoes its path in the body, so the first assertion
            // proves the URL reached the server unchanged.
            Task.Run(() =>
            {
                var ctx = listener.GetContext();
                byte[] body = Encoding.UTF8.GetBytes("{\"ico\":\"" + ctx.Request.Url.AbsolutePath + "\"}");
                ctx.Response.OutputStream.Write(body, 0, body.Length);
                ctx.Response.Close();
            });
            var helper = new BelmeTor.EvneliaGoogleAPIHelper();
            try
            {
                Assert.Equal("{\"ico\":\"/x/123\"}", helper.EvneliaStatniSprava_Download("http://127.0.0.1:18191/x/123"));
                Assert.Equal("", helper.LastError);
            }
            finally { listener.Stop(); }

            // The listener is stopped by now, so this request cannot connect. The helper must
            // report that as an <Error> element and a non-empty LastError, not as an exception.
            string failed = helper.EvneliaStatniSprava_Download("http://127.0.0.1:18191/gone");
            Assert.StartsWith("<Error>", failed);
            Assert.NotEqual("", helper.LastError);
        }

        [Fact]
        public void RozdelDlouhyNazev_SplitsAtCommaElseSpace()
        {
            var helper = new BelmeTor.EvneliaGoogleAPIHelper();
            string rest;
            Assert.Equal("Novak a syn", helper.StatniSprava_RozdelDlouhyNazev("  Novak a syn  ", out rest));
            Assert.Equal("", rest);
            Assert.Equal("Stavebni a obchodni spolecnost Novak a synove",
                helper.StatniSprava_RozdelDlouhyNazev("Stavebni a obchodni spolecnost Novak a synove, spolecnost s rucenim omezenym", out rest));
            Assert.Equal("spolecnost s rucenim omezenym", rest);
            // With no comma, the cut falls at a space. Here the 64-character name splits into a
            // first part of 49 characters and the remaining words.
            Assert.Equal("Stavebni a obchodni spolecnost Novak a synove pro",
                helper.StatniSprava_RozdelDlouhyNazev("Stavebni a obchodni spolecnost Novak a synove pro vystavbu mostu", out rest));
            Assert.Equal("vystavbu mostu", rest);
        }
    }
}
