// A stand-in for the Levy Exchange sales tax service (levyexchange.example), which can't be
// reached from here. It answers what SalesTaxMobile asks, and nothing else: registrations and
// their lookup, the account page, and the rates of the ZIP codes in rates.csv. Accounts are kept
// in memory. Billing is not rebuilt: an account is unpaid until a test's own /pay call.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;

namespace LevyExchange {
  public class Service {
    class Account {
      public string Email;
      public DateTime? Expiry;
    }

    private const string UNKNOWN = "ERR:Unknown registration number";
    private readonly HttpListener listener = new HttpListener();
    private readonly Dictionary<uint, Account> accounts = new Dictionary<uint, Account>();
    private readonly Dictionary<string, string[]> rates = new Dictionary<string, string[]>();
    private uint nextMID = 1001;

    public Service(int port) {
      using (StreamReader reader = new StreamReader(typeof(Service).Assembly.GetManifestResourceStream("rates.csv"))) {
        reader.ReadLine();
        string line;
        while ((line = reader.ReadLine()) != null) {
          string[] fields = line.Split(',');
          rates[fields[0]] = fields;
        }
      }
      listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
    }

    public void Start() {
      listener.Start();
      new Thread(serve_) { IsBackground = true }.Start();
    }

    private void serve_() {
      while (true) {
        HttpListenerContext context;
        try {
          context = listener.GetContext();
        } catch (HttpListenerException) {
          return;
        } catch (ObjectDisposedException) {
          return;
        }
        string type = "text/plain";
        string body;
        lock (accounts) {
          body = answer_(context.Request.Url.AbsolutePath, parseQuery_(context.Request.Url.Query), ref type);
        }
        byte[] bytes = Encoding.UTF8.GetBytes(body);
        context.Response.StatusCode = 200;
        context.Response.ContentType = type + "; charset=utf-8";
        context.Response.ContentLength64 = bytes.Length;
        context.Response.OutputStream.Write(bytes, 0, bytes.Length);
        context.Response.Close();
      }
    }

    // "?a=1&Flag" gives a=1 and Flag with an empty value
    private static Dictionary<string, string> parseQuery_(string query) {
      Dictionary<string, string> values = new Dictionary<string, string>();
      foreach (string part in query.TrimStart('?').Split(new char[] { '&' }, StringSplitOptions.RemoveEmptyEntries)) {
        int i = part.IndexOf('=');
        string name = i < 0 ? part : part.Substring(0, i);
        string value = i < 0 ? string.Empty : part.Substring(i + 1);
        values[Uri.UnescapeDataString(name)] = Uri.UnescapeDataString(value.Replace('+', ' '));
      }
      return values;
    }

    private string answer_(string path, Dictionary<string, string> query, ref string type) {
      Account account = null;
      string mid;
      uint uMID = 0;
      if (query.TryGetValue("MID", out mid) && uint.TryParse(mid, out uMID)) {
        accounts.TryGetValue(uMID, out account);
      }
      if (path == "/m.cgi" && query.ContainsKey("Register")) {
        string email;
        if (!query.TryGetValue("Email", out email) || !email.Contains("@"))
          return "ERR:Invalid e-mail address";
        accounts[nextMID] = new Account { Email = email };
        return "MID=" + nextMID++;
      }
      if (account == null)
        return UNKNOWN;
      if (path == "/m.cgi" && query.ContainsKey("FM")) {
        string lookup = "MID=" + uMID + "\r\nEmail=" + account.Email;
        if (account.Expiry.HasValue)
          lookup += "\r\nExpiry=" + account.Expiry.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        return lookup;
      }
      if (path == "/m.cgi" && query.ContainsKey("Login")) {
        type = "text/html";
        return string.Format("<html><head><title>Levy Exchange</title></head><body><h1>Levy Exchange account {0}</h1><p>E-mail: {1}</p><p>Subscription expires: {2}</p></body></html>",
          uMID, WebUtility.HtmlEncode(account.Email), account.Expiry.HasValue ? account.Expiry.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) : "not paid");
      }
      if (path == "/tc/rates.cgi" && query.ContainsKey("V1")) {
        if (!account.Expiry.HasValue)
          return "ERR:Subscription not paid";
        if (account.Expiry.Value < DateTime.Today)
          return "ERR:Subscription expired";
        string[] row;
        string zip;
        if (!query.TryGetValue("ZIP", out zip) || !rates.TryGetValue(zip, out row))
          return "ERR:ZIP code not found";
        decimal total = new[] { row[2], row[4], row[6] }.Where(r => r != "--").Sum(r => decimal.Parse(r, CultureInfo.InvariantCulture));
        return string.Join(",", new[] { total.ToString("0.000", CultureInfo.InvariantCulture) + "%", row[0], row[1], rate_(row[2]), row[3], rate_(row[4]), row[5], rate_(row[6]) });
      }
      if (path == "/pay") {
        DateTime expiry;
        string date;
        if (!query.TryGetValue("Expiry", out date) || !DateTime.TryParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out expiry))
          return "ERR:Invalid expiry date";
        account.Expiry = expiry;
        return "OK";
      }
      return "ERR:Unknown request";
    }

    private static string rate_(string rate) {
      return rate == "--" ? rate : rate + "%";
    }

    static void Main(string[] args) {
      int port = int.Parse(args[0]);
      new Service(port).Start();
      Console.WriteLine("Levy Exchange stand-in listening on http://127.0.0.1:{0}/", port);
      Thread.Sleep(Timeout.Infinite);
    }
  }
}
