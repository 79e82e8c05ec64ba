// Stand-in for the DigitalGate shared-UI server (GET /Light gives the shared page parts), for local runs and tests.
var app = WebApplication.Create(args);
if (app.Configuration["urls"] is null) app.Urls.Add("http://127.0.0.1:5090");
app.MapGet("/Light", (HttpRequest q) => new Dictionary<string, string>
{
    ["Header"] = "<header>ZaltaNia</header>",
    ["Footer"] = "<footer></footer>",
    ["Language"] = q.Headers.AcceptLanguage.ToString() is { Length: > 0 } l ? l : "ar"
});
app.Run();
