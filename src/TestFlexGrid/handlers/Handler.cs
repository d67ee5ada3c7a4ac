/*
 * HTTP handler that returns generated grid data as JSON. It reads the page number and rp (rows per
 * page) from the request and builds a FlexigridObject with a fixed total of 100. It then fills
 * that page's rows and serializes the object with JavaScriptSerializer. The public field names
 * page, total, rows, id and cell become the JSON keys.
 */
using System.Collections.Generic;
using System.Web;
using System.Data.SqlClient;
using System.Web.Script.Serialization;

namespace LanriNor.SoldaRex.Web.Handler
{
    public class TestFlexGrid : IHttpHandler
    {
        public void ProcessRequest(HttpContext context)
        {
            context.Response.ContentType = "text/plain";
            // int.Parse throws if either parameter is missing or not numeric.
            int page = int.Parse(context.Request["page"]);
            int rp = int.Parse(context.Request["rp"]);

            // create Flexigrid object
            FlexigridObject flexObj = new FlexigridObject();
            flexObj.page = page;
            flexObj.total = 100; // for generical purpose we create 100 hardcoded row

            #region ADD ROWS...
            // With page 2 and rp 10, i runs from 11 to 20. The loop never compares against total,
            // so page 11 still yields ids 101–110.
            for (int i = (page - 1) * rp + 1; i <= rp * page; i++)
            {
                FlexigridRow flexiRow = new FlexigridRow()
                {
                    id = i.ToString(),
                    cell = new List<string>() { i.ToString(), "bb" + i.ToString(), "cc"+ i.ToString()}
                };
                flexObj.rows.Add(flexiRow);
            }
            #endregion

            var serializer = new JavaScriptSerializer();
            string output = serializer.Serialize(flexObj);
            context.Response.Write(output);
        }

        public bool IsReusable
        {
            get
            {
                // Returning false makes ASP.NET use a new handler instance for each request.
                return false;
            }
        }
    }

    public class FlexigridObject
    {
        public int page;
        public int total;
        public List<FlexigridRow> rows = new List<FlexigridRow>();
    }

    public class FlexigridRow
    {
        public string id;
        public List<string> cell = new List<string>();
    }
}
