/*
 * Handles HTTP requests: a JSON POST body is read as an OperationResult and answered with a JSON
 * ResponseModel holding its status and a fixed sample user, while any other content type or method
 * gets a failure status and message.
 */
using CloudModels;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Text;
using System.Web;

namespace Demo1_Server
{
    /// <summary>
    /// Index 的摘要说明
    /// </summary>
    public class Index : IHttpHandler
    {
        public void ProcessRequest(HttpContext context)
        {
            OperationResult result;
            ResponseModel responseModel = new ResponseModel();
            // Only the part before any ';' is compared, so "application/json; charset=utf-8" also
            // passes.
            if (context.Request.ContentType.Split(';')[0].Trim() == "application/json" && context.Request.RequestType == "POST")
            {
                using (StreamReader sr = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                {
                    string json = sr.ReadToEnd();
                    // Only Status from the posted object is carried into the reply.
                    result = JsonConvert.DeserializeObject<OperationResult>(json);
                    responseModel.Status = result.Status;
                    Users u=new Users();
                    u.UserName = "张三";
                    u.Age = 20;
                    u.BirthDay = Convert.ToDateTime("1995-01-01");


                    responseModel.AppendData = u;
                }
            }
            else
            {
                responseModel.Message = "context.Request.ContentType==\"application/json\"&&context.Request.RequestType==\"POST\"";
                responseModel.Status = ResultStatus.失败;
            }
            // Both branches reach here, so each reply is JSON.
            string retStr = JsonConvert.SerializeObject(responseModel);
            context.Response.ContentType = "application/json";
            context.Response.Write(retStr);
        }

        /// <summary>
        /// False makes ASP.NET create a fresh handler instance per request.
        /// </summary>
        public bool IsReusable => false;
        public class Users
        {
            public string UserName { get; set; }
            public int Age { get; set; }
            public DateTime? BirthDay { get; set; }
        }
    }
}
