// Stand-ins for the program's outside servers, all on one loopback port:
// Exchange.cs + ExchangeSockets.cs + Jwt.cs = Upbit, Telegram.cs, Relay.cs, Licence.cs (licence + version).
// Usage: Stubs <state.json> --urls http://127.0.0.1:PORT
using System.Net;
using Microsoft.AspNetCore.Hosting;

if (args.Length == 0 || args[0].StartsWith('-'))
{
    Console.Error.WriteLine("usage: Stubs <state.json> --urls http://127.0.0.1:PORT");
    return 2;
}
Stub.Load(args[0]);

// the state file is not a configuration argument, so it is left out here
var builder = WebApplication.CreateBuilder(args[1..]);
builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning);
builder.Services.ConfigureHttpJsonOptions(o => Stub.Options(o.SerializerOptions));

string urls = builder.WebHost.GetSetting(WebHostDefaults.ServerUrlsKey) ?? "";
if (urls.Trim().Length == 0)
{
    urls = "http://127.0.0.1:5080";
    builder.WebHost.UseUrls(urls);
}
foreach (string url in urls.Split(';', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries))
{
    // loopback only: 127.0.0.1, ::1 or localhost
    if (!Uri.TryCreate(url, UriKind.Absolute, out Uri? uri)
        || !(uri.Host == "localhost" || IPAddress.TryParse(uri.DnsSafeHost, out IPAddress? ip) && IPAddress.IsLoopback(ip)))
    {
        Console.Error.WriteLine("refusing to listen on " + url + ": loopback only (e.g. http://127.0.0.1:5080)");
        return 2;
    }
}

var app = builder.Build();
app.UseWebSockets();
Exchange.Map(app);
ExchangeSockets.Map(app);
Telegram.Map(app);
Relay.Map(app);
Licence.Map(app);
app.Run();
return 0;
