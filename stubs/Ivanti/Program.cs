// Stand-in for the Ivanti service-management server's REST/OData API, for local runs and tests; keeps everything in memory.
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

var db = new Dictionary<string, List<JsonObject>>(StringComparer.OrdinalIgnoreCase);
var files = new Dictionary<string, (string Name, byte[] Data)>(StringComparer.OrdinalIgnoreCase);
var reqNo = 0;
var app = WebApplication.Create(args);
if (app.Configuration["urls"] is null) app.Urls.Add("http://127.0.0.1:5080");

string Text(JsonNode n) => n is JsonValue v && v.TryGetValue(out string s) ? s : n?.ToJsonString();
JsonNode Get(JsonObject r, string k) => r.FirstOrDefault(p => p.Key.Equals(k, StringComparison.OrdinalIgnoreCase)).Value;
bool HasRecId(JsonObject r, string id) => string.Equals(Text(r["RecId"]), id, StringComparison.OrdinalIgnoreCase);
List<JsonObject> Records(string bo) => db.TryGetValue(bo, out var records) ? records : db[bo] = new();
IResult Json(JsonNode n, int code = 200) => Results.Text(n.ToJsonString(), "application/json", null, code);
JsonObject Add(string bo, JsonObject r)
{
    if (string.IsNullOrEmpty(Text(r["RecId"]))) r["RecId"] = Guid.NewGuid().ToString("N").ToUpperInvariant();
    if (bo.Equals("servicereqs", StringComparison.OrdinalIgnoreCase))
    {
        if (Get(r, "ServiceReqNumber") is null) r["ServiceReqNumber"] = ++reqNo;
        if (Get(r, "Status") is null) r["Status"] = "Submitted";
    }
    Records(bo).Add(r);
    return r;
}
var clause = new Regex(@"\G\s*(\w+)\s+eq\s+(?:'((?:[^']|'')*)'|([^\s']+))\s*(?:and\s+|$)", RegexOptions.IgnoreCase);
var key = new Regex(@"^(.+)\('(.*)'\)$");

app.MapPost("/api/odata/businessobject/{bo}", (string bo, JsonObject body) => { lock (db) return Json(Add(bo, body), 201); });
app.MapMethods("/api/odata/businessobject/{seg}", ["GET", "PATCH", "DELETE"], async (string seg, HttpRequest request) =>
{
    var keyMatch = key.Match(seg);
    var body = request.Method == "PATCH" ? await request.ReadFromJsonAsync<JsonObject>() : null;
    lock (db)
    {
        if (!keyMatch.Success)
        {
            if (request.Method != "GET") return Results.StatusCode(405);
            var filter = request.Query["$filter"].ToString();
            var clauses = clause.Matches(filter).ToList();
            // Here $filter must be made up entirely of Name eq value clauses joined by and, or it
            // gets a 400. OData's $filter also defines operators such as ne, gt and or.
            if (clauses.Sum(c => c.Length) != filter.Length && filter.Trim() != "") return Results.BadRequest("unsupported $filter: " + filter);
            var rows = Records(seg).Where(r => clauses.All(c => Text(Get(r, c.Groups[1].Value)) == (c.Groups[2].Success ? c.Groups[2].Value.Replace("''", "'") : c.Groups[3].Value))).ToList();
            int.TryParse(request.Query["$skip"], out var skip);
            var page = rows.Skip(skip).Take(int.TryParse(request.Query["$top"], out var top) ? top : int.MaxValue);
            return Json(new JsonObject { ["@odata.count"] = rows.Count, ["value"] = new JsonArray(page.Select(r => r.DeepClone()).ToArray()) });
        }
        var records = Records(keyMatch.Groups[1].Value);
        var rec = records.FirstOrDefault(r => HasRecId(r, keyMatch.Groups[2].Value));
        if (rec is null) return Results.NotFound();
        if (request.Method == "DELETE") { records.Remove(rec); return Results.NoContent(); }
        foreach (var (k, v) in body ?? new())
            if (!k.Equals("RecId", StringComparison.OrdinalIgnoreCase)) rec[k] = v?.DeepClone();
        return Json(rec);
    }
});

app.MapPost("/api/rest/Attachment", async (HttpRequest request) =>
{
    var form = await request.ReadFormAsync();
    string id = form["ObjectID"].ToString();
    var res = new JsonArray();
    lock (db)
    {
        var ok = id != "" && db.Values.Any(records => records.Any(r => HasRecId(r, id)));
        foreach (var file in form.Files.GetFiles("File"))
        {
            string msg = "no stored record has RecId '" + id + "'";
            if (ok)
            {
                using var ms = new MemoryStream();
                file.CopyTo(ms);
                msg = Text(Add("attachments", new JsonObject { ["ParentLink_RecID"] = id, ["FileName"] = file.FileName })["RecId"])!;
                files[msg] = (file.FileName, ms.ToArray());
            }
            res.Add(new JsonObject { ["FileName"] = file.FileName, ["IsUploaded"] = ok, ["Message"] = msg });
        }
        return Json(res, ok ? 200 : 400);
    }
});
app.MapGet("/api/rest/Attachment", (string ID) =>
{
    lock (db) return ID != null && files.TryGetValue(ID, out var file) ? Results.Bytes(file.Data, "application/octet-stream", file.Name) : Results.NotFound();
});
app.Run();
