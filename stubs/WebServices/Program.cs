// Stand-in for the company's SOAP web services, PMServices and PMUpdateService: a small HTTP
// program that answers SOAP 1.1 (document/literal, wrapped) for the operations the program calls,
// and nothing else. It keeps its data in memory, seeded at start from data.json beside it: reads
// filter that data, writes check the account and password, store what they are given and answer
// with the new record, which later reads return. GET /data shows the data as it is now. Given a
// state file, it starts from that file when it exists and writes its data there after each call,
// so that its data outlives a restart as the program's local database does.
//
//   dotnet run -- [prefix, default http://127.0.0.1:8085/] [data file, default data.json] [state file]
using System.Data;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

// Requests are handled one at a time: each POSTed body goes to Soap.Answer, which sends the call
// to Store.NewerReleases or Store.Call by its namespace and operation name, and wraps the
// DataTable or bool result in a SOAP envelope. A Refused call becomes a SOAP fault with status
// 500, while any other exception gives a bare 500 with no body. The store is read and written
// under a lock on it, and the state file is saved after every SOAP call that raises no other
// exception, refused calls included.
string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:8085/";
string dataFile = args.Length > 1 ? args[1] : Path.Combine(AppContext.BaseDirectory, "data.json");
string stateFile = args.Length > 2 ? args[2] : null;
var store = new Store(stateFile != null && File.Exists(stateFile) ? stateFile : dataFile);
var listener = new HttpListener();
listener.Prefixes.Add(prefix);
listener.Start();
Console.WriteLine($"web services stand-in listening on {prefix}");
while (true)
{
    HttpListenerContext context = await listener.GetContextAsync();
    try
    {
        byte[] answer;
        if (context.Request.HttpMethod == "GET" && context.Request.Url.AbsolutePath == "/data")
        {
            context.Response.ContentType = "application/json";
            lock (store) answer = Encoding.UTF8.GetBytes(store.Dump());
        }
        else
        {
            string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
            context.Response.ContentType = "text/xml; charset=utf-8";
            lock (store)
            {
                answer = Soap.Answer(store, body, context.Response);
                if (stateFile != null) File.WriteAllText(stateFile, store.Dump(true));
            }
        }
        context.Response.OutputStream.Write(answer);
    }
    catch (Exception ex) { Console.Error.WriteLine(ex); context.Response.StatusCode = 500; }
    context.Response.Close();
}

/// <summary>A refused call: it answers as a SOAP fault.</summary>
sealed class Refused : Exception { public Refused(string message) : base(message) { } }

static class Soap
{
    const string Envelope = "http://schemas.xmlsoap.org/soap/envelope/";
    const string PMServices = "http://schema.example/pmservices";
    const string PMUpdate = "http://schema.example/pmupdate";

    public static byte[] Answer(Store store, string body, HttpListenerResponse response)
    {
        XElement call = XDocument.Parse(body).Root.Element(XName.Get("Body", Envelope)).Elements().First();
        string op = call.Name.LocalName;
        var p = call.Elements().ToDictionary(e => e.Name.LocalName, e => e.IsEmpty && e.Attributes().Any(a => a.Name.LocalName == "nil") ? null : e.Value);
        object result;
        try
        {
            result = call.Name.NamespaceName == PMUpdate && op == "CheckforNewestVersion" ? store.NewerReleases(p)
                   : call.Name.NamespaceName == PMServices ? store.Call(op, p)
                   : throw new Refused("unknown operation " + op);
        }
        catch (Refused refused)
        {
            response.StatusCode = 500;
            return Write(w =>
            {
                w.WriteStartElement("soap", "Fault", Envelope);
                w.WriteElementString("faultcode", "soap:Client");
                w.WriteElementString("faultstring", refused.Message);
                w.WriteEndElement();
            });
        }
        return Write(w =>
        {
            w.WriteStartElement(op + "Response", call.Name.NamespaceName);
            w.WriteStartElement(op + "Result", call.Name.NamespaceName);
            if (result is DataTable table) ((IXmlSerializable)table).WriteXml(w);
            else w.WriteString(XmlConvert.ToString((bool)result));
            w.WriteEndElement();
            w.WriteEndElement();
        });
    }

    static byte[] Write(Action<XmlWriter> content)
    {
        var stream = new MemoryStream();
        using (var w = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
        {
            w.WriteStartElement("soap", "Envelope", Envelope);
            w.WriteStartElement("soap", "Body", Envelope);
            content(w);
            w.WriteEndElement();
            w.WriteEndElement();
        }
        return stream.ToArray();
    }
}

sealed class Store
{
    // every table that the data file seeds, with its columns
    static readonly Dictionary<string, (string, Type)[]> Schemas = new()
    {
        ["accounts"] = new[] { ("AcctNo", typeof(string)), ("Password", typeof(string)) },
        ["events"] = new[] { ("EventID", typeof(long)), ("AcctNo", typeof(string)), ("OrderNo", typeof(string)), ("EventName", typeof(string)),
            ("EventType", typeof(string)), ("PPNOfferType", typeof(string)), ("SolvoRix", typeof(bool)) },
        ["divisions"] = new[] { ("eventid", typeof(long)), ("uid", typeof(string)), ("divisionid", typeof(long)), ("name", typeof(string)) },
        ["names"] = new[] { ("uid", typeof(string)), ("nameid", typeof(string)), ("eventid", typeof(long)), ("preorderid", typeof(long)),
            ("orderid", typeof(long)), ("ordid", typeof(string)), ("type", typeof(string)), ("participant", typeof(string)),
            ("orderdate", typeof(DateTime)), ("customername", typeof(string)), ("division", typeof(string)), ("divisionid", typeof(long)),
            ("teamname", typeof(string)), ("folderframe", typeof(string)), ("imagesassigned", typeof(int)), ("cellphone", typeof(string)),
            ("email", typeof(string)) },
        ["groups"] = new[] { ("uid", typeof(string)), ("eventid", typeof(long)), ("name", typeof(string)) },
        ["poses"] = new[] { ("eventid", typeof(long)), ("poseid", typeof(int)), ("name", typeof(string)) },
        ["preorderposes"] = new[] { ("eventid", typeof(long)), ("preorderid", typeof(long)), ("poseid", typeof(int)) },
        ["images"] = new[] { ("id", typeof(long)), ("uid", typeof(string)), ("preorderimageid", typeof(long)), ("preorderid", typeof(long)),
            ("mainorderno", typeof(string)), ("roll", typeof(string)), ("frame", typeof(string)), ("divisionid", typeof(long)),
            ("teamname", typeof(string)), ("ordid", typeof(string)), ("participant", typeof(string)), ("IsDefault", typeof(bool)),
            ("IsDeleted", typeof(bool)), ("DivTeamOverride", typeof(bool)), ("IsAction", typeof(bool)), ("PoseID", typeof(int)) },
        ["groupimages"] = new[] { ("id", typeof(long)), ("uid", typeof(string)), ("preordergroupimageid", typeof(long)), ("eventid", typeof(long)),
            ("disporder", typeof(int)), ("mainorderno", typeof(string)), ("roll", typeof(string)), ("frame", typeof(string)),
            ("divisionid", typeof(long)), ("teamname", typeof(string)), ("name", typeof(string)), ("IsDefault", typeof(bool)),
            ("IsDeleted", typeof(bool)) },
        ["ppnames"] = new[] { ("ID", typeof(long)), ("orderno", typeof(string)), ("roll", typeof(string)), ("frame", typeof(string)),
            ("cellphone", typeof(string)), ("email", typeof(string)), ("x", typeof(int)), ("y", typeof(int)) },
        ["ppimages"] = new[] { ("ID", typeof(long)), ("orderno", typeof(string)), ("roll", typeof(string)), ("frame", typeof(string)) },
        ["changes"] = new[] { ("ID", typeof(long)), ("operation", typeof(string)), ("uid", typeof(string)), ("orderno", typeof(string)),
            ("roll", typeof(string)), ("frame", typeof(string)), ("poseid", typeof(int)), ("visible", typeof(bool)), ("imagetype", typeof(string)) },
        ["releases"] = new[] { ("ProductID", typeof(int)), ("Major", typeof(int)), ("Minor", typeof(int)), ("Build", typeof(int)),
            ("Revision", typeof(int)), ("IsAlpha", typeof(bool)), ("IsBeta", typeof(bool)), ("Version", typeof(string)),
            ("ReleaseNotes", typeof(string)) },
    };

    readonly Dictionary<string, DataTable> tables = new();
    long nextId = 1000;

    public Store(string dataFile)
    {
        using var json = JsonDocument.Parse(File.ReadAllText(dataFile));
        foreach (var (name, columns) in Schemas)
        {
            var table = new DataTable(name);
            foreach (var (column, type) in columns) table.Columns.Add(column, type);
            if (json.RootElement.TryGetProperty(name, out JsonElement rows))
                foreach (JsonElement row in rows.EnumerateArray())
                {
                    DataRow r = table.NewRow();
                    foreach (JsonProperty value in row.EnumerateObject())
                        r[value.Name] = value.Value.ValueKind == JsonValueKind.Null ? DBNull.Value
                            : Convert.ChangeType(value.Value.ValueKind == JsonValueKind.String ? value.Value.GetString() : value.Value.GetRawText(), table.Columns[value.Name].DataType, System.Globalization.CultureInfo.InvariantCulture);
                    table.Rows.Add(r);
                }
            tables[name] = table;
        }
        if (json.RootElement.TryGetProperty("nextId", out JsonElement next)) nextId = next.GetInt64();
    }

    /// <summary>The data in the data file's form; all adds the accounts and the next id, as a state file keeps them.</summary>
    public string Dump(bool all = false)
    {
        var data = tables.Where(t => all || t.Key != "accounts").ToDictionary(t => t.Key,
            t => (object)t.Value.Rows.Cast<DataRow>().Select(r => t.Value.Columns.Cast<DataColumn>().ToDictionary(c => c.ColumnName, c => r[c] == DBNull.Value ? null : r[c])));
        if (all) data["nextId"] = nextId;
        return JsonSerializer.Serialize(data, new JsonSerializerOptions { WriteIndented = true });
    }

    IEnumerable<DataRow> Rows(string table) => tables[table].Rows.Cast<DataRow>();

    /// <summary>A copy of the rows that match, as a named table.</summary>
    DataTable Select(string table, Func<DataRow, bool> match)
    {
        DataTable result = tables[table].Clone();
        foreach (DataRow r in Rows(table).Where(match)) result.ImportRow(r);
        return result;
    }

    DataTable Insert(string table, params (string, object)[] values)
    {
        DataRow r = tables[table].NewRow();
        foreach (var (column, value) in values) r[column] = value ?? DBNull.Value;
        tables[table].Rows.Add(r);
        return Select(table, x => x == r);
    }

    DataRow Event(string acctno, Func<DataRow, bool> match) =>
        Rows("events").FirstOrDefault(e => (string)e["AcctNo"] == acctno && match(e));

    /// <summary>A write's account and password must be known, and the event or order its own.</summary>
    DataRow Writer(Dictionary<string, string> p, string orderno = null, long? eventid = null)
    {
        if (!Rows("accounts").Any(a => (string)a["AcctNo"] == p["AcctNo"] && (string)a["Password"] == p.GetValueOrDefault("Acctpwd")))
            throw new Refused("Invalid account or password");
        return Event(p["AcctNo"], e => orderno != null ? (string)e["OrderNo"] == orderno : (long)e["EventID"] == eventid)
            ?? throw new Refused("Event not found for this account");
    }

    static long Long(string value) => long.Parse(value);
    static string Text(Dictionary<string, string> p, string name) => p.GetValueOrDefault(name);

    public object Call(string op, Dictionary<string, string> p)
    {
        switch (op)
        {
            case "ValidAccountInfo":
                return Rows("accounts").Any(a => (string)a["AcctNo"] == p["AcctNo"] && (string)a["Password"] == p.GetValueOrDefault("Pass"));
            case "GetEvent":
                return Select("events", e => (string)e["AcctNo"] == p["AcctNo"] && (long)e["EventID"] == Long(p["EventID"]));
            case "GetEventOrderNo":
            case "GetEventOrderNoVer":
                return Select("events", e => (string)e["AcctNo"] == p["AcctNo"] && (string)e["OrderNo"] == p["OrderNo"]);
        }

        if (op.StartsWith("Get"))
        {
            DataRow ev = Event(p["AcctNo"], e => (string)e["OrderNo"] == p["OrderNo"]);
            long id = ev == null ? -1 : (long)ev["EventID"];
            string order = ev == null ? null : (string)ev["OrderNo"];
            Func<DataRow, bool> contact = n => n["cellphone"] != DBNull.Value || n["email"] != DBNull.Value;
            return op switch
            {
                "GetSolvoRixDivisions" => Select("divisions", r => (long)r["eventid"] == id),
                "GetSolvoRixNames" => Select("names", r => (long)r["eventid"] == id && !contact(r)),
                "GetSolvoRixCellEmails" => Select("names", r => (long)r["eventid"] == id && contact(r)),
                "GetSolvoRixPoses" => Select("poses", r => (long)r["eventid"] == id),
                "GetSolvoRixPreOrderPoses" => Select("preorderposes", r => (long)r["eventid"] == id),
                "GetSolvoRixImages" => Select("images", r => (string)r["mainorderno"] == order),
                "GetSolvoRixGroupImages" => Select("groupimages", r => (string)r["mainorderno"] == order),
                _ => throw new Refused("unknown operation " + op),
            };
        }

        if (op == "AddSolvoRixParticipantName" || op == "AddSolvoRixCellEmailName" || op == "AddSolvoRixGroupName")
        {
            long eventid = Long(p["EventID"]);
            Writer(p, eventid: eventid);
            string uid = "PMN" + nextId++;
            if (op == "AddSolvoRixGroupName")
            {
                Insert("divisions", ("eventid", eventid), ("uid", uid), ("name", Text(p, "TeamName")));
                return Insert("groups", ("uid", uid), ("eventid", eventid), ("name", Text(p, "TeamName")));
            }
            string participant = op == "AddSolvoRixParticipantName"
                ? (Text(p, "FirstName") + " " + Text(p, "LastName")).Trim()
                : (Text(p, "CellPhone") + " " + Text(p, "Email")).Trim();
            long divisionid = Long(p["DivisionID"]);
            return Insert("names", ("uid", uid), ("nameid", uid), ("eventid", eventid), ("type", "Candid"), ("participant", participant),
                ("divisionid", divisionid > 0 ? divisionid : null), ("teamname", Text(p, "TeamName")),
                ("cellphone", Text(p, "CellPhone")), ("email", Text(p, "Email")), ("imagesassigned", 0));
        }

        // the rest write to one order's photos
        string orderno = p["OrderNo"];
        DataRow owner = Writer(p, orderno: orderno);
        string roll = p["Roll"], frame = p["Frame"], uidArg = Text(p, "UID") ?? Text(p, "NewUID");
        bool group = op.Contains("Group");
        string photos = group ? "groupimages" : "images";
        Func<DataRow, bool> thisFrame = r => (string)r["mainorderno"] == orderno && (string)r["roll"] == roll && (string)r["frame"] == frame;
        int? poseid = p.ContainsKey("PoseID") ? int.Parse(p["PoseID"]) : null;

        switch (op)
        {
            case "AddSolvoRixImageV4":
            case "AddSolvoRixGroupImage":
                // a photo is for a name (or group) that the service already knows
                if (!Rows(group ? "groups" : "names").Any(n => (string)n["uid"] == uidArg && (long)n["eventid"] == (long)owner["EventID"]))
                    throw new Refused("Unknown UID " + uidArg);
                long divisionid = Long(p["DivisionID"]);
                var values = new List<(string, object)> { ("id", nextId++), ("uid", uidArg), ("mainorderno", orderno), ("roll", roll), ("frame", frame),
                    ("divisionid", divisionid > 0 ? divisionid : null), ("teamname", Text(p, "TeamName")), ("IsDefault", false), ("IsDeleted", false) };
                if (!group) values.AddRange(new (string, object)[] { ("DivTeamOverride", bool.Parse(p["DivTeamOverride"])), ("IsAction", bool.Parse(p["IsAction"])),
                    ("PoseID", poseid > 0 ? poseid : null) });
                else values.Add(("eventid", owner["EventID"]));
                return Insert(photos, values.ToArray());
            case "AddSolvoRixPartyPicImageV5":
                return Insert("ppimages", ("ID", nextId++), ("orderno", orderno), ("roll", roll), ("frame", frame));
            case "AddSolvoRixPartyPicParticipantV5":
                return Insert("ppnames", ("ID", nextId++), ("orderno", orderno), ("roll", roll), ("frame", frame), ("cellphone", Text(p, "cellphone")),
                    ("email", Text(p, "email")), ("x", int.Parse(p["x"])), ("y", int.Parse(p["y"])));
        }

        // changes to a photo: recorded, and applied to the photos of that frame
        if (!op.StartsWith("Set") && !op.StartsWith("Reassign")) throw new Refused("unknown operation " + op);
        foreach (DataRow r in Rows(photos).Where(thisFrame))
        {
            if (op.StartsWith("Reassign")) r["uid"] = uidArg;
            else if (op.StartsWith("SetDeleted")) r["IsDeleted"] = true;
            else if (op.StartsWith("SetDefault")) r["IsDefault"] = (string)r["uid"] == uidArg;
            else if (op == "SetPoseIDChanges") r["PoseID"] = poseid;
        }
        DataTable change = Insert("changes", ("ID", nextId++), ("operation", op), ("uid", uidArg), ("orderno", orderno), ("roll", roll), ("frame", frame),
            ("poseid", poseid), ("visible", p.ContainsKey("Visible") ? bool.Parse(p["Visible"]) : null), ("imagetype", Text(p, "ImageType")));
        return op == "SetImageVisibility" || op == "SetImageType" ? true : change;
    }

    /// <summary>The product's releases newer than the version sent, alphas and betas only when accepted, newest first.</summary>
    public DataTable NewerReleases(Dictionary<string, string> p)
    {
        var sent = new Version(int.Parse(p["Major"]), int.Parse(p["Minor"]), int.Parse(p["Build"]), int.Parse(p["Revision"]));
        Func<DataRow, Version> version = r => new Version((int)r["Major"], (int)r["Minor"], (int)r["Build"], (int)r["Revision"]);
        DataTable newer = Select("releases", r => (int)r["ProductID"] == int.Parse(p["ProductID"]) && version(r) > sent
            && (!(bool)r["IsAlpha"] || bool.Parse(p["AcceptAlphas"])) && (!(bool)r["IsBeta"] || bool.Parse(p["AcceptBetas"])));
        newer.DefaultView.Sort = "Major DESC, Minor DESC, Build DESC, Revision DESC";
        return newer.DefaultView.ToTable("releases");
    }
}
