// Stand-in for the payment-transformation service and its OAuth2 sign-in, which cannot be had here:
// the calls of shared/service-contract.md, with state in memory. Converting bank formats is not
// rebuilt: an uploaded file is read in the stand-in's own plain format, one payment a line,
// "account;amount;currency".
using System.Collections.Concurrent;
using System.Globalization;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;

Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
var app = WebApplication.Create(args);
string dataDir = AppContext.BaseDirectory;
var passwords = File.ReadAllLines(Path.Combine(dataDir, "users.txt"))
    .Where(line => line.Contains(':') && !line.StartsWith('#'))
    .ToDictionary(line => line[..line.IndexOf(':')], line => line[(line.IndexOf(':') + 1)..]);
int tokenSeconds = int.TryParse(Environment.GetEnvironmentVariable("TOKEN_SECONDS"), out int seconds) ? seconds : 300;
var accessTokens = new ConcurrentDictionary<string, (string User, DateTime Expires)>();
var refreshTokens = new ConcurrentDictionary<string, string>();
var configs = new ConcurrentDictionary<string, JsonNode>();
var files = new List<StoredFile>();

IResult Error(string type, string message) =>
    Results.Json(new { status = "error", errorType = type, errorMessage = message, timestamp = DateTime.Now });

string? UserOf(HttpRequest request)
{
    string header = request.Headers.Authorization.ToString();
    return header.StartsWith("Bearer ") && accessTokens.TryGetValue(header["Bearer ".Length..], out var token)
        && token.Expires > DateTime.UtcNow ? token.User : null;
}

app.MapPost("/oauth2/token", async (HttpRequest request) =>
{
    var form = await request.ReadFormAsync();
    string? user = null;
    if (form["grant_type"] == "password" && passwords.TryGetValue(form["username"].ToString(), out var password)
        && password == form["password"])
        user = form["username"];
    else if (form["grant_type"] == "refresh_token" && refreshTokens.TryGetValue(form["refresh_token"].ToString(), out var owner))
        user = owner;
    if (user == null)
        return Results.Json(new { error = "invalid_grant" }, statusCode: 400);
    string access = Convert.ToHexString(RandomNumberGenerator.GetBytes(24));
    string refresh = Convert.ToHexString(RandomNumberGenerator.GetBytes(24));
    accessTokens[access] = (user, DateTime.UtcNow.AddSeconds(tokenSeconds));
    refreshTokens[refresh] = user;
    return Results.Json(new { access_token = access, token_type = "bearer", expires_in = tokenSeconds, refresh_token = refresh, scope = "payment" });
});

var api = app.MapGroup("/api/v1/paymenttransformation")
    .AddEndpointFilter(async (context, next) => UserOf(context.HttpContext.Request) == null ? Results.StatusCode(401) : await next(context));

api.MapGet("config/company", (string companyId) => configs.TryGetValue(companyId, out var config)
    ? Results.Json(new { status = "ok", timestamp = DateTime.Now, config })
    : Results.Json(new { status = "missing" }));

api.MapPost("config", (JsonObject config) =>
{
    configs[config["companyId"]?.ToString() ?? ""] = config;
    return Results.Json(new { status = "ok", timestamp = DateTime.Now });
});

api.MapGet("supportedConfigs", () => Results.Text(File.ReadAllText(Path.Combine(dataDir, "supportedConfigs.json")), "application/json"));

api.MapPost("upload", async (HttpRequest request) =>
{
    var form = await request.ReadFormAsync();
    var upload = JsonNode.Parse(form["json"].ToString())!;
    IFormFile fileData = form.Files["fileData"]!;
    string companyId = upload["companyid"]?.ToString() ?? "";
    string encoding = upload["encoding"]?.ToString() is { Length: > 0 } name ? name : "ISO-8859-1";
    using var stream = new MemoryStream();
    await fileData.CopyToAsync(stream);
    string text = Encoding.GetEncoding(encoding).GetString(stream.ToArray());
    JsonNode? config = configs.GetValueOrDefault(companyId);
    var file = new StoredFile
    {
        CompanyId = companyId, UserId = UserOf(request)!, Reference = Guid.NewGuid().ToString("N"), Name = fileData.FileName,
        IncomingFormat = "csv", OutgoingFormat = config?["format"]?.ToString(), Sign = config?["sign"]?.GetValue<bool>() ?? false,
        Send = config?["send"]?.GetValue<bool>() ?? false, Bank = config?["bank"]?.ToString(), Country = config?["country"]?.ToString(),
        Timestamp = DateTime.Now, StatusTimestamp = DateTime.Now, Text = text,
    };
    (file.Status, file.StatusMessage, file.Summary) = Process(text, config);
    lock (files) files.Add(file);
    return Results.Json(new { status = "ok", reference = file.Reference, timestamp = file.Timestamp });
});

api.MapGet("file", (string companyId, string? status, int days) =>
{
    lock (files)
        return Results.Json(new { status = "ok", files = Recent(companyId, days)
            .Where(file => string.IsNullOrEmpty(status) || status == "all" || file.Status == status).ToList() });
});

api.MapPost("sign", (HttpRequest request, JsonObject body) =>
{
    string reference = body["reference"]?.ToString() ?? "";
    StoredFile? file;
    lock (files) file = files.FirstOrDefault(f => f.CompanyId == body["companyId"]?.ToString() && f.Reference == reference);
    if (file == null || file.Status != "FILE_PROCESSED")
        return Error("SIGN_FAILED", "The file is not ready to be signed");
    if (passwords.GetValueOrDefault(UserOf(request)!) != body["credentials"]?["password"]?.ToString())
        return Error("SIGN_FAILED", "Wrong password");
    file.Status = "FILE_SIGNED";
    file.StatusTimestamp = DateTime.Now;
    return Results.Json(new { status = "signed", reference, timestamp = DateTime.Now });
});

api.MapGet("fetchableFiles", (string companyId, string fileType, int days) =>
{
    lock (files)
        return Results.Json(new { status = "ok", timestamp = DateTime.Now, files = Recent(companyId, days)
            .Where(file => file.Status != "FILE_FAILED_PROCESSING" && file.OutgoingFormat == fileType)
            .Select(file => new { format = file.OutgoingFormat, name = file.Name, reference = file.Reference, status = file.Status, timestamp = file.Timestamp, summary = file.Summary })
            .ToList() });
});

api.MapGet("getfile", (string companyId, string reference) =>
{
    lock (files)
        return files.FirstOrDefault(f => f.CompanyId == companyId && f.Reference == reference) is { } file
            ? Results.Text(file.Text) : Results.NotFound();
});

api.MapPost("uploadCertificate", async (HttpRequest request) =>
{
    var form = await request.ReadFormAsync();
    var upload = JsonNode.Parse(form["json"].ToString())!;
    using var stream = new MemoryStream();
    await form.Files["fileData"]!.CopyToAsync(stream);
    try
    {
        X509CertificateLoader.LoadCertificate(stream.ToArray());
    }
    catch (CryptographicException)
    {
        return Error("INVALID_CERTIFICATE", "The file is not an X.509 certificate");
    }
    if (string.IsNullOrEmpty(upload["bank"]?.ToString()) || string.IsNullOrEmpty(upload["signerId"]?.ToString()))
        return Error("INVALID_CERTIFICATE", "Bank and signer id must be set");
    return Results.Json(new { status = "ok", timestamp = DateTime.Now });
});

app.Run();

IEnumerable<StoredFile> Recent(string companyId, int days) => files
    .Where(file => file.CompanyId == companyId && file.Timestamp >= DateTime.Now.AddDays(-days))
    .OrderByDescending(file => file.Timestamp);

/* The stand-in's rules for an uploaded file, the first that fits sets the status */
static (string, string, List<Summary>) Process(string text, JsonNode? config)
{
    const string Failed = "FILE_FAILED_PROCESSING";
    string[] lines = text.Split('\n').Select(line => line.Trim()).Where(line => line.Length > 0).ToArray();
    if (lines.Length == 0)
        return (Failed, "No transactions in file", []);
    var payments = new List<(string Account, decimal Amount, string Currency)>();
    foreach (string line in lines)
    {
        string[] fields = line.Split(';');
        if (fields.Length != 3 || fields[0].Length == 0 || fields[2].Length == 0
            || !decimal.TryParse(fields[1], NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out decimal amount))
            return (Failed, "Failed to filter source", []);
        payments.Add((fields[0], amount, fields[2]));
    }
    var accounts = (config?["iban"]?.AsArray() ?? []).Select(map => map?["account"]?.ToString()).ToHashSet();
    if (payments.FirstOrDefault(payment => !accounts.Contains(payment.Account)) is { Account: not null } missing)
        return (Failed, $"Account {missing.Account} is missing in settings", []);
    var byCurrency = payments.GroupBy(payment => payment.Currency).ToList();
    if (byCurrency.Any(group => -group.Where(p => p.Amount < 0).Sum(p => p.Amount) > group.Where(p => p.Amount > 0).Sum(p => p.Amount)))
        return (Failed, "Credit with missing debit(s)", []);
    if ((config?["format"]?.ToString() ?? "").Contains("SEPA") && payments.Any(payment => payment.Currency != "EUR"))
        return (Failed, "Transactions not in EUR", []);
    return ("FILE_PROCESSED", "", byCurrency.Select(group => new Summary(
        group.Sum(p => p.Amount).ToString("0.00", CultureInfo.InvariantCulture), group.Key, group.Count())).ToList());
}

record Summary(string Amount, string Currency, int Transactions);

class StoredFile
{
    public string CompanyId { get; set; } = "";
    public string UserId { get; set; } = "";
    public string Reference { get; set; } = "";
    public string Name { get; set; } = "";
    public string IncomingFormat { get; set; } = "";
    public string? OutgoingFormat { get; set; }
    public bool Sign { get; set; }
    public bool Send { get; set; }
    public string? Bank { get; set; }
    public string? Country { get; set; }
    public DateTime Timestamp { get; set; }
    public DateTime StatusTimestamp { get; set; }
    public string Status { get; set; } = "";
    public bool ExternalStatus { get; set; }
    public string StatusMessage { get; set; } = "";
    public List<Summary> Summary { get; set; } = [];
    [System.Text.Json.Serialization.JsonIgnore] public string Text { get; set; } = "";
}
