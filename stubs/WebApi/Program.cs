// Stand-in for the real web API that FormMain talks to. It answers the four calls the form makes,
// keeping the uploaded products and the report tasks in memory for each key. Start it with the
// prefix to serve, such as "http://127.0.0.1:8080/WebApi/", and stop it with Ctrl+C.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using YamlDotNet.Core;
using YamlDotNet.Serialization;

namespace WebApi
{
    class ReportTask
    {
        public int Id;
        public DateTime Created;
        public int ProductCount;
        public string Xml;
    }

    class ApiError : Exception
    {
        public int Status;

        public ApiError(int status, string message) : base(message)
        {
            Status = status;
        }
    }

    static class Program
    {
        private static Dictionary<string, List<Dictionary<string, string>>> _products = new Dictionary<string, List<Dictionary<string, string>>>();
        private static Dictionary<string, List<ReportTask>> _tasks = new Dictionary<string, List<ReportTask>>();

        static void Main(string[] args)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add(args[0]);
            listener.Start();
            var basePath = new Uri(args[0]).AbsolutePath;
            Console.WriteLine("Serving " + args[0]);

            while (true)
            {
                var context = listener.GetContext();
                var contentType = "text/plain";
                string body;
                try
                {
                    body = Answer(context.Request, context.Request.Url.AbsolutePath.Substring(basePath.Length), ref contentType);
                }
                catch (ApiError ex)
                {
                    context.Response.StatusCode = ex.Status;
                    body = ex.Message;
                }
                var bytes = Encoding.UTF8.GetBytes(body);
                context.Response.ContentType = contentType + "; charset=utf-8";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        private static string Answer(HttpListenerRequest request, string path, ref string contentType)
        {
            // The path is the function name, then the key as the last segment.
            var parts = path.Split(new[] { '/' }, 2);
            var functionName = parts[0];
            var key = parts.Length > 1 ? Uri.UnescapeDataString(parts[1]) : "";
            if (key == "")
            {
                throw new ApiError(401, "An API key is needed.");
            }

            if (functionName == "ProductsUpload" && request.HttpMethod == "POST")
            {
                var products = ProductsRead(request);
                _products[key] = products;
                return products.Count + " products received.";
            }
            if (functionName == "ReportCreate" && request.HttpMethod == "GET")
            {
                if (!_products.ContainsKey(key))
                {
                    throw new ApiError(400, "No products have been uploaded with this key.");
                }
                if (!_tasks.ContainsKey(key))
                {
                    _tasks[key] = new List<ReportTask>();
                }
                var products = _products[key];
                var report = new XElement("products", products.Select(p =>
                    new XElement("product", p.Select(field => new XElement(XmlConvert.EncodeLocalName(field.Key), field.Value)))));
                var task = new ReportTask { Id = _tasks[key].Count + 1, Created = DateTime.Now, ProductCount = products.Count, Xml = report.ToString() };
                _tasks[key].Add(task);
                return task.Id.ToString();
            }
            if (functionName == "ReportXmlInfoLatestGet" && request.HttpMethod == "GET")
            {
                var task = TaskFind(key, request.QueryString["task_id"]);
                return "task_id: " + task.Id + "\r\ncreated: " + task.Created.ToString("yyyy-MM-dd HH:mm:ss") + "\r\nproducts: " + task.ProductCount
                    + "\r\nxml size: " + Encoding.UTF8.GetByteCount(task.Xml) + " bytes";
            }
            if (functionName == "ReportXmlLatestGet" && request.HttpMethod == "GET")
            {
                var xml = TaskFind(key, request.QueryString["task_id"]).Xml;
                contentType = "text/xml";
                return xml;
            }
            throw new ApiError(404, "No such function: " + request.HttpMethod + " " + functionName);
        }

        /// <summary>
        /// The latest task of the key, or the one with the given task_id.
        /// </summary>
        private static ReportTask TaskFind(string key, string taskId)
        {
            if (!_tasks.ContainsKey(key))
            {
                throw new ApiError(404, "No report task has been created with this key.");
            }
            if (taskId == null)
            {
                return _tasks[key].Last();
            }
            var task = _tasks[key].FirstOrDefault(t => t.Id.ToString() == taskId);
            if (task == null)
            {
                throw new ApiError(404, "No report task with task_id " + taskId + ".");
            }
            return task;
        }

        /// <summary>
        /// Reads the one file part of a multipart/form-data body as a YAML list of products, each a
        /// mapping of field names to values.
        /// </summary>
        private static List<Dictionary<string, string>> ProductsRead(HttpListenerRequest request)
        {
            var body = new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd();
            var boundary = "--" + (request.ContentType ?? "").Split(new[] { "boundary=" }, StringSplitOptions.None).Last();
            var start = body.IndexOf("\r\n\r\n", body.IndexOf(boundary) + 1);
            var end = body.IndexOf("\r\n" + boundary, Math.Max(start, 0));
            if (!body.StartsWith(boundary) || start < 0 || end < 0)
            {
                throw new ApiError(400, "The body is not a multipart/form-data file upload.");
            }

            List<Dictionary<string, string>> products;
            try
            {
                products = new DeserializerBuilder().Build().Deserialize<List<Dictionary<string, string>>>(body.Substring(start + 4, end - start - 4));
            }
            catch (YamlException ex)
            {
                throw new ApiError(400, "The file is not a YAML list of products: " + ex.Message);
            }
            if (products == null || products.Contains(null))
            {
                throw new ApiError(400, "The file is not a YAML list of products: it or an item of it is empty.");
            }
            return products;
        }
    }
}
