// Stand-in for the outside texting service (SMS gateway) that TEXT_MSG_Wrapper calls: a small HTTP server on
// 127.0.0.1 that keeps the messages a shop sends (/home/sendtext) and hands back the customers' replies
// (/home/GetReplyMessages). A customer's reply is given to it by /customer/reply; it joins the conversation
// of the last message sent to that phone.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Web.Script.Serialization;

namespace TextService
{
  /// <summary>A message the shop sent to a customer.</summary>
  public class Sent
  {
    public string MessageID { get; set; }
    public Guid ShopGUID { get; set; }
    public string ToNum { get; set; }
    public string Message { get; set; }
    public string WoNum { get; set; }
    public int GrpID { get; set; }
    public bool Response { get; set; }
    public DateTime TimeStamp { get; set; }
  }

  /// <summary>A customer's reply, in the shape the shop's code reads.</summary>
  public class Reply
  {
    public int CallID { get; set; }
    public Guid ShopGUID { get; set; }
    public string MessageID { get; set; }
    public DateTime? TimeStamp { get; set; }
    public string CusPhone { get; set; }
    public string Message { get; set; }
    public bool IsRead { get; set; }
    public int GrpID { get; set; }
    public string WoNum { get; set; }
    public string MediaLink { get; set; }
  }

  public static class Program
  {
    static readonly List<Sent> sent = new List<Sent>();
    static readonly List<Reply> replies = new List<Reply>();
    static readonly JavaScriptSerializer json = new JavaScriptSerializer();
    static int lastCallID;

    /// <summary>Port: --port N, else TEXTSERVICE_PORT, else 5080.</summary>
    public static int Main(string[] args)
    {
      int i = Array.IndexOf(args, "--port");
      string port = i >= 0 && i + 1 < args.Length ? args[i + 1] : Environment.GetEnvironmentVariable("TEXTSERVICE_PORT") ?? "5080";
      var listener = new HttpListener();
      listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
      listener.Start();
      Console.WriteLine("Texting service stand-in listening on http://127.0.0.1:" + port + "/");
      while (true)
      {
        var ctx = listener.GetContext();
        int status = 200;
        string body;
        try { body = Handle(ctx.Request.Url.AbsolutePath.ToLowerInvariant(), ctx.Request.QueryString, ref status); }
        catch (Exception e) { status = 500; body = e.Message; }
        Console.WriteLine(ctx.Request.Url.PathAndQuery + " -> " + status);
        byte[] bytes = Encoding.UTF8.GetBytes(body);
        ctx.Response.StatusCode = status;
        ctx.Response.ContentType = body.StartsWith("[") ? "application/json" : "text/plain";
        ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
        ctx.Response.Close();
      }
    }

    static string Handle(string path, NameValueCollection q, ref int status)
    {
      Guid shop;
      switch (path)
      {
        case "/home/sendtext":
          if (!Regex.IsMatch(q["ToNum"] ?? "", "^\\d{10}$") || !Guid.TryParse(q["shopGUID"], out shop) || q["message"] == null)
          { status = 400; return "ToNum, shopGUID and message are required"; }
          var m = new Sent
          {
            MessageID = Guid.NewGuid().ToString(), ShopGUID = shop, ToNum = q["ToNum"], Message = q["message"],
            WoNum = q["woNum"], GrpID = int.TryParse(q["grpid"], out int g) ? g : 0,
            Response = string.Equals(q["response"], "true", StringComparison.OrdinalIgnoreCase), TimeStamp = DateTime.Now
          };
          sent.Add(m);
          return m.MessageID;
        case "/home/getreplymessages":
          if (!Guid.TryParse(q["shopGUID"], out shop)) { status = 400; return "shopGUID is required"; }
          // Each reply is handed back once.
          var mine = replies.Where(r => r.ShopGUID == shop).ToList();
          replies.RemoveAll(r => r.ShopGUID == shop);
          return json.Serialize(mine);
        case "/home/messages":
          // What the shop has sent, for a reader of this stand-in.
          return json.Serialize(sent.Where(s => q["shopGUID"] == null || s.ShopGUID.ToString() == q["shopGUID"]).ToList());
        case "/customer/reply":
          var last = sent.LastOrDefault(s => s.ToNum == q["FromNum"]);
          if (last == null || q["message"] == null) { status = 404; return "no message was sent to " + q["FromNum"]; }
          var r1 = new Reply
          {
            CallID = ++lastCallID, ShopGUID = last.ShopGUID, MessageID = Guid.NewGuid().ToString(), TimeStamp = DateTime.Now,
            CusPhone = last.ToNum, Message = q["message"], GrpID = last.GrpID, WoNum = last.WoNum, MediaLink = q["media"] ?? ""
          };
          replies.Add(r1);
          return r1.MessageID;
        default:
          status = 404;
          return "";
      }
    }
  }
}
