// Stand-in for the SAP2 bridge web service, which talks to SAP and cannot be had here. It answers
// the four calls the screens make and writes nothing. Usage: Sap2 <port>
//   SAP_SEARCH (form body), SAP_PART_SEARCH (query string): 저장성공 when PLNT, BCS and SLOC are
//   given, else a message naming what is missing.
//   packSap, plantOut (query string): a text naming the posted order (PO_NO) and plant, or the
//   missing field.
using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using System.Web;

static class Sap2StandIn
{
    static void Main(string[] args)
    {
        var listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/SAP2/");
        listener.Start();
        Console.WriteLine("SAP2 stand-in listening on http://127.0.0.1:" + args[0] + "/SAP2/");
        while (true)
        {
            HttpListenerContext ctx = listener.GetContext();
            string body = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
            string call = ctx.Request.Url.AbsolutePath.Substring("/SAP2/".Length);
            NameValueCollection fields = call == "SAP_SEARCH" ? HttpUtility.ParseQueryString(body) : ctx.Request.QueryString;
            string answer = Answer(call, fields);
            byte[] bytes = Encoding.UTF8.GetBytes(answer ?? "unknown call " + call);
            ctx.Response.StatusCode = answer == null ? 404 : 200;
            ctx.Response.ContentType = "text/plain; charset=utf-8";
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }
    }

    static string Answer(string call, NameValueCollection fields)
    {
        string[] needed;
        switch (call)
        {
            case "SAP_SEARCH":
            case "SAP_PART_SEARCH":
                needed = new[] { "PLNT", "BCS", "SLOC" };
                break;
            case "packSap":
            case "plantOut":
                needed = new[] { "PO_NO", "PLNT" };
                break;
            default:
                return null;
        }
        foreach (string name in needed)
            if (string.IsNullOrEmpty(fields[name])) return name + " 값이 없습니다.";
        if (call.StartsWith("SAP_")) return "저장성공";
        return call + " 전송완료: 오더 " + fields["PO_NO"] + ", 플랜트 " + fields["PLNT"];
    }
}
