// Stand-in for the shop's web application as SignalrClient calls it, on 127.0.0.1:
//  - its SignalR 2 hub under /signalr (negotiate, connect/reconnect over server-sent events or long polling, start,
//    poll, send, ping, abort), speaking the protocol of the Microsoft.AspNet.SignalR.Client 2.4.2 client: hub
//    invocations (TestConn answers with "OK" and keeps the client's version) and the push of the client method onMsg;
//  - Home/ and External/ GetEvent (events waiting for a polling user) and SigIDCheck (a signal id belongs to the
//    first user to check with it);
//  - Account/CreditCheckUpdate (a login check against the accounts it is given: a good one gets the cookie);
//  - the documents it asks a client to print and the update files (versioninfo.inf, the installer): plain files
//    under its root folder;
//  - /control/send?user=&type=&data= : pushes an event, as a person or a test asks (to the user's hub connections,
//    else it waits for the user's next GetEvent).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;
using System.Web.Script.Serialization;

namespace WebApp
{
  /// <summary>One event, in the JSON shape the client reads.</summary>
  public class ClientEvent
  {
    public string EventType { get; set; }
    public string EventData { get; set; }
    public string UserName { get; set; }
  }

  /// <summary>One SignalR connection.</summary>
  public class HubClient
  {
    public string Token, User, Hub, Version;
    public DateTime LastSeen = DateTime.Now;
    public bool Streaming, Closed;
    public readonly BlockingCollection<string> Outbox = new BlockingCollection<string>();
    internal int MessageId;
  }

  public class WebAppServer : IDisposable
  {
    private readonly HttpListener moListener = new HttpListener();
    private readonly JavaScriptSerializer moJson = new JavaScriptSerializer();
    private readonly ConcurrentDictionary<string, HubClient> moClients = new ConcurrentDictionary<string, HubClient>();
    private readonly Dictionary<string, List<ClientEvent>> moPending = new Dictionary<string, List<ClientEvent>>(StringComparer.OrdinalIgnoreCase);
    private readonly Dictionary<string, string> moSigIds = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

    /// <summary>Folder of the documents and update files.</summary>
    public string Root { get; }
    public int Port { get; }
    public string Url => "http://127.0.0.1:" + Port + "/";
    /// <summary>Accounts (user, password) the credit-check login accepts.</summary>
    public Dictionary<string, string> Accounts { get; } = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
    /// <summary>Each request seen: method and path with query.</summary>
    public List<string> Requests { get; } = new List<string>();
    public IEnumerable<HubClient> Clients => moClients.Values.Where(IsLive).ToList();

    public WebAppServer(int port, string root)
    {
      Port = port;
      Root = Path.GetFullPath(root);
      moListener.Prefixes.Add(Url);
    }

    public void Start()
    {
      moListener.Start();
      new Thread(() =>
      {
        while (moListener.IsListening)
        {
          HttpListenerContext ctx;
          try { ctx = moListener.GetContext(); } catch (Exception) { break; }
          new Thread(() => Handle(ctx)) { IsBackground = true }.Start();
        }
      }) { IsBackground = true }.Start();
    }

    public void Dispose()
    {
      foreach (HubClient c in moClients.Values) Close(c);
      try { moListener.Close(); } catch (Exception) { }
    }

    /// <summary>Pushes an event to the user's live hub connections, or keeps it for the user's next GetEvent.</summary>
    public string Send(string user, string type, string data)
    {
      var live = Clients.Where(c => string.Equals(c.User, user, StringComparison.OrdinalIgnoreCase)).ToList();
      foreach (HubClient c in live)
        c.Outbox.Add(moJson.Serialize(new Dictionary<string, object> { { "H", c.Hub }, { "M", "onMsg" }, { "A", new[] { type, data } } }));
      if (live.Count > 0) return "hub " + live.Count;
      lock (moPending)
      {
        if (!moPending.TryGetValue(user ?? "", out var list)) moPending[user ?? ""] = list = new List<ClientEvent>();
        list.Add(new ClientEvent { EventType = type, EventData = data, UserName = user });
      }
      return "queued";
    }

    private static bool IsLive(HubClient c)
    {
      return !c.Closed && (c.Streaming || DateTime.Now - c.LastSeen < TimeSpan.FromSeconds(40));
    }

    private void Close(HubClient c)
    {
      c.Closed = true;
      moClients.TryRemove(c.Token ?? "", out _);
      try { c.Outbox.CompleteAdding(); } catch (Exception) { }
    }

    private void Handle(HttpListenerContext ctx)
    {
      HttpListenerRequest req = ctx.Request;
      string path = req.Url.AbsolutePath, lower = path.ToLowerInvariant();
      lock (Requests) Requests.Add(req.HttpMethod + " " + req.Url.PathAndQuery);
      int status = 200;
      string type = "application/json; charset=utf-8";
      byte[] body;
      try
      {
        NameValueCollection q = req.QueryString, form = req.HasEntityBody
          ? HttpUtility.ParseQueryString(new StreamReader(req.InputStream, Encoding.UTF8).ReadToEnd()) : new NameValueCollection();
        string text;
        if (lower.StartsWith("/signalr/"))
        {
          text = Signalr(ctx, lower.Substring(9), q, form, ref status);
          if (text == null) return;
        }
        else if (lower == "/home/getevent" || lower == "/external/getevent")
        {
          List<ClientEvent> list;
          lock (moPending)
          {
            if (!moPending.TryGetValue(q["user"] ?? "", out list)) list = new List<ClientEvent>();
            moPending.Remove(q["user"] ?? "");
          }
          text = moJson.Serialize(list);
        }
        else if (lower == "/home/sigidcheck" || lower == "/external/sigidcheck")
        {
          string user = q["user"] ?? "", sigid = q["sigid"] ?? "", holder;
          lock (moSigIds)
          {
            if (!moSigIds.TryGetValue(sigid, out holder)) moSigIds[sigid] = holder = user;
          }
          text = moJson.Serialize(new ClientEvent { EventType = "SigIDCheck", EventData = holder == user ? "OK" : "InUse", UserName = holder });
        }
        else if (lower == "/account/creditcheckupdate" && req.HttpMethod == "POST")
        {
          type = "text/plain";
          if (form["user"] != null && Accounts.TryGetValue(form["user"], out string pass) && pass == form["pass"])
          {
            ctx.Response.AppendCookie(new Cookie(".AspNet.ApplicationCookie", Guid.NewGuid().ToString("N"), "/"));
            text = "OK";
          }
          else
          {
            status = 401;
            text = "Invalid login";
          }
        }
        else if (lower == "/control/send")
        {
          type = "text/plain";
          text = Send(q["user"] ?? form["user"], q["type"] ?? form["type"], q["data"] ?? form["data"]);
        }
        else
        {
          string file = Path.GetFullPath(Path.Combine(Root, Uri.UnescapeDataString(path).TrimStart('/')));
          if (file.StartsWith(Root) && File.Exists(file))
          {
            type = file.EndsWith(".txt") || file.EndsWith(".inf") ? "text/plain" : "application/octet-stream";
            body = File.ReadAllBytes(file);
            Reply(ctx, status, type, body);
            return;
          }
          status = 404;
          type = "text/plain";
          text = "Not found";
        }
        body = Encoding.UTF8.GetBytes(text);
      }
      catch (Exception e)
      {
        status = 500;
        type = "text/plain";
        body = Encoding.UTF8.GetBytes(e.Message);
      }
      Reply(ctx, status, type, body);
    }

    private static void Reply(HttpListenerContext ctx, int status, string type, byte[] body)
    {
      try
      {
        ctx.Response.StatusCode = status;
        ctx.Response.ContentType = type;
        ctx.Response.ContentLength64 = body.Length;
        ctx.Response.OutputStream.Write(body, 0, body.Length);
        ctx.Response.Close();
      }
      catch (Exception) { }
    }

    /// <summary>The SignalR requests. Returns the JSON answer, or null when the response was streamed.</summary>
    private string Signalr(HttpListenerContext ctx, string action, NameValueCollection q, NameValueCollection form, ref int status)
    {
      if (action == "negotiate")
      {
        var hubs = moJson.Deserialize<List<Dictionary<string, object>>>(q["connectionData"] ?? "[]");
        // The same GUID serves as both ConnectionToken and ConnectionId, and the token is matched
        // exactly as sent; a SignalR 2 server protects the token and unprotects it on each
        // request.
        var c = new HubClient { Token = Guid.NewGuid().ToString("N"), User = q["user"], Hub = hubs.Count > 0 ? hubs[0]["Name"] as string : "" };
        moClients[c.Token] = c;
        // TryWebSockets is always false, so the client falls back to server-sent events or long
        // polling; a SignalR 2 server whose host supports WebSockets reports true.
        return moJson.Serialize(new Dictionary<string, object> {
          { "Url", "/signalr" }, { "ConnectionToken", c.Token }, { "ConnectionId", c.Token }, { "KeepAliveTimeout", 20.0 },
          { "DisconnectTimeout", 30.0 }, { "ConnectionTimeout", 110.0 }, { "TryWebSockets", false },
          { "ProtocolVersion", q["clientProtocol"] ?? "1.5" }, { "TransportConnectTimeout", 5.0 }, { "LongPollDelay", 0.0 } });
      }
      if (action == "ping") return "{\"Response\":\"pong\"}";
      if (!moClients.TryGetValue(q["connectionToken"] ?? "", out HubClient client))
      {
        status = 404;
        return "{\"Error\":\"Unknown connection\"}";
      }
      client.LastSeen = DateTime.Now;
      switch (action)
      {
        case "start":
          return "{\"Response\":\"started\"}";
        case "abort":
          Close(client);
          return "";
        case "send":
          var call = moJson.Deserialize<Dictionary<string, object>>(form["data"] ?? "{}");
          string method = call.ContainsKey("M") ? call["M"] as string : "";
          if (!string.Equals(method, "TestConn", StringComparison.OrdinalIgnoreCase))
            return moJson.Serialize(new Dictionary<string, object> { { "I", call["I"] }, { "E", "'" + method + "' method could not be resolved." } });
          var args = call["A"] as System.Collections.ArrayList;
          client.Version = args != null && args.Count > 0 ? Convert.ToString(args[0]) : null;
          return moJson.Serialize(new Dictionary<string, object> { { "I", call["I"] }, { "R", "OK" } });
        case "connect":
        case "reconnect":
        case "poll":
          if (q["transport"] == "serverSentEvents")
          {
            Stream(ctx, client, action == "connect");
            return null;
          }
          if (action == "connect") return Batch(client, new List<string>(), true);
          var batch = new List<string>();
          // A long poll with nothing waiting returns an empty batch after 20 seconds, while a
          // SignalR 2 server holds it open for its ConnectionTimeout, the 110 seconds this
          // negotiate reports.
          if (client.Outbox.TryTake(out string first, 20000))
          {
            batch.Add(first);
            while (client.Outbox.TryTake(out string more)) batch.Add(more);
          }
          client.LastSeen = DateTime.Now;
          return Batch(client, batch, false);
      }
      status = 400;
      return "{\"Error\":\"Unknown request\"}";
    }

    private string Batch(HubClient c, List<string> messages, bool init)
    {
      return "{\"C\":\"c" + Interlocked.Increment(ref c.MessageId) + "\"" + (init ? ",\"S\":1" : "") + ",\"M\":[" + string.Join(",", messages) + "]}";
    }

    /// <summary>Server-sent events: the init message, then each batch, with an empty keep-alive every 5 seconds.</summary>
    private void Stream(HttpListenerContext ctx, HubClient c, bool init)
    {
      HttpListenerResponse resp = ctx.Response;
      resp.ContentType = "text/event-stream";
      resp.SendChunked = true;
      c.Streaming = true;
      try
      {
        Stream s = resp.OutputStream;
        Action<string> write = data => { byte[] b = Encoding.UTF8.GetBytes("data: " + data + "\n\n"); s.Write(b, 0, b.Length); s.Flush(); };
        write("initialized");
        if (init) write(Batch(c, new List<string>(), true));
        while (!c.Closed)
        {
          if (c.Outbox.TryTake(out string msg, 5000))
          {
            var batch = new List<string> { msg };
            while (c.Outbox.TryTake(out string more)) batch.Add(more);
            write(Batch(c, batch, false));
          }
          else if (!c.Outbox.IsAddingCompleted) write("{}");
        }
      }
      catch (Exception) { }
      finally
      {
        c.Streaming = false;
        c.LastSeen = DateTime.Now;
        try { resp.Close(); } catch (Exception) { }
      }
    }
  }
}
