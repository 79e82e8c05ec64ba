// Stand-in for the DigitalGate shared-UI server (GET /Light gives the shared page parts), for local runs and tests.
var app = WebApplication.Create(args);
if (app.Configuration["urls"] is null) app.Urls.Add("http://127.0.0.1:5090");
app.MapGet("/Light", (HttpRequest q) => new Dictionary<string, string>
{
    ["Head"] = "<title>DigitalGate</title>",
    ["Header"] = $"<header lang=\"{(q.Headers.AcceptLanguage.ToString() is { Length: > 0 } l ? l : "ar")}\">DigitalGate</header>",
    ["Sidebar"] = "<nav></nav>",
    ["Footer"] = "<footer></footer>",
    ["Scripts"] = ""
});
app.Run();
